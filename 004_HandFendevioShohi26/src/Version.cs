namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 製品のバージョン情報
    /// </summary>
    static class Version
    {
        /// <summary>製品名</summary>
        public static readonly string strProductName = Program.PRODUCTNAME;

        /// <summary>プログラムのバージョン</summary>
        public static readonly string strProgramVersion = Program.VERSION;
    }
}
