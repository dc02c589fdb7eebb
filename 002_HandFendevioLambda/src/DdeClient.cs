#region 本ソースコードについて
//=========================================================
//
//	FILE	:	DdeClient.cs
//	Date	:	2005.08.22
//	Version	:	1.00
//
//	解説	:	DDE送受信クラスの実装。
//
//=========================================================
#endregion

using System;
using System.Runtime.InteropServices;

namespace Hand.Fendevio.Lambda {
	/// <summary>
	/// DDEクライアントクラス。
	/// 外部のWindowsアプリケーションへDDE通信を行う。
	/// 一度に送信できるメッセージは255文字まで。
	/// 大きな情報を送りたい場合はファイル経由等で対処。
	///  例：帳表を渡す場合、ファイル経由で
	/// </summary>
	public class DdeClient : IDisposable {
		/// <summary>初期化済みの場合にtrue</summary>
		private bool _initialized =false;
		/// <summary>接続済みの場合にtrue</summary>
		private bool _connected =false;
		/// <summary>初期化で生成されるインスタンスID</summary>
		private int _instance_id =0;
		/// <summary>接続ハンドラ</summary>
		private IntPtr _conversation_handle =IntPtr.Zero;
		/// <summary>DDEML に渡したコールバック（GC に回収されないよう保持）</summary>
		private Ddeml.DdeCallback _callback;

		/// <summary>
		/// コンストラクタ。
		/// ※Initializeメソッドにて初期化処理
		/// </summary>
		public DdeClient() {
		}

		/// <summary>
		/// 何も行わない。
		/// </summary>
		public void Dispose() {
		}

		/// <summary>
		/// 初期化。
		/// 他のメソッドを使用する前に必ず実行すること。
		/// 最後にUninitializeメソッドで終了処理を実行すること。
		/// </summary>
		/// <param name="afCmd">初期化フラグ（通常16）</param>
		public void Initialize(int afCmd) {
			// The id starts at 0, so if DdeInitialize leaves it untouched the check below reports
			// the failure.
			int instance_id =0;
			Ddeml.DdeCallback callback =new Ddeml.DdeCallback(_dde_call_back);
			this._callback =callback;

			// The return code is not inspected; success is judged only by DDEML writing a nonzero
			// instance id. afCmd is passed through unchanged, and the suggested 16 equals
			// APPCLASS_STANDARD (0) combined with APPCMD_CLIENTONLY.
			Ddeml.DdeInitialize(ref instance_id,callback,afCmd,0);
			if (instance_id == 0) {
				throw new Exception(string.Format("DDE初期化エラー"));
			}

			// Initialize does not look at _initialized and overwrites the stored id and callback,
			// so call Uninitialize before calling Initialize a second time.
			this._instance_id =instance_id;
			this._initialized =true;
		}

		/// <summary>
		/// 外部のWindowsアプリケーションと接続を行う。
		/// DDEクライアントとして振る舞う場合は相手アプリケーションを先に起動し、
		/// 該当する情報が読み出し可能な状態にしておくこと。
		/// DDE接続が確立されていない状態でExecuteメソッドを呼び出すと、
		/// 例外が発生して異常終了するため注意していただきたい。
		/// 
		/// 例）
		///  Service = "AcroviewR13"  プログラム名
		///  Topic   = "execute"      何か
		///  Command = "FileOpen(d:\test.pdf/a=0/p=1)"  DDEで送りたい命令
		/// </summary>
		/// <param name="service">アプリケーション名</param>
		/// <param name="topic">アプリケーション内部のトピック名</param>
		public void Connect(string service,string topic) {
			// Connect requires Initialize to have run and no conversation to be open; a second
			// Connect without Disconnect throws error (1).
			if (!this._initialized || this._connected) {
				throw new Exception(string.Format("DDE接続エラー(1)"));
			}

			int instance_id =this._instance_id;
			// Service and topic both become DDEML string handles in the CP_WINANSI code page.
			IntPtr service_handler =Ddeml.DdeCreateStringHandle(instance_id,service,Ddeml.CP_WINANSI);
			IntPtr topic_handler =Ddeml.DdeCreateStringHandle(instance_id,topic,Ddeml.CP_WINANSI);
            IntPtr conversation_handle = Ddeml.DdeConnect(instance_id, service_handler, topic_handler, IntPtr.Zero);
			// The string handles are freed right after DdeConnect, whether or not it succeeded, so
			// neither error path below leaves them allocated.
			Ddeml.DdeFreeStringHandle(instance_id,topic_handler);
			Ddeml.DdeFreeStringHandle(instance_id,service_handler);

            if (conversation_handle == IntPtr.Zero)
            {
                int error = Ddeml.DdeGetLastError(_instance_id);

                // Only for this error is the instance torn down before throwing, so the caller
                // must run Initialize again before the next Connect. For any other error the
                // instance stays initialized and the caller still has to call Uninitialize.
                if (error == Ddeml.DMLERR_NO_CONV_ESTABLISHED)
                {
                    Uninitialize();
                    // The code is formatted in hex; DMLERR_NO_CONV_ESTABLISHED (16394) appears as
                    // 0x400a.
                    throw new Exception(string.Format("DDE接続エラー(3) error=0x{0:x}" + Environment.NewLine + "Adobe Reader等でダイアログが表示されているため処理できません", error));
                }
                throw new Exception(string.Format("DDE接続エラー(2) error=0x{0:x}",error));
            }

			// Both fields are set only on success, so a failed Connect leaves _connected false and
			// Execute refuses to run.
			this._conversation_handle =conversation_handle;
			this._connected =true;
		}

