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
    public class CalculateDSOUFU : ICalculate
    {
        public string FormName
        {
            get
            {
                return "DSOUFU";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["DSOUFU_T_1_1_2"].C = D["X_TEISYUTSUDAYyy"].C;
            // Runs after the year is copied above, so it tests this run's year: a zero year
            // leaves the era code 0, anything else sets 4.
            D["DSOUFU_T_1_1_1"].C = (D["DSOUFU_T_1_1_2"].C == 0) ? 0 : 4; // 和暦固定
            D["DSOUFU_T_1_1_3"].C = D["X_TEISYUTSUDAYmm"].C;
            D["DSOUFU_T_1_1_4"].C = D["X_TEISYUTSUDAYdd"].C;
            // An empty tax-office name still yields the bare suffix, so this field is never empty.
            D["DSOUFU_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
        }
    }
}
