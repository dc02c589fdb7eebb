namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>ユーティリティクラス</summary>
    public static class CommonUtility
    {

        #region　定数・変数

        /// <summary>和暦 </summary>
        public enum Gengo : int
        {
            /// <summary>明治</summary>
            明治 = 1,
            /// <summary>大正</summary>
            大正 = 2,
            /// <summary>昭和</summary>
            昭和 = 3,
            /// <summary>平成</summary>
            平成 = 4,
        }

        /// <summary>和暦 </summary>
        public enum GengoShort : int
        {
            /// <summary>明</summary>
            明 = 1,
            /// <summary>大</summary>
            大 = 2,
            /// <summary>昭</summary>
            昭 = 3,
            /// <summary>平</summary>
            平 = 4,
        }

        #endregion

    }
}
