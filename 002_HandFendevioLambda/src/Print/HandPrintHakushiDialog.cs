/*
 * Lists the forms of a print-data DLL in grids, one grid per category tab, and prints the ticked
 * rows as one combined document. A subclass sets PRINTDATADLL, calls SetHandGridView for each
 * grid, and decides through IsID which forms appear. It also supplies the PrintClass for each form
 * ID through LoadPrintClass. The selection buttons tick the 提出用 and 控用 cells of forms that already
 * have input in DataManager. OnPrintOut turns every ticked row into DrawClass objects carrying
 * target flags and adds them to a single HandDocument in grid order, then row order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   白紙印刷（帳票をまとめて印刷）の基底クラスです。印刷データの DLL の帳票一覧（Catalog.xml）を
    ///   分類ごとのタブの表に並べ、選んだ帳票を選んだ控えで１つの文書にして印刷します。
    ///   表の列：0 選択、1 番号、2 帳票名、3 帳票ID、4 提出用、5 控用。
    ///   同じ帳票が２行ある時（カラーと白黒）は、２行目の提出用の列を白黒（控え 4）として印刷します。
    /// </summary>
    public class HandPrintHakushiDialog : HandPrintDialogBase
    {
        /// <summary>
        /// These are the column positions that SetHandGridView creates; the grid helpers and
        /// OnPrintOut read cells by these indexes.
        /// </summary>
        private const int COLUMN_SELECT = 0;
        private const int COLUMN_ID = 3;
        private const int COLUMN_TEISHUTSU = 4;
        private const int COLUMN_HIKAE = 5;

        /// <summary>印刷データの DLL の名前</summary>
        protected string PRINTDATADLL = string.Empty;

        protected Panel panel4;
        protected UltraTabControl tabPrintList;
        protected UltraTabPageControl tabPage1;
        protected UltraTabPageControl tabPage2;
        protected UltraTabPageControl tabPage3;
        protected UltraTabPageControl tabPage6;
        protected UltraTabPageControl tabPage7;
        protected HandDataGridView handDataGridView1;
        protected HandDataGridView handDataGridView2;
        protected HandDataGridView handDataGridView3;
        protected HandDataGridView handDataGridView6;
        protected UltraCheckEditor checkBoxExceptColor;

        public HandPrintHakushiDialog()
        {
            panel4 = new Panel();
            tabPrintList = new UltraTabControl();
            tabPage1 = new UltraTabPageControl();
            tabPage2 = new UltraTabPageControl();
            tabPage3 = new UltraTabPageControl();
            tabPage6 = new UltraTabPageControl();
            tabPage7 = new UltraTabPageControl();
            handDataGridView1 = new HandDataGridView();
            handDataGridView2 = new HandDataGridView();
            handDataGridView3 = new HandDataGridView();
            handDataGridView6 = new HandDataGridView();
            checkBoxExceptColor = new UltraCheckEditor();

            SuspendLayout();
            Text = "白紙印刷";
            ClientSize = new Size(764, 543);
            // There are five pages but only four grids: tabPage7 gets no grid, and its tab is
            // hidden below. The tab captions are left for subclasses to set.
            UltraTabPageControl[] pages = new UltraTabPageControl[] { tabPage1, tabPage2, tabPage3, tabPage6, tabPage7 };
            HandDataGridView[] grids = new HandDataGridView[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView6 };
            UltraTab[] tabs = new UltraTab[pages.Length];
            for (int i = 0; i < pages.Length; i++)
            {
                tabs[i] = new UltraTab();
                tabs[i].TabPage = pages[i];
                if (i < grids.Length)
                {
                    grids[i].Dock = DockStyle.Fill;
                    pages[i].Controls.Add(grids[i]);
                }
            }
            tabs[4].Visible = false;
            tabPrintList.Tabs.AddRange(tabs);
            tabPrintList.Dock = DockStyle.Fill;

            checkBoxExceptColor.Text = "選択ボタンでカラーの帳票を除く";
            checkBoxExceptColor.Checked = true;
            checkBoxExceptColor.Dock = DockStyle.Bottom;
            checkBoxExceptColor.Height = 28;
            panel4.Dock = DockStyle.Fill;
            panel4.Controls.Add(tabPrintList);
            panel4.Controls.Add(checkBoxExceptColor);

            // 帳票の一覧が印刷タブの大部分を使い、プリンタと部数は下に置きます
            panel3.Controls.Add(panel4);
            // Here panel3 fills the tab and panel2 shrinks to an 80-pixel strip at the bottom.
            // SetChildIndex moves panel3 to index 0, so it is docked last and fills only the space
            // panel2 leaves.
            panel3.Dock = DockStyle.Fill;
            panel2.Dock = DockStyle.Bottom;
            panel2.Height = 80;
            groupBoxCopies.Height = 80;
            tabPagePrint.Controls.SetChildIndex(panel3, 0);

            buttonHikaeSelect.Visible = buttonTeishutsuSelect.Visible = buttonAllSelect.Visible = true;
            buttonHikaeSelect.Location = new Point(185, 10);
            buttonTeishutsuSelect.Location = new Point(300, 10);
            // The selection buttons only ever add ticks: 提出用選択 ticks the 提出用 column, 控用選択 the 控用
            // column, and 全選択 both. None of them clears an existing tick.
            buttonTeishutsuSelect.Click += delegate { Select(true, false); };
            buttonHikaeSelect.Click += delegate { Select(false, true); };
            buttonAllSelect.Click += delegate { Select(true, true); };
            ResumeLayout(false);
        }

        /// <summary>帳票を一覧に出すか（派生クラスが申告データで決めます）</summary>
        protected virtual bool IsID(string id_, string form_)
        {
            // The base keeps every catalog entry. SetHandGridView passes the form's ID and its
            // Name attribute.
            return true;
        }

        /// <summary>帳票IDの印刷クラスを返します</summary>
        protected virtual PrintClass LoadPrintClass(string id_)
        {
            // Subclasses must override this. The base throws, and the print button reports the
            // exception.
            throw new NotSupportedException(id_);
        }

        /// <summary>分類 category_ の帳票（IsID で選んだもの）を表に並べます</summary>
        protected void SetHandGridView(HandDataGridView grid_, string category_)
        {
            // Clearing the columns and rows first lets this be called again on the same grid
            // without duplicating columns.
            grid_.Columns.Clear();
            grid_.Rows.Clear();
            grid_.Columns.Add(new DataGridViewCheckBoxColumn());
            grid_.Columns.Add("Number", "番号");
            grid_.Columns.Add("Name", "帳票名");
            grid_.Columns.Add("ID", "帳票ID");
            grid_.Columns.Add(new DataGridViewCheckBoxColumn());
            // The 控用 column uses DataGridViewDisableCheckBoxCell as its cell template, so single
            // cells can be disabled; Select skips disabled cells.
            DataGridViewColumn hikae = new DataGridViewColumn(new DataGridViewDisableCheckBoxCell());
            grid_.Columns.Add(hikae);
            grid_.Columns[COLUMN_SELECT].HeaderText = "選択";
            grid_.Columns[COLUMN_TEISHUTSU].HeaderText = "提出用";
            grid_.Columns[COLUMN_HIKAE].HeaderText = "控用";
            grid_.Columns[1].Width = 110;
            grid_.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid_.Columns[COLUMN_SELECT].Width = grid_.Columns[COLUMN_TEISHUTSU].Width = grid_.Columns[COLUMN_HIKAE].Width = 56;
            grid_.Columns[1].ReadOnly = grid_.Columns[2].ReadOnly = grid_.Columns[COLUMN_ID].ReadOnly = true;

            foreach (XmlElement form in Catalog())
            {
                if (form.GetAttribute("Category") != category_ || !IsID(form.GetAttribute("ID"), form.GetAttribute("Name")))
                {
                    continue;
                }
                // Values follow the column order: unticked selection, No, Name, ID, then unticked
                // 提出用 and 控用. Rows keep catalog order, which IsSecondRow and IsColorRow depend on
                // when one ID appears twice.
                grid_.Rows.Add(false, form.GetAttribute("No"), form.GetAttribute("Name"), form.GetAttribute("ID"), false, false);
            }
        }

        /// <summary>印刷データの DLL の帳票一覧</summary>
        private XmlNodeList Catalog()
        {
            // Only the DLL's file name without extension is used to load the assembly. The
            // assembly is loaded and Catalog.xml is parsed again on every call, which means once
            // per grid filled.
            Assembly assembly = Assembly.Load(Path.GetFileNameWithoutExtension(PRINTDATADLL));
            using (Stream stream = assembly.GetManifestResourceStream("Catalog.xml"))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(stream);
                // The node list belongs to the loaded XmlDocument, so it stays usable after the
                // stream is disposed.
                return xml.DocumentElement.SelectNodes("Form");
            }
        }

        private IEnumerable<HandDataGridView> Grids()
        {
            // These are the same four grids, in the same order, as in the constructor; OnPrintOut
            // collects forms in this order.
            return new HandDataGridView[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView6 };
        }

        /// <summary>行が、同じ帳票の２行目（白黒）か</summary>
        private static bool IsSecondRow(DataGridView grid_, int row_)
        {
            // The method scans all earlier rows for the same ID. For rows A, B, A, row 2 is a
            // second row and rows 0 and 1 are not.
            string id = Convert.ToString(grid_.Rows[row_].Cells[COLUMN_ID].Value);
            for (int i = 0; i < row_; i++)
            {
                if (Convert.ToString(grid_.Rows[i].Cells[COLUMN_ID].Value) == id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>行が、２行ある帳票の１行目（カラー）か</summary>
        private static bool IsColorRow(DataGridView grid_, int row_)
        {
            string id = Convert.ToString(grid_.Rows[row_].Cells[COLUMN_ID].Value);
            // A later row with the same ID makes this the colour row, unless an earlier row also
            // matches. For A, B, A only row 0 is colour. For A, A, A, row 0 is colour, row 1 is
            // not because it is itself a second row, and row 2 is not because nothing follows it.
            for (int i = row_ + 1; i < grid_.Rows.Count; i++)
            {
                if (Convert.ToString(grid_.Rows[i].Cells[COLUMN_ID].Value) == id)
                {
                    return !IsSecondRow(grid_, row_);
                }
            }
            return false;
        }

        /// <summary>帳票に入力があるか（その帳票の項目に 0 でも空でもない値があるか）</summary>
        private bool HasInput(string id_)
        {
            // Without a DataManager no form counts as having input, so the selection buttons tick
            // nothing.
            if (DataManager == null)
            {
                return false;
            }
            // A form's item keys start with its ID followed by an underscore. Any such item whose
            // value is neither empty nor "0" counts as input, and once one matches the flag keeps
            // later items from changing the result.
            string prefix = id_ + "_";
            bool found = false;
            DataManager.EnumDataItemProc(delegate (string key_, DataItem item_)
            {
                if (!found && key_.StartsWith(prefix, StringComparison.Ordinal)
                    && !string.IsNullOrEmpty(item_.S) && item_.S != "0")
                {
                    found = true;
                }
            });
            return found;
        }

        /// <summary>選択ボタン：表示中の表で、入力のある帳票の提出用・控用に印を付けます</summary>
        private void Select(bool teishutsu_, bool hikae_)
        {
            if (tabPrintList.SelectedTab == null)
            {
                return;
            }
            foreach (HandDataGridView grid in Grids())
            {
                // Only the grid on the tab currently shown is changed.
                if (grid.Parent != tabPrintList.SelectedTab.TabPage)
                {
                    continue;
                }
                // A cell still being edited is committed first, before the loop sets values.
                grid.EndEdit();
                for (int r = 0; r < grid.Rows.Count; r++)
                {
                    DataGridViewRow row = grid.Rows[r];
                    if (!HasInput(Convert.ToString(row.Cells[COLUMN_ID].Value)))
                    {
                        continue;
                    }
                    // When the exclude-colour box is ticked (the default), the colour row of a
                    // twin pair is skipped for 提出用, so only its black-and-white row is ticked.
                    if (teishutsu_ && !(checkBoxExceptColor.Checked && IsColorRow(grid, r)))
                    {
                        row.Cells[COLUMN_TEISHUTSU].Value = true;
                    }
                    DataGridViewDisableCheckBoxCell cell = row.Cells[COLUMN_HIKAE] as DataGridViewDisableCheckBoxCell;
                    // 控用 is ticked only when its column is shown and the cell is not disabled; a
                    // cell of any other type counts as enabled.
                    if (hikae_ && grid.Columns[COLUMN_HIKAE].Visible && (cell == null || cell.EnabledCell))
                    {
                        row.Cells[COLUMN_HIKAE].Value = true;
                    }
                }
            }
        }

        /// <summary>選んだ帳票を、選んだ控えで印刷します</summary>
        protected override int OnPrintOut()
        {
            HandDocument document = new HandDocument();
            foreach (HandDataGridView grid in Grids())
            {
                // Pending edits are committed first, so a tick that was just clicked is counted.
                grid.EndEdit();
                for (int r = 0; r < grid.Rows.Count; r++)
                {
                    DataGridViewRow row = grid.Rows[r];
                    bool teishutsu = Convert.ToBoolean(row.Cells[COLUMN_TEISHUTSU].Value);
                    // Ticks in hidden columns are ignored, and Convert.ToBoolean turns a null cell
                    // value into false.
                    bool hikae = Convert.ToBoolean(row.Cells[COLUMN_HIKAE].Value) && grid.Columns[COLUMN_HIKAE].Visible;
                    bool select = Convert.ToBoolean(row.Cells[COLUMN_SELECT].Value) && grid.Columns[COLUMN_SELECT].Visible;
                    // A row ticked only in the selection column is still printed, with target
                    // flags of 0.
                    if (!teishutsu && !hikae && !select)
                    {
                        continue;
                    }
                    // 提出用 gives 1 on a first or only row and 4 on the second row of a twin, which
                    // prints the black-and-white form as 控え; 控用 adds 4. For example, 提出用 and 控用 on
                    // a first row give 1|4 = 5, and on a second row 4|4 = 4.
                    int flags = (teishutsu ? (IsSecondRow(grid, r) ? 4 : 1) : 0) | (hikae ? 4 : 0);
                    // A PrintClass is loaded for each ticked row. All of its DrawClasses get that
                    // row's flags and keep their order in the document.
                    PrintClass printClass = LoadPrintClass(Convert.ToString(row.Cells[COLUMN_ID].Value));
                    foreach (DrawClass drawClass in printClass.DrawClasses)
                    {
                        drawClass.TargetFlags = flags;
                        document.DrawClassList.Add(drawClass);
                    }
                }
            }
            // Returning -2 makes the base dialog show the selection warning and stay open.
            if (document.DrawClassList.Count == 0)
            {
                return -2;
            }
            document.DocumentName = Text;
            document.PrinterSettings = Printer.PrinterSettings;
            document.PrintableRect = Printer.PrintableRect;
            document.Print();
            // If the document reports IsAbort after Print, -1 leaves the dialog open; otherwise 0
            // closes it with OK.
            return document.IsAbort ? -1 : 0;
        }
    }
}
