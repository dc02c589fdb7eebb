using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   １帳票分の計算処理です。CalcManager が登録順に呼び出します。
    /// </summary>
    public interface ICalculate
    {
        /// <summary>帳票ID（項目名の先頭６文字）</summary>
        string FormName { get; }

        /// <summary>帳票の計算をおこないます</summary>
        void Calculate(DataManager D, EventArgs eventArgs_);
    }
}