		/// <summary>
		/// 外部のWindowsアプリケーションへメッセージを送信する。
		/// Timeoutは10000(10000ms = 10sec)を初期値とする。
		/// </summary>
		/// <param name="command">送信するメッセージ</param>
		public void Execute(string command) {
			// This overload waits at most 10000 ms.
			this.Execute(command,10000);
		}
		/// <summary>
		/// 外部のWindowsアプリケーションへメッセージを送信する。
		/// トランザクションタイムアウト値[ms]を設定できる。
		/// </summary>
		/// <param name="command">送信するメッセージ</param>
		/// <param name="timeout">トランザクションタイムアウト値[ms]</param>
		public void Execute(string command,int timeout) {
			// Execute needs both Initialize and Connect to have succeeded.
			if (!this._initialized || !this._connected) {
				throw new Exception(string.Format("DDE実行エラー(1)"));
			}

			// The limit counts UTF-16 characters, not bytes sent: 255 characters that each take
			// two bytes in Shift_JIS become 510 bytes plus the terminator.
			if (command.Length > 255) {
				throw new Exception(string.Format("DDE実行エラー(2) Length={0}",command.Length));
			}

			// A timeout of 0 or below is rejected before any DDEML call.
			if (timeout <= 0) {
				throw new Exception(string.Format("DDE実行エラー(3) timeout={0}",timeout));
			}

			// CF_TEXT data is NUL-terminated text, hence the appended '\0'. The command is encoded
			// as Shift_JIS whatever the system code page is.
			byte[] buf =System.Text.Encoding.GetEncoding("shift_jis").GetBytes(command + '\0');

			int result = 0;
            // cbData is the buffer length, the terminator included.
            IntPtr ret = Ddeml.DdeClientTransaction(buf, buf.Length, this._conversation_handle, IntPtr.Zero, Ddeml.CF_TEXT, Ddeml.XTYP_EXECUTE, timeout, ref result);
            // IntPtr.Zero marks a failed transaction. A nonzero return is accepted without reading
            // result.
            if (ret == IntPtr.Zero)
            {
                int error = Ddeml.DdeGetLastError(_instance_id);
                // Acroread等からのレスポンスが遅い場合でもエラーとはしない
                if (error != Ddeml.DMLERR_NOTPROCESSED &&
                    error != Ddeml.DMLERR_REENTRANCY &&
                    error != Ddeml.DMLERR_NO_CONV_ESTABLISHED)
                {
                    // Any other code throws; for example DMLERR_EXECACKTIMEOUT (16389, shown as
                    // 0x4005) throws when the server does not acknowledge within the timeout. The
                    // three listed codes return normally, so the caller sees them as success.
                    throw new Exception(string.Format("DDE実行エラー(4) error=0x{0:x}", error));
                }
            }
		}

