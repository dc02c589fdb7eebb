/*
 * Gives "KYOTEI"-style FormName "KZKIHO" with an empty Calculate, so running it leaves the
 * DataManager unchanged.
 */
using System;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public class CalculateKZKIHO : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KZKIHO"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
        }

        #endregion
    }
}
