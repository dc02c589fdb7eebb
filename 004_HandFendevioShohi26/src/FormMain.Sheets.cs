/*
 * Builds the form menu from the open return's MainMenu table, opens input sheets for its entries,
 * and shows schema check results in a pane docked at the bottom. The Visible column controls which
 * forms appear. LoadMenuEx can first recompute it with IsFormFit from the basic-information
 * choices, and the form menu, the preview menu and the schema check all read only visible rows. A
 * form's input sheet is the class named Table_ plus the form ID, found by reflection; the menu
 * item is disabled when no such class exists. The schema pane is created on first use and
 * afterwards only refilled, shown or hidden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   メインウィンドウ：帳票メニュー（申告データの MainMenu 表）、入力シート、スキーマチェック欄
    /// </summary>
    public partial class FormMain
    {
        /// <summary>帳票メニューのグループ（MainMenu の Group）と表示名</summary>
        private static readonly string[,] MENU_GROUPS = {
            { "KIHON", "基本情報" }, { "SINKOKU", "申告書" }, { "TODOKE", "届出書" }, { "DENSHI", "電子申告" } };

        private ToolStripMenuItem menuForm;
        private Panel schemaCheckPane;
        private ListView schemaCheckList;

        /// <summary>
        ///   帳票メニューを申告データの MainMenu 表（Visible の行を Order の順）から作り直します。
        ///   入力シートのない帳票は選べません。
        /// </summary>
        /// <param name="isVisibleSet_">表の Visible を申告の選択（IsFormFit）から設定し直すか</param>
        public void LoadMenuEx(bool isVisibleSet_)
        {
            // The menu item is created once and kept, so later calls only clear and refill it, and
            // it stays before Help.
            if (menuForm == null)
            {
                menuForm = new ToolStripMenuItem("帳票(&R)");
                menuMain.Items.Insert(menuMain.Items.IndexOf(menuHelp), menuForm);
            }
            menuForm.DropDownItems.Clear();
            // With no return, or with data that has no MainMenu table, the menu is hidden and left
            // empty.
            menuForm.Visible = D != null && D.T.Tables.Contains("MainMenu");
            if (!menuForm.Visible)
            {
                return;
            }
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in D.T.Tables["MainMenu"].Rows)
            {
                if (isVisibleSet_)
                {
                    bool isFit = IsFormFit(D, (string)row["FormID"]);
                    // Rows that already match IsFormFit are not written; a null Visible is always
                    // replaced by the computed value.
                    if (row.IsNull("Visible") || (bool)row["Visible"] != isFit)
                    {
                        row["Visible"] = isFit;
                    }
                }
                if (row.IsNull("Visible") || (bool)row["Visible"])
                {
                    rows.Add(row);
                }
            }
            rows.Sort(delegate(DataRow a_, DataRow b_) { return Convert.ToInt32(a_["Order"]).CompareTo(Convert.ToInt32(b_["Order"])); });

            // icons must line up with the MENU_GROUPS rows by index: four icons for four groups.
            Icon[] icons = { Properties.Resources.Kihon, Properties.Resources.Shinkoku, Properties.Resources.Todokede, Properties.Resources.Denshi };
            for (int g = 0; g < MENU_GROUPS.GetLength(0); g++)
            {
                string group = MENU_GROUPS[g, 0];
                ToolStripMenuItem menuGroup = new ToolStripMenuItem(MENU_GROUPS[g, 1], icons[g].ToBitmap());
                foreach (DataRow row in rows)
                {
                    if ((string)row["Group"] != group)
                    {
                        continue;
                    }
                    string formID = (string)row["FormID"];
                    string caption = (string)row["Caption"];
                    ToolStripMenuItem item = new ToolStripMenuItem(caption);
                    // Example: form S01000 in group SINKOKU gets the name S01000_SINKOKU.
                    item.Name = formID + "_" + group;
                    // The item is enabled only when a Table_ class exists for the form ID.
                    item.Enabled = SheetType(formID) != null;
                    // formID, group and caption are locals of this iteration, so each click opens
                    // its own row's form.
                    item.Click += delegate { ChildFormOpen(formID, group, caption); };
                    menuGroup.DropDownItems.Add(item);
                }
                if (menuGroup.DropDownItems.Count > 0)
                {
                    menuForm.DropDownItems.Add(menuGroup);
                }
            }
            menuForm.DropDownItems.Add(new ToolStripSeparator());
            menuForm.DropDownItems.Add(new ToolStripMenuItem("スキーマチェック(&K)", null, delegate
            {
                // The same item toggles the pane: it opens if the pane was never created or is
                // hidden, and closes it otherwise.
                SchemaCheckPaneShow(schemaCheckPane == null || !schemaCheckPane.Visible);
            }));
        }

        /// <summary>
        ///   帳票が申告の選択（基本情報の課税方式・旧税率・法人個人・課税取引金額計算表）に合うか。
        ///   基本情報の入力シート（Table_K01000）が選択の変わる時に閉じる帳票を、選択に合わない帳票とします。
        /// </summary>
        private static bool IsFormFit(DataManager d_, string formID_)
        {
            bool isIppan = Table_K01000.IsIppanKazei(d_);
            bool isOld = Table_K01000.IsOldZeiritu(d_);
            bool isHojin = Table_K01000.IsHojin(d_);
            // Example: with isIppan true and isOld false, S01000 and H02000 fit, but H01000 and
            // S02000 do not.
            switch (formID_)
            {
                case "S01000":
                case "M01000":
                case "M02000":
                    return isIppan;
                case "H01000":
                case "H02200":
                    return isIppan && isOld;
                case "H02000":
                    return isIppan && !isOld;
                case "S02000":
                case "M03000":
                    return !isIppan;
                case "H04000":
                case "H05200":
                    return !isIppan && isOld;
                case "H05000":
                    return !isIppan && !isOld;
                case "M04001":
                case "DSOUFU":
                    return isHojin;
                case "M05001":
                    return !isHojin;
                case "M06000":
                case "M08000":
                case "M10000":
                case "M11000":
                case "M13000":
                    // These five fit only individuals using the taxable-transaction sheet with
                    // current rates. The next five are the old-rate set, so the two sets are never
                    // visible together.
                    return !isHojin && Table_K01000.IsUseKazeiTorihiki(d_) && !isOld;
                case "M07000":
                case "M09000":
                case "M10001":
                case "M12000":
                case "M14000":
                    return !isHojin && Table_K01000.IsUseKazeiTorihiki(d_) && isOld;
                // Any form ID not listed here always fits, so LoadMenuEx marks it visible.
                default:
                    return true;
            }
        }

        /// <summary>帳票ID の入力シートのクラス（Table_帳票ID、なければ null）</summary>
        private static Type SheetType(string formID_)
        {
            // Assembly.GetType returns null when no such type exists; both the menu's Enabled
            // state and CreateChildForm depend on that.
            return typeof(FormMain).Assembly.GetType("Hand.Fendevio.Shohi26.Table_" + formID_);
        }

        /// <summary>開いている申告データの入力シートを作ります</summary>
        protected override FormMDIBase CreateChildForm(string formID_)
        {
            Type type = SheetType(formID_);
            // The sheet class needs a constructor that accepts the DataManager, because
            // CreateInstance passes D as its only argument.
            return type == null ? null : (FormMDIBase)Activator.CreateInstance(type, D);
        }

        /// <summary>入力シートを全部閉じ、スキーマチェック欄を閉じます（申告データを替える時）</summary>
        private void SheetsClose()
        {
            // MdiChildren returns an array, so closing children during the loop does not disturb
            // the iteration.
            foreach (Form child in MdiChildren)
            {
                child.Close();
            }
            // The pane is only hidden, so its controls are reused the next time it opens.
            if (schemaCheckPane != null)
            {
                schemaCheckPane.Visible = false;
            }
        }

        /// <summary>
        ///   申告の選択（課税方式・旧税率・法人個人・課税取引金額計算表）が変わる時に基本情報の入力シートから呼ばれます。
        ///   検査する帳票が変わるので、変更が確定した後に検査し直し、問題があればスキーマチェック欄を開き、なければ閉じます。
        /// </summary>
        public void SchemaCheckPaneForceOpenClose()
        {
            // BeginInvoke defers the check until the current message has been handled, so it sees
            // the choices after the change is committed.
            BeginInvoke(new MethodInvoker(delegate
            {
                // By the time the deferred call runs, the return may have been closed or the
                // window disposed.
                if (D != null && !IsDisposed)
                {
                    SchemaCheckPaneShow(SchemaCheckList().Count > 0);
                }
            }));
        }

        /// <summary>スキーマチェック欄を開いて検査の結果を表示するか、閉じます</summary>
        private void SchemaCheckPaneShow(bool isOpen_)
        {
            // Created on the first call and reused afterwards. Being added with Dock Bottom places
            // it along the bottom of the main window.
            if (schemaCheckPane == null)
            {
                schemaCheckList = new ListView();
                schemaCheckList.Dock = DockStyle.Fill;
                schemaCheckList.View = View.Details;
                schemaCheckList.FullRowSelect = true;
                schemaCheckList.Columns.Add("帳票", 200);
                schemaCheckList.Columns.Add("項目", 200);
                schemaCheckList.Columns.Add("内容", 300);
                schemaCheckPane = new Panel();
                schemaCheckPane.Dock = DockStyle.Bottom;
                schemaCheckPane.Height = 140;
                schemaCheckPane.Controls.Add(schemaCheckList);
                Controls.Add(schemaCheckPane);
            }
            // Clearing even when closing means stale results never show when the pane is opened
            // again.
            schemaCheckList.Items.Clear();
            if (isOpen_)
            {
                // Opening always runs the check again, so the pane reflects the current data.
                foreach (string[] line in SchemaCheckList())
                {
                    schemaCheckList.Items.Add(new ListViewItem(line));
                }
            }
            schemaCheckPane.Visible = isOpen_;
        }

        /// <summary>帳票メニューにある帳票をスキーマチェックした結果（帳票名、項目名、内容）</summary>
        private List<string[]> SchemaCheckList()
        {
            Dictionary<string, string> forms = new Dictionary<string, string>();
            // The dictionary means a FormID that appears on several visible rows is checked once,
            // with the caption of the last such row.
            foreach (DataRow row in D.T.Tables["MainMenu"].Rows)
            {
                if (row.IsNull("Visible") || (bool)row["Visible"])
                {
                    forms[(string)row["FormID"]] = (string)row["Caption"];
                }
            }
            List<string[]> lines = new List<string[]>();
            foreach (SchemaError error in SchemaChecker.Check(D, forms.Keys))
            {
                // Each entry is the form caption, the item caption and the message, matching the
                // three list columns.
                lines.Add(new string[] { forms[error.FormID], error.Caption, error.Message });
            }
            return lines;
        }
    }
}