		/// <summary>
		/// 外部のWindowsアプリケーションとの接続を解除する。
		/// </summary>
		public void Disconnect() {
			// Both flags must be set, so calling Disconnect twice in a row throws on the second
			// call.
			if (!this._initialized || !this._connected) {
				throw new Exception(string.Format("DDE終了エラー(1)"));
			}

			// DdeDisconnect's bool result is ignored and _connected is cleared regardless, so
			// Connect can run again afterwards.
			Ddeml.DdeDisconnect(this._conversation_handle);
			this._connected =false;
		}

        /// <summary>
        /// DDEインスタンスの終了処理を行う。
        /// </summary>
        public void Uninitialize()
        {
            // Uninitialize throws when not initialized. After Connect's error (3) path it has
            // already run, so calling it again from there throws.
            if (! this._initialized)
            {
                throw new Exception(string.Format("DDE終了エラー(2)"));
            }

            // Uninitializing ends any open conversation, so a later Initialize and Connect work.
            Ddeml.DdeUninitialize(this._instance_id);
            // Both flags are cleared together, so Initialize and then Connect are needed before
            // the next Execute.
            this._initialized = false;
            this._connected = false;
        }

        /// <summary>
        /// 何もしないDDEコールバック。
        /// </summary>
        private IntPtr _dde_call_back(int uType, int uFmt, IntPtr hConv,
            IntPtr hsz1, IntPtr hsz2, IntPtr hData, IntPtr dwData1,
            IntPtr dwData2)
        {
            // The callback returns IntPtr.Zero for every transaction type. This class starts only
            // synchronous XTYP_EXECUTE transactions and reads no data through the callback.
            return IntPtr.Zero;
        }
	}
	/// <summary>
	/// Ddeml.dll用API。
	/// </summary>
	public class Ddeml {
		/// <summary>
		/// This holds the same 255 as the Execute length check, which uses its own literal rather
		/// than this constant.
		/// </summary>
		public const int MAX_STRING_SIZE =255;
		/// <summary>
		/// APPCMD flags sit inside APPCMD_MASK (4080, 0xFF0), while APPCLASS values use the low
		/// four bits under APPCLASS_MASK (15), so a class and any APPCMD flags combine with |
		/// without overlap.
		/// </summary>
		public const int APPCMD_CLIENTONLY =16;
		public const int APPCMD_FILTERINITS =32;
		public const int APPCMD_MASK =4080;
		public const int APPCLASS_STANDARD =0;
		public const int APPCLASS_MONITOR =1;
		public const int APPCLASS_MASK =15;
		/// <summary>
		/// This is the clipboard format Execute passes, matching its NUL-terminated byte buffer.
		/// </summary>
		public const int CF_TEXT =1;
		/// <summary>
		/// This is the code page Connect uses for the service and topic string handles.
		/// </summary>
		public const int CP_WINANSI =1004;
		public const int CP_WINUNICODE =1200;
		/// <summary>
		/// DDE_FACK and DDE_FACKREQ share 32768, and DDE_FBUSY and DDE_FDEFERUPD share 16384, so a
		/// flag word must be read in its own context rather than by value alone.
		/// </summary>
		public const int DDE_FACK =32768;
		public const int DDE_FBUSY =16384;
		public const int DDE_FDEFERUPD =16384;
		public const int DDE_FACKREQ =32768;
		public const int DDE_FRELEASE =8192;
		public const int DDE_FREQUESTED =4096;
		public const int DDE_FAPPSTATUS =255;
		public const int DDE_FNOTPROCESSED =0;
		/// <summary>
		/// The error codes run one apart from DMLERR_FIRST (16384, 0x4000) to DMLERR_LAST (16401).
		/// NO_ERROR (0) lies outside that range.
		/// </summary>
		public const int DMLERR_NO_ERROR =0;
		public const int DMLERR_FIRST =16384;
		public const int DMLERR_ADVACKTIMEOUT =16384;
		public const int DMLERR_BUSY =16385;
		public const int DMLERR_DATAACKTIMEOUT =16386;
		public const int DMLERR_DLL_NOT_INITIALIZED =16387;
		public const int DMLERR_DLL_USAGE =16388;
		public const int DMLERR_EXECACKTIMEOUT =16389;
		public const int DMLERR_INVALIDPARAMETER =16390;
		public const int DMLERR_LOW_MEMORY =16391;
		public const int DMLERR_MEMORY_ERROR =16392;
		/// <summary>
		/// This, DMLERR_NO_CONV_ESTABLISHED and DMLERR_REENTRANCY are the three codes Execute does
		/// not throw for. NO_CONV_ESTABLISHED is also the one that makes Connect uninitialize.
		/// </summary>
		public const int DMLERR_NOTPROCESSED =16393;
		public const int DMLERR_NO_CONV_ESTABLISHED =16394;
		public const int DMLERR_POKEACKTIMEOUT =16395;
		public const int DMLERR_POSTMSG_FAILED =16396;
		public const int DMLERR_REENTRANCY =16397;
		public const int DMLERR_SERVER_DIED =16398;
		public const int DMLERR_SYS_ERROR =16399;
		public const int DMLERR_UNADVACKTIMEOUT =16400;
		public const int DMLERR_UNFOUND_QUEUE_ID =16401;
		public const int DMLERR_LAST =16401;
		/// <summary>
		/// The XTYPF flags use bits 2, 4 and 8, below XTYP_MASK, so they can be combined with a
		/// transaction type.
		/// </summary>
		public const int XTYPF_NOBLOCK =2;
		public const int XTYPF_NODATA =4;
		public const int XTYPF_ACKREQ =8;
		/// <summary>
		/// A transaction type splits into a class under XCLASS_MASK (64512, 0xFC00) and a type
		/// index under XTYP_MASK (240), shifted right by XTYP_SHIFT (4).
		/// </summary>
		public const int XCLASS_MASK =64512;
		public const int XCLASS_BOOL =4096;
		public const int XCLASS_DATA =8192;
		public const int XCLASS_FLAGS =16384;
		public const int XCLASS_NOTIFICATION =32768;
		public const int XTYP_ERROR =32770;
		public const int XTYP_ADVDATA =16400;
		public const int XTYP_ADVREQ =8226;
		public const int XTYP_ADVSTART =4144;
		public const int XTYP_ADVSTOP =32832;
		/// <summary>
		/// Worked through the masks: 16464 is 0x4050, so 16464 &amp; 64512 gives 16384
		/// (XCLASS_FLAGS), and (16464 &amp; 240) &gt;&gt; 4 gives 5.
		/// </summary>
		public const int XTYP_EXECUTE =16464;
		public const int XTYP_CONNECT =4194;
		public const int XTYP_CONNECT_CONFIRM =32882;
		public const int XTYP_XACT_COMPLETE =32896;
		public const int XTYP_POKE =16528;
		public const int XTYP_REGISTER =32930;
		public const int XTYP_REQUEST =8368;
		public const int XTYP_DISCONNECT =32962;
		public const int XTYP_UNREGISTER =32978;
		public const int XTYP_WILDCONNECT =8418;
		public const int XTYP_MONITOR =33010;
		public const int XTYP_MASK =240;
		public const int XTYP_SHIFT =4;

