// Stand-in for Infragistics.Win.UltraWinEditors (commercial, not served): the check editor and the numeric
// editor of the print dialogs, on plain Windows Forms. Only the members the code uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>Stand-in: a check box.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public bool UseAppStyling { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Stand-in: an editor of whole numbers. Value is a boxed Int32.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        public UltraNumericEditor()
        {
            Maximum = int.MaxValue;
            Minimum = int.MinValue;
        }

        public bool AlwaysInEditMode { get; set; }
        /// <summary>Input mask ("nnnn" = up to four digits); only its length is used, as the number of digits.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                if (!string.IsNullOrEmpty(value))
                {
                    Maximum = Math.Min(Maximum, (decimal)Math.Pow(10, value.Length) - 1);
                }
            }
        }
        private string maskInput;
        public char PromptChar { get; set; }
        public bool UseAppStyling { get; set; }

        public object MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = Convert.ToDecimal(value); }
        }

        public object MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        /// <summary>The value as a boxed Int32, kept within MinValue..MaxValue.</summary>
        public new object Value
        {
            get { return (int)base.Value; }
            set
            {
                decimal v = Convert.ToDecimal(value);
                base.Value = Math.Max(Minimum, Math.Min(Maximum, v));
            }
        }
    }
}
