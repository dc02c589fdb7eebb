/*
 * Runs an ordered chain of calculation steps over a DataManager when a field, column or row
 * changes. The constructor fills static step lists: calculateOrderKakutei, calculateOrderYotei, a
 * common tail and an old-format list. Before each run, SetCalculationOrder copies the Kakutei or
 * Yotei list, followed by the common list, into the shared calculateOrder. It picks Yotei when
 * X_SHINKOKUKBNkubunCD equals 電子通報. Execute maps the change to a form key and runs from the first
 * step with that FormName to the end, while AllExecute runs every step. The static entry points
 * only see steps once some instance has been constructed.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;
using System.Collections.Generic;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 計算部 コントローラクラス。
    /// </summary>
    public class CalculateMain : Hand.Fendevio.Lambda.CalcManager
    {
        #region 計算確定用メソッド

        /// <summary>コンストラクタ</summary>
        /// <param name="dataManager_">データを保持するマネージャ</param>
        public CalculateMain(DataManager dataManager_) : base(dataManager_)
        {
            #region 計算確定処理 開始・終了時被保険者・家族

            // Any exception while building is swallowed, so the lists stay filled only up to the
            // failing step, and later runs use that partial order.
            try {
                // The lists are static and shared by every instance: each new instance (one per
                // opened return) rebuilds them rather than adding its steps a second time.
                calculateOrderKakutei.Clear(); calculateOrderYotei.Clear(); calculateOrderCommon.Clear(); oldPreCalculateOrder.Clear();
                // Position matters: Execute starts at the first matching step and runs everything
                // after it, so moving an entry changes which edits reach it.
                calculateOrderKakutei.Add(new CalculateK01000());    // 開始時

                calculateOrderKakutei.Add(new CalculateM06000());
                calculateOrderKakutei.Add(new CalculateM07000());
                calculateOrderKakutei.Add(new CalculateM08000());
                calculateOrderKakutei.Add(new CalculateM09000());
                calculateOrderKakutei.Add(new CalculateM10000());
                calculateOrderKakutei.Add(new CalculateM10001());
                calculateOrderKakutei.Add(new CalculateM11000());
                calculateOrderKakutei.Add(new CalculateM12000());
                calculateOrderKakutei.Add(new CalculateM13000());
                calculateOrderKakutei.Add(new CalculateM14000());

                calculateOrderKakutei.Add(new CalculateS01000());    // 開始時被保険者・家族

                calculateOrderKakutei.Add(new CalculateM01000());

                calculateOrderKakutei.Add(new CalculateH02000());
                calculateOrderKakutei.Add(new CalculateH02200());

                calculateOrderKakutei.Add(new CalculateM02000());

                // H02000 and H02200 appear again as new instances, so both run a second time after
                // M02000 in one pass. A run starting at the first H02000, index 13, also reaches
                // these.
                calculateOrderKakutei.Add(new CalculateH02000());
                calculateOrderKakutei.Add(new CalculateH02200());

                calculateOrderKakutei.Add(new CalculateH01000());

                // S01000, S02000 and H04000 are also listed more than once. Each entry is a
                // separate instance that runs whenever its position is reached.
                calculateOrderKakutei.Add(new CalculateS01000());    // 終了時被保険者・家族

                calculateOrderKakutei.Add(new CalculateS02000());

                calculateOrderKakutei.Add(new CalculateM03000());

                calculateOrderKakutei.Add(new CalculateS02000());

                calculateOrderKakutei.Add(new CalculateH04000());
                calculateOrderKakutei.Add(new CalculateH05000());
                calculateOrderKakutei.Add(new CalculateH05200_1());

                calculateOrderKakutei.Add(new CalculateH04000());

                calculateOrderKakutei.Add(new CalculateS02000());

                calculateOrderKakutei.Add(new CalculateM04001());    // 払戻額・合計
                calculateOrderKakutei.Add(new CalculateM05001());

                // The common steps follow whichever of the Kakutei or Yotei lists is active, so
                // they run on every pass in both modes.
                calculateOrderCommon.Add(new CalculateKZKIHO());     // 共通

                // These three are kept in static fields as well as in the list, so
                // ZeirishiCalcExecute can rerun just them, in the same order.
                calculateKZDAIR = new CalculateKZDAIR();             // 税理士報酬
                calculateKZTMP1 = new CalculateKZTMP1();
                calculateKZTMP2 = new CalculateKZTMP2();
                calculateOrderCommon.Add(calculateKZDAIR);
                calculateOrderCommon.Add(calculateKZTMP1);
                calculateOrderCommon.Add(calculateKZTMP2);

                calculateOrderCommon.Add(new CalculateDKIHON());
                calculateOrderCommon.Add(new CalculateDSOUFU());

                calculateOrderCommon.Add(new CalculateT01000());
                calculateOrderCommon.Add(new CalculateT02000());
                calculateOrderCommon.Add(new CalculateT03000());
                calculateOrderCommon.Add(new CalculateT03002());
                calculateOrderCommon.Add(new CalculateT04000());
                calculateOrderCommon.Add(new CalculateT05000());
                calculateOrderCommon.Add(new CalculateT06000());
                calculateOrderCommon.Add(new CalculateT07000());
                calculateOrderCommon.Add(new CalculateT08000());
                calculateOrderCommon.Add(new CalculateT10200());
                calculateOrderCommon.Add(new CalculateT10300());
                calculateOrderCommon.Add(new CalculateT11000());
                calculateOrderCommon.Add(new CalculateT12000());
                calculateOrderCommon.Add(new CalculateT13000());
                calculateOrderCommon.Add(new CalculateT14000());
                calculateOrderCommon.Add(new CalculateT22000());
                calculateOrderCommon.Add(new CalculateT23000());
                calculateOrderCommon.Add(new CalculateT24000());
                calculateOrderCommon.Add(new CalculateT25000());
                calculateOrderCommon.Add(new CalculateT26002());
                calculateOrderCommon.Add(new CalculateT26003());
                calculateOrderCommon.Add(new CalculateT29000());
                calculateOrderCommon.Add(new CalculateT30000());
                calculateOrderCommon.Add(new CalculateT31000());
                calculateOrderCommon.Add(new CalculateT31002());
                calculateOrderCommon.Add(new CalculateT32000());
                calculateOrderCommon.Add(new CalculateT33000());
                calculateOrderCommon.Add(new CalculateT34000());

                // As the last common entry, this is the last step of every full run in either
                // mode.
                calculateOrderCommon.Add(new CalculateH06000());     // 世帯主判定

            #endregion 計算確定処理　開始・終了被保険者・家族

            #region 予定入力処理 開始・終了時被保険者・家族

                // Together with the common tail, these three steps form the whole chain when
                // X_SHINKOKUKBNkubunCD equals 電子通報.
                calculateOrderYotei.Add(new CalculateKYOTEI());      // 開始時

                calculateOrderYotei.Add(new CalculateS03000());      // 開始時被保険者・家族

                calculateOrderYotei.Add(new CalculateM16000());

            #endregion 予定入力処理　開始・終了被保険者・家族

            #region 旧形式用追加

            #region 計算確定処理

                // This is a separate K01000 instance, run only through OldPreExecute and never
                // placed in calculateOrder.
                oldPreCalculateOrder.Add(new CalculateK01000());

            #endregion
            #endregion
            } catch (Exception) {
                // ハンドルしない
            }
        }

        /// <summary>格納された順番に計算処理を実行</summary>
        public override void Execute(object sender_, EventArgs eventArgs_)
        {
            // Stays empty for any other EventArgs type, and then no step normally matches, so
            // nothing is calculated.
            string sFormName = "";

            if (eventArgs_ is DataItemEventArgs) {
                // Any X_ field restarts the chain from the head step, keyed K01000, or KYOTEI when
                // the code equals 電子通報, matching the mode SetCalculationOrder will choose.
                if ((eventArgs_ as DataItemEventArgs).fieldName.StartsWith("X_")) {
                    sFormName = "K01000";

                    if (D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.電子通報)
                        sFormName = "KYOTEI";
                }
                else {
                    // Takes the first six characters, so a field M02000abc gives M02000. A name
                    // shorter than six characters makes Substring throw.
                    sFormName = (eventArgs_ as DataItemEventArgs).fieldName.Substring(0, 6);

                    if (sFormName == "K01000") {
                        sFormName = "K01000";

                        if (D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.電子通報)
                            sFormName = "KYOTEI";
                    }
                    else if (sFormName == "M15000") {
                        // M15000 appears in no list, so its changes start the chain at S03000
                        // instead.
                        sFormName = "S03000";
                    }
                }
            }
            else if (eventArgs_ is DataColumnChangeEventArgs) {
                // Column and row changes take the first six characters of the table name the same
                // way.
                sFormName = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName.Substring(0, 6);
            }
            else if (eventArgs_ is DataRowChangeEventArgs) {
                sFormName = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName.Substring(0, 6);
            }

            // The order is rebuilt on every call, so changing X_SHINKOKUKBNkubunCD between calls
            // switches lists. The test here must stay in step with the one used for the key above.
            SetCalculationOrder(D, D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.電子通報);

            // Acts as a sentinel: when nothing matches, the second loop starts past the end and
            // runs nothing.
            int i = int.MaxValue;

            for (int j = 0; j < calculateOrder.Count; j++) {
                // Only the first match counts, so for an entry listed twice the run starts at the
                // earlier copy.
                if (sFormName == calculateOrder[j].FormName) {
                    i = j;
                    break;
                }
            }
            // Example: a key of M02000 in Kakutei mode matches index 15. Steps 15 onward then run,
            // including the repeated H02000 and H02200 and the whole common tail.
            for (int j = i; j < calculateOrder.Count; j++) {
                calculateOrder[j].Calculate(D, eventArgs_);
            }
        }

        /// <summary>格納された順番に計算処理を一括実行</summary>
        public override void AllExecute(EventArgs eventArgs_)
        {
            SetCalculationOrder(D, D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.電子通報);

            foreach (ICalculate c in calculateOrder) {
                c.Calculate(D, eventArgs_);
            }
        }

        private static void SetCalculationOrder(DataManager dm_, bool isYotei_)
        {
            // calculateOrder is shared static state that is cleared and refilled here, and the
            // same step instances are reused on every run.
            calculateOrder.Clear();

            if (!isYotei_) {
                calculateOrder.AddRange(calculateOrderKakutei);
                calculateOrder.AddRange(calculateOrderCommon);
            } else {
                calculateOrder.AddRange(calculateOrderYotei);
                calculateOrder.AddRange(calculateOrderCommon);
            }
        }

        #region 旧形式用追加
        /// <summary>
        /// Relies on the constructor having filled oldPreCalculateOrder; before any instance
        /// exists, this does nothing.
        /// </summary>
        public static void OldPreExecute(DataManager D_, EventArgs eventArgs_)
        {
            for (int i = 0; i < oldPreCalculateOrder.Count; i++)
            {
                oldPreCalculateOrder[i].Calculate(D_, eventArgs_);
            }
        }
        #endregion

        /// <summary>リスト項目名を取得する(フォーム固有項目)</summary>
        /// <param name="fieldName_">項目の正式フィールド名</param>
        /// <param name="row_">diDataSetListに一致する行レコード</param>
        /// <param name="isDenshi_">true:電子マスタ項目 false:商保通常項目</param>
        public static string GetListName(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_)
        {
            // Returns an empty string for every input and leaves isDenshi_ unchanged.
            return string.Empty;
        }

        /// <summary>リスト 削除後処理 (フォーム固有項目)</summary>
        /// <param name="fieldName_">項目の正式フィールド名</param>
        /// <param name="deleteItem_">削除項目の値</param>
        public static bool ListDeleteClickAfter(DataManager D, string fieldName_, string deleteItem_)
        {
            // Returns true for every input.
            return true;
        }

        /// <summary>
        /// Static twin of the instance AllExecute. It uses the same static lists, so nothing runs
        /// until an instance has filled them.
        /// </summary>
        public static void AllExecute(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            CalculateMain.SetCalculationOrder(D, D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.電子通報);

            foreach (Hand.Fendevio.Lambda.ICalculate c in CalculateMain.calculateOrder) {
                c.Calculate(D, eventArgs_);
            }
        }

        /// <summary>
        /// 税理士報酬の再計算後の表示用。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public static void ZeirishiCalcExecute(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // Before any instance is constructed these fields are null and the first call
                // throws, and any exception reaches the caller.
                calculateKZDAIR.Calculate(D, eventArgs_);
                calculateKZTMP1.Calculate(D, eventArgs_);
                calculateKZTMP2.Calculate(D, eventArgs_);
            }
            catch (Exception ex)
            {
                // 例外スロー
                throw ex;
            }
        }

        
        #endregion 計算確定用メソッド

        #region 計算順序

        /// <summary>
        /// The active order, rebuilt by SetCalculationOrder before each run from the lists below.
        /// </summary>
        private static List<ICalculate> calculateOrder = new List<ICalculate>();
        private static List<ICalculate> calculateOrderKakutei = new List<ICalculate>();     // 計算確定時
        private static List<ICalculate> calculateOrderYotei = new List<ICalculate>();       // 予定登録時
        private static List<ICalculate> calculateOrderCommon = new List<ICalculate>();      // 共通
        private static List<ICalculate> oldPreCalculateOrder = new List<ICalculate>();      // 旧形式用

        /// <summary>
        /// Set only in the constructor and null until then.
        /// </summary>
        private static CalculateKZDAIR calculateKZDAIR;
        private static CalculateKZTMP1 calculateKZTMP1;
        private static CalculateKZTMP2 calculateKZTMP2;

        #endregion 計算順序
    }
}