        /// <summary>
        /// DDEトランザクションを開始する
        /// </summary>
        /// <param name="pData">トランザクションの送信データへのポインタ</param>
        /// <param name="cbData">送信データの長さ</param>
        /// <param name="hConv">ユーザーが開始したトランザクションの場合の会話ハンドル</param>
        /// <param name="hszItem">データ交換を行う項目の名前</param>
        /// <param name="wFmt">受信または送信するデータのクリップボード形式</param>
        /// <param name="wType">トランザクションタイプ</param>
        /// <param name="dwTimeout">トランザクションがタイムアウトするまでに何ミリ秒かかるか</param>
        /// <param name="pdwResult">トランザクションの結果への任意指定のポインタ。</param>
        /// <returns>成功すれば正の値，失敗すればIntPtr.Zero</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr DdeClientTransaction
            (IntPtr pData, int cbData, IntPtr hConv, IntPtr hszItem,
            int wFmt, int wType, int dwTimeout, ref int pdwResult);
        /// <summary>
        /// DDEトランザクションを開始する
        /// </summary>
        /// <param name="pData">トランザクションの送信データへのポインタ</param>
        /// <param name="cbData">送信データの長さ</param>
        /// <param name="hConv">ユーザーが開始したトランザクションの場合の会話ハンドル</param>
        /// <param name="hszItem">データ交換を行う項目の名前</param>
        /// <param name="wFmt">受信または送信するデータのクリップボード形式</param>
        /// <param name="wType">トランザクションタイプ</param>
        /// <param name="dwTimeout">トランザクションがタイムアウトするまでに何ミリ秒かかるか</param>
        /// <param name="pdwResult">トランザクションの結果への任意指定のポインタ。</param>
        /// <returns>成功すれば正の値，失敗すればIntPtr.Zero</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr DdeClientTransaction
            (byte[] pData, int cbData, IntPtr hConv, IntPtr hszItem, int wFmt,
            int wType, int dwTimeout, ref int pdwResult);

