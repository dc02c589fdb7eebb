/*
 * Implements ICalculate for the form named DKIHON: each Calculate call copies the string value of
 * item X_NOZEISHANM into DKIHON_T_1_1_1, overwriting what it held.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data.OleDb;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Xml.XPath;
using Infragistics.Win;
using Hand.Fendevio;

namespace Hand.Fendevio.Shohi26
{
    public class CalculateDKIHON : ICalculate
    {
        public string FormName
        {
            get
            {
                return "DKIHON";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S;
        }
    }
}
