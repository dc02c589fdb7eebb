/*
 * Holds the printer settings, picked by name or left at the system default, and reports their
 * printable area moved by a user offset in millimetres. The area is computed again on each read.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   印刷に使うプリンタ。プリンタの設定と、印字位置調整（mm）を含めた印刷可能範囲を持ちます。
    /// </summary>
    public class PrinterInfo
    {
        private readonly PrinterSettings printerSettings = new PrinterSettings();

        /// <summary>既定のプリンタ</summary>
        public PrinterInfo()
        {
        }

        /// <summary>名前のプリンタ</summary>
        public PrinterInfo(string printerName_)
        {
            // A null or empty name keeps the default printer that a new PrinterSettings selects.
            if (!string.IsNullOrEmpty(printerName_))
            {
                printerSettings.PrinterName = printerName_;
            }
        }

        public string PrinterName
        {
            get { return printerSettings.PrinterName; }
        }

        public PrinterSettings PrinterSettings
        {
            get { return printerSettings; }
        }

        /// <summary>印字位置調整：右へずらす量（mm）</summary>
        public float AdjustX { get; set; }

        /// <summary>印字位置調整：下へずらす量（mm）</summary>
        public float AdjustY { get; set; }

        /// <summary>印刷可能範囲（1/100 インチ）。印字位置調整の分だけ左上をずらします</summary>
        public RectangleF PrintableRect
        {
            get
            {
                // An invalid printer gives an empty area, so the result then holds only the
                // negated offsets.
                RectangleF area = printerSettings.IsValid ? printerSettings.DefaultPageSettings.PrintableArea : RectangleF.Empty;
                // Millimetres become hundredths of an inch through ×100/25.4. For example, AdjustX
                // 2.54 subtracts 10 from X, while width and height stay unchanged.
                return new RectangleF(area.X - AdjustX * 100f / 25.4f, area.Y - AdjustY * 100f / 25.4f, area.Width, area.Height);
            }
        }

        /// <summary>そのプリンタがインストールされているか</summary>
        public bool IsValid(string printerName_)
        {
            // Compares exact, case-sensitive names, and this instance's own printer plays no part.
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                if (name == printerName_)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