        /// <summary>
        /// 指定された反映を開始できたかどうかを示す値を返す。
        /// </summary>
        /// <param name="idInst">このアプリケーションのインスタンスを識別するインスタンスハンドル</param>
        /// <param name="hszService">必要な反映を処理するサーバーアプリケーションで登録されるサービス名</param>
        /// <param name="hszTopic">サーバーがサポートする任意の項目</param>
        /// <param name="pCC">パラメータは、必要ない。</param>
        /// <returns>成功すれば正の値，失敗すればIntPtr.Zero</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr DdeConnect
            (int idInst, IntPtr hszService, IntPtr hszTopic, IntPtr pCC);
        
        /// <summary>
        /// 文字列が表現できるハンドルを返す。
        /// </summary>
        /// <param name="idInst">このアプリケーションのインスタンスを識別するインスタンスハンドル</param>
        /// <param name="psz">文字列へのポインタ</param>
        /// <param name="iCodePage">文字列をヌル終端する時に使われるコードページのタイプを識別する。</param>
        /// <returns>成功すれば正の値，失敗すればIntPtr.Zero</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr DdeCreateStringHandle
            (int idInst, string psz, int iCodePage);
        
        /// <summary>
        /// 会話を解除する。
        /// </summary>
        /// <param name="hConv">現在の解除する会話のハンドル</param>
        /// <returns>成功すればtrue</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern bool DdeDisconnect(IntPtr hConv);
        
        /// <summary>
        /// 解放されてメモリに戻る文字列ハンドルを示す。
        /// </summary>
        /// <param name="idInst">このアプリケーションのインスタンスを識別するインスタンスハンドル</param>
        /// <param name="hsz">DDEストリングハンドル</param>
        /// <returns>成功すればtrue</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern bool DdeFreeStringHandle(int idInst, IntPtr hsz);
        
        /// <summary>
        /// DDEインスタンスの最後に起こったエラーコードを返す
        /// </summary>
        /// <param name="idInst">このアプリケーションのインスタンスを識別するインスタンスハンドル</param>
        /// <returns>エラーではない場合はDMLERR_NO_ERROR</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern int DdeGetLastError(int idInst);
        
        /// <summary>
        /// DDEインスタンスを登録する。
        /// </summary>
        /// <param name="pidInst">ユーザーが登録するインスタンスのインスタンス識別子へのポインタ。</param>
        /// <param name="pfnCallback">DDE反映を処理するコールバック関数のアドレス</param>
        /// <param name="afCmd">インスタンス登録オプション</param>
        /// <param name="ulRes">予約中</param>
        /// <returns>アプリケーションは、イニシャル呼び出しの間，pidInstにより参照されるDWORDと同様にこの値を渡さなければならない。</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern int DdeInitialize
            (ref int pidInst, DdeCallback pfnCallback, int afCmd, int ulRes);
        
        /// <summary>
        /// DDEインスタンスの登録を解除する。
        /// </summary>
        /// <param name="idInst">このアプリケーションのインスタンスを識別するインスタンスハンドル</param>
        /// <returns>成功すればtrue</returns>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern bool DdeUninitialize(int idInst);

        /// <summary>
        /// Windowsから呼ばれる関数。今回は特に駆動しない。
        /// </summary>
        public delegate IntPtr DdeCallback(
            int uType,          //トランザクションタイプ
            int uFmt,           //クリップボード形式
            IntPtr hConv,       //会話ハンドル
            IntPtr hsz1,        //文字列ハンドル
            IntPtr hsz2,        //文字列ハンドル
            IntPtr hData,       //データハンドル
            IntPtr dwData1,     //トランザクション固有のデータ
            IntPtr dwData2 );   //トランザクション固有のデータ
	}
}
