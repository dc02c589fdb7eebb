/*
 * Window titled 予定申告データ作成 (interim-return data creation), built on the base open form. On load it
 * renames the Open tool, raises the lower bound on the first detail of the first system filter,
 * adds a detail that accepts either of two return-kind codes, attaches a per-record check on
 * X_KAZEIKIKANTOKUREI and selects that filter. Search and option dialogs go to this program's
 * forms, help opens from the toolbar or F1, and preview errors are wrapped in a LambdaException
 * and shown with detail.
 */
using System;
using System.Data;
using System.Windows.Forms;

#region 追加using文
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.SchemaCheck;
#endregion

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 予定申告データ作成
    /// </summary>
    /// <category>予定申告データ作成</category>
    public partial class FormYotei : Hand.Fendevio.Lambda.FormOpenBase
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormYotei()
        {
            InitializeComponent();
            FormMain.DataListSetting(this.userControlDataList1, true);

            SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
            OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);
        }
        #endregion

        /// <summary>
        /// ロードイベント
        /// <para>予定申告か（予定申告区分が３）（修正予定なら１）以外なら、予定のタイトルに入る、メッセージ発生</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormYotei_Load(object sender, EventArgs e)
        {
            // As in FormSyusei, any exception here is swallowed, so a failure part-way leaves the
            // filter with only the steps that ran before it.
            try
            {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "予定申告データ作成(&O)";
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "予定申告データを作成します";

                // フィルター
                FilterItem item = userControlDataList1.SystemFilter.FilterItems[0];

                // The Count check keeps an item with no details from throwing on index 0; in that
                // case IntMin is left as it was.
                if (item.FilterDetails.Count > 0)
                {
                    // The string passed is Program.OLDNENDO followed by " - 0.0", which
                    // Utility.VersionStringConvert turns into the integer minimum.
                    item.FilterDetails[0].IntMin = Utility.VersionStringConvert(Program.OLDNENDO + " - 0.0");
                }

                FilterDetail detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.StringData;
                // With the Selected match, CheckString holds both codes joined by "|", in the form
                // "a|b". Either final-return code (final or amended final) matches.
                detail.FilterType = StringFilterType.Selected;
                detail.ITTagName = "X_SHINKOKUKBNkubunCD";
                detail.CheckString = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.YoteiShinkoku).ToString() + "|" +
                                     LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.YoteiSyusei).ToString();
                item.FilterDetails.Add(detail);


                // 申告年期:予定申告か（予定申告区分が３）（修正予定なら１）以外なら、予定のタイトルに入る、メッセージ発生
                item.AddCheck += new Hand.Fendevio.Lambda.FilterItem.InvokeAddCheck(filterItem_AddCheck);

                // Before it is added and selected, the item carries the version bound, the code
                // detail and the AddCheck callback. It is the same object that was read from index
                // 0.
                userControlDataList1.SystemFilter.FilterItems.Add(item);

                userControlDataList1.SystemFilter.Select(item);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Callback registered on item.AddCheck. It returns true only when the record's
        /// X_KAZEIKIKANTOKUREI item equals "1"; "0", an empty string or any other text gives false.
        /// </summary>
        private bool filterItem_AddCheck(FendevioData fendevioData_)
        {
            // 課税期間特例
            if (fendevioData_.ItItems["X_KAZEIKIKANTOKUREI"] != "1")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 検索ダイアログを呼び出す（引数ありメソッド）
        /// </summary>
        private void SearchFormShowProcCall()
        {
            // The dialog is disposed once SearchFormShowProc returns, the same pattern as the
            // option dialog below.
            using (FormSearch f = new FormSearch())
            {
            base.SearchFormShowProc(f);
            }
        }

        /// <summary>
        /// オプションダイアログを呼び出す（引数ありメソッド）
        /// </summary>
        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting f = new FormOptionSetting())
            {
            base.OptionFormShowProc(f);
            }
        }

        /// <summary>
        /// ツールをクリックした時の処理（プレビュー、印刷、ヘルプ対応済み）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only "ヘルプ" is handled. It opens the HP_SHOHI_YOTEI help, which F1 also opens in
            // FormYotei_KeyDown.
            switch (e.Tool.Key)
            {
                case "ヘルプ":
                    ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_YOTEI);
                    break;
            }
        }

        /// <summary>
        /// 一覧のプレビューを処理する （派生クラスで実装）
        /// </summary>
        /// <param name="_dataSet">一覧データ</param>
        protected override void DataListPreview(System.Data.DataSet _dataSet)
        {
            try
            {
                PrintShohi p = new PrintShohi(_dataSet, MessageMan);

                // 一覧
                p.Preview("DATLST", 
                          -1);
            }
            catch (Exception ex)
            {
                // Wraps the exception under a fixed two-line summary. GetExceptionDetailString
                // supplies the detail text, and "FormYotei－DataListPreview" labels where the error
                // came from, unlike the plain message box used by the other two windows.
                LambdaException lex 
                    = new LambdaException("プレビューエラー" + System.Environment.NewLine +
                                          "データ一覧プレビューでエラーが発生しました", ex);
                Hand.Fendevio.Lambda.MessageManager.SimpleMessageShow("プレビューエラー", 
                          lex.Message,
                          lex.GetExceptionDetailString(),
                          "FormYotei－DataListPreview",
                          Hand.Fendevio.Lambda.MessageIconType.SystemError);
            }
        }

        /// <summary>
        /// KeyDownイベント
        /// <para>F1でヘルプを開く</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormYotei_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_YOTEI);
            }
        }
    }
}
