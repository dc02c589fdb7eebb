namespace Hand.Fendevio.FendevioCommon2
{
    #region　列挙型

    /// <summary>
    /// 枝番印刷区分
    /// </summary>
    public enum EdabanPrintType : int
    {
        /// <summary>まとめて印刷</summary>
        まとめて印刷 = 0,

        /// <summary>別々に印刷</summary>
        別々に印刷 = 1,
    }

    /// <summary>
    /// エラー内容
    /// </summary>
    public enum FileSystemError
    {
        /// <summary>問題ない</summary>
        問題なし = 0,

        /// <summary>ドライブの準備が出来ていない</summary>
        ドライブの準備ができていません = 1,

        /// <summary>フォルダーが存在しない</summary>
        フォルダが存在しません = 2,

        /// <summary>フォルダ読込のIOエラー</summary>
        IOエラーでフォルダの読込ができません = 4,

        /// <summary>フォルダ読込のアクセス権エラー</summary>
        アクセス権エラーでフォルダの読込ができません = 8,

        /// <summary>ファイルのIOエラー</summary>
        IOエラーでファイルの作成ができません = 16,

        /// <summary>ファイルのアクセス権エラー</summary>
        アクセス権エラーでファイルの作成ができません = 32,

        /// <summary>フォルダのIOエラー</summary>
        IOエラーでフォルダの作成ができません = 64,

        /// <summary>フォルダのアクセス権エラー</summary>
        アクセス権エラーでフォルダの作成ができません = 128,
    }

    /// <summary>
    /// 減損明細の出力区分
    /// </summary>
    public enum GensonMeisaiOutputType : int
    {
        /// <summary>合計表</summary>
        合計表 = 0,
         
        /// <summary>明細表</summary>
        明細表 = 1,
    }

    /// <summary>
    /// 科目
    /// </summary>
    public enum KamokuType : int
    {
         
        /// <summary>有形固定資産</summary>
        有形固定資産 = 1,

        /// <summary>土地等</summary>
        土地等 = 2,

        /// <summary>建設仮勘定</summary>
        建設仮勘定 = 3,

        /// <summary>無形固定資産</summary>
        無形固定資産 = 4,

        /// <summary>繰延資産均等</summary>
        繰延資産均等 = 5,

        /// <summary>繰延資産一時</summary>
        繰延資産一時 = 6,

        /// <summary>一括償却資産</summary>
        一括償却資産 = 7,

        /// <summary>減損会計情報選択</summary>
        減損選択 = 100,
    }

    /// <summary>
    /// 明細書出力単位
    /// </summary>
    public enum MeisaiOutputUnitType : int
    {
        /// <summary>全社</summary>
        全社 = 0,

        /// <summary>科目ごと</summary>
        科目ごと = 1,

        /// <summary>事業所ごと</summary>
        事業所ごと = 2,

        /// <summary>部門ごと</summary>
        部門ごと = 3,
    }
     
    /// <summary>
    /// 様式区分
    /// </summary>
    public enum OutputType : int
    {
        /// <summary>原則様式</summary>
        原則様式 = 0,

        /// <summary>簡略様式</summary>
        簡略様式 = 1,
    }

    /// <summary>
    /// 出力単位(簡略様式)
    /// </summary>
    public enum OutputUnitType : int
    {
        /// <summary>全社</summary>
        全社 = 0,

        /// <summary>事業所ごと</summary>
        事業所ごと = 1,

        /// <summary>部門ごと</summary>
        部門ごと = 2,
    }

    /// <summary>
    /// 出力単位
    /// </summary>
    public enum OutputUnitTypeSokatu : int
    {
        /// <summary>事業所ごと科目ごと</summary>
        事業所ごと科目ごと = 0,

        /// <summary>部門ごと科目ごと</summary>
        部門ごと科目ごと = 1,

        /// <summary>科目ごと事業所ごと</summary>
        科目ごと事業所ごと = 2,

        /// <summary>科目ごと部門ごと</summary>
        科目ごと部門ごと = 3,
    }

    /// <summary>
    /// 出力対象資産区分
    /// </summary>
    public enum PrintTargetType : int
    {
        /// <summary>全ての資産を印刷</summary>
        全ての資産を印刷 = 0,

        /// <summary>リース資産以外を印刷</summary>
        リース資産以外を印刷 = 1,

        /// <summary>リース資産のみを印刷</summary>
        リース資産のみを印刷 = 2,
    }

    /// <summary>
    /// 明細期間
    /// </summary>
    public enum SyokyakuKikanType : int
    {
        /// <summary>決算</summary>
        決算 = 0,
         
        /// <summary>累計</summary>
        累計 = 1,

        /// <summary>月次</summary>
        月次 = 2,
     }

    /// <summary>
    /// 償却明細パターン
    /// </summary>
    public enum SyokyakuMeisaiPrintPattern : int
    {
        /// <summary>全資産</summary>
        全資産 = 0,

        /// <summary>増加資産</summary>
        増加資産 = 1,
    }

    /// <summary>
    /// 償却明細資産ｺｰﾄﾞ記載区分
    /// </summary>
    public enum SyokyakuSisanCodePrintType : int
    {
        /// <summary>印刷しない</summary>
        印刷しない = 0,

        /// <summary>資産コード</summary>
        資産コード = 1,

        /// <summary>抹消コード</summary>
        抹消コード = 2,

        /// <summary>資産No</summary>
        資産No = 3,
    }

    /// <summary>
    /// 償却明細資産数量計印刷区分
    /// </summary>
    public enum SyokyakuSuryoPrintType : int
    {
        /// <summary>印刷しない</summary>
        印刷しない = 0,

        /// <summary>行数の計</summary>
        行数の計 = 1,

        /// <summary>数量の計</summary>
        数量の計 = 2,
    }

    /// <summary>
    /// 取得価額の計印刷区分
    /// </summary>
    public enum SyutokuKagakuSumPrintType : int
    {
        /// <summary>明細行の計を印刷</summary>
        明細行の計を印刷 = 0,

        /// <summary>印刷しない</summary>
        印刷しない = 1,
    }

    #endregion
}
