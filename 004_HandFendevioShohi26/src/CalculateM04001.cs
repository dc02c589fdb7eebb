using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 消費税の還付申告に関する明細書（法人用）。仕入金額等の明細（T_4）の 4_2 が決算額 A、4_3 が
    /// A のうち課税仕入れにならないもの B、4_4 が課税仕入高 C = A - B です。行１～４・６～８は入力
    /// （ConvertYotei・ConvertKurikoshi が消すのはこの行と 4_4_10 だけ）、行５・９はその小計です。
    /// ほかの欄は入力だけで、計算する項目はありません。
    /// </summary>
    public class CalculateM04001 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票ID
        /// </summary>
        public string FormName
        {
            get { return "M04001"; }
        }

        /// <summary>
        /// 計算メソッド
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            CalculateM05001.CalcShiire(D, "M04001", 9, new int[] { 5, 9 });
        }

        #endregion
    }
}
