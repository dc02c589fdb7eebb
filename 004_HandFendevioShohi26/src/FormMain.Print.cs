/*
 * Builds the Print menu, placed before Help. Its preview submenu is rebuilt from the open return's
 * MainMenu table each time the menu opens, so it always matches the forms that are currently
 * visible. Every command creates a new PrintShohi over D at click time. PreviewMenuSetting uses
 * the same MENU_GROUPS order and Visible/Order filtering as the form menu, but it also drops the
 * forms listed in NOT_PRINTED.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   メインウィンドウ：印刷メニュー（開いている申告データの帳票のプレビュー、白紙印刷、OCR印刷）
    /// </summary>
    public partial class FormMain
    {
        private readonly ToolStripMenuItem menuPrint = new ToolStripMenuItem("印刷(&P)");
        private readonly ToolStripMenuItem menuPrintPreview = new ToolStripMenuItem("プレビュー(&V)");

        /// <summary>帳票メニューにあって印刷の帳票がないもの</summary>
        private static readonly string[] NOT_PRINTED = { "KZKIHO", "DKIHON" };

        private void PrintMenuSetting()
        {
            menuPrint.DropDownItems.Add(menuPrintPreview);
            menuPrint.DropDownItems.Add("白紙印刷(&H)...", null, delegate { new PrintShohi(D).Hakushi(); });
            menuPrint.DropDownItems.Add("OCR印刷(&O)...", null, delegate { new PrintShohi(D).OCR(); });
            // 申告データを開いていない時は使えません
            menuPrint.DropDownOpening += delegate
            {
                // Enabling is recomputed on every opening because D changes as returns are opened
                // and closed.
                foreach (ToolStripItem item in menuPrint.DropDownItems)
                {
                    item.Enabled = D != null;
                }
                // Rebuilding here, rather than when a return is set, picks up any Visible changes
                // made since then.
                PreviewMenuSetting();
            };
            menuMain.Items.Insert(menuMain.Items.IndexOf(menuHelp), menuPrint);
        }

        /// <summary>
        ///   プレビューの帳票：帳票メニュー（MainMenu 表の表示する行を Order の順）の帳票をグループごとに並べ、
        ///   申告書には２枚目を加えます。
        /// </summary>
        private void PreviewMenuSetting()
        {
            menuPrintPreview.DropDownItems.Clear();
            if (D == null || !D.T.Tables.Contains("MainMenu"))
            {
                return;
            }
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in D.T.Tables["MainMenu"].Rows)
            {
                // A null Visible counts as shown.
                if ((row.IsNull("Visible") || (bool)row["Visible"]) && Array.IndexOf(NOT_PRINTED, (string)row["FormID"]) < 0)
                {
                    rows.Add(row);
                }
            }
            // Order is compared as an integer, so 2 sorts before 10. List.Sort is not stable, so
            // rows with equal Order may appear in either order.
            rows.Sort(delegate(DataRow a_, DataRow b_) { return Convert.ToInt32(a_["Order"]).CompareTo(Convert.ToInt32(b_["Order"])); });
            // Groups appear in MENU_GROUPS order; a row whose Group matches none of them gets no
            // preview entry.
            for (int g = 0; g < MENU_GROUPS.GetLength(0); g++)
            {
                ToolStripMenuItem menuGroup = new ToolStripMenuItem(MENU_GROUPS[g, 1]);
                foreach (DataRow row in rows)
                {
                    if ((string)row["Group"] != MENU_GROUPS[g, 0])
                    {
                        continue;
                    }
                    string formID = (string)row["FormID"];
                    string caption = (string)row["Caption"];
                    // formID and caption are declared inside the loop body, so each delegate
                    // captures its own row's values.
                    menuGroup.DropDownItems.Add(caption, null, delegate { new PrintShohi(D).Preview(formID, -1); });
                    // The two return forms get an extra entry that previews page two, using the
                    // form ID with "_1" appended.
                    if (formID == "S01000" || formID == "S02000")
                    {
                        menuGroup.DropDownItems.Add(caption + "（２枚目）", null, delegate { new PrintShohi(D).Preview(formID + "_1", -1); });
                    }
                }
                if (menuGroup.DropDownItems.Count > 0)
                {
                    menuPrintPreview.DropDownItems.Add(menuGroup);
                }
            }
        }
    }
}
