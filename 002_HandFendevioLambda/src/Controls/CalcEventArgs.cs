using System;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   入力シートで確定した値の計算前の通知です。FormMDIBase_BeforeCalculate に渡る時点では、
    ///   DataManager はまだ前の値を持ち、Value が入力された値です。
    /// </summary>
    public class CalcEventArgs : EventArgs
    {
        private readonly string fno;
        private readonly string value;

        /// <param name="fno_">項目名</param>
        /// <param name="value_">入力された値</param>
        public CalcEventArgs(string fno_, string value_)
        {
            fno = fno_;
            value = value_;
        }

        /// <summary>項目名</summary>
        public string FNo
        {
            get { return fno; }
        }

        /// <summary>入力された値（まだ格納されていません）</summary>
        public string Value
        {
            get { return value; }
        }
    }
}
