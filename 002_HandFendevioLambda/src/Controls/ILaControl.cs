namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   セル（Cell.ControlName）に結び付いて項目の値を入出力するシート上のコントロールです。
    /// </summary>
    internal interface ILaControl
    {
        /// <summary>結び付いたセル</summary>
        Cell Cell { get; set; }

        /// <summary>セルの項目</summary>
        DataItem DataItem { get; set; }

        /// <summary>項目の値と属性を表示します（表示中の変更は値を確定しません）</summary>
        void DataDisplay();
    }
}
