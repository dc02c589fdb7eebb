using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   １申告分の計算を制御する基底クラスです。項目や表が変わると Execute が、
    ///   申告全体を計算し直す時は AllExecute が呼ばれます。
    /// </summary>
    public abstract class CalcManager
    {
        /// <summary>計算対象の申告データ</summary>
        protected DataManager D;

        protected CalcManager(DataManager dataManager_)
        {
            D = dataManager_;
        }

        private bool executing;

        /// <summary>
        ///   項目・表の変更イベントを受けて Execute を呼びます。計算中に計算自身が表へ書き込んで
        ///   起きるイベントでは計算し直しません（項目の計算値の書き込みもイベントを起こしません）。
        /// </summary>
        public void OnDataChanged(object sender_, EventArgs eventArgs_)
        {
            if (executing)
            {
                return;
            }
            executing = true;
            try
            {
                Execute(sender_, eventArgs_);
            }
            finally
            {
                executing = false;
            }
        }

        /// <summary>変更された項目・表から後の計算を実行します</summary>
        /// <param name="sender_">変更元</param>
        /// <param name="eventArgs_">DataItemEventArgs、DataColumnChangeEventArgs または DataRowChangeEventArgs</param>
        public virtual void Execute(object sender_, EventArgs eventArgs_)
        {
        }

        /// <summary>全部の計算を実行します</summary>
        public virtual void AllExecute(EventArgs eventArgs_)
        {
        }
    }
}
