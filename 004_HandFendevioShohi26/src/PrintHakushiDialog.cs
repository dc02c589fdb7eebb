/*
 * Lists and prints this program's forms in a dialog built on the shared HandPrintHakushiDialog
 * base, with an added print-settings tab backed by the InjiSetteiOCR control. Load fills and
 * reshapes the four form grids. For non-electronic filings it also splits the first form row into
 * colour and black-and-white rows. Shown then sets tab visibility and loads the print settings for
 * the taxation type into that control. IsID decides which form IDs are listed from flags read
 * through DataManager, and LoadPrintClass builds the print object for each ID. The settings are
 * saved back to DataManager when printing and when the close button is pressed.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;


namespace Hand.Fendevio.Shohi26
{
    // 呼出し印刷ダイアログ
    public partial class PrintHakushiDialog : Hand.Fendevio.Lambda.Print.HandPrintHakushiDialog
    {
        /// <summary>
        /// Form ID whose print settings Shown loads; it is S01000 or S02000 depending on
        /// Table_K01000.IsIppanKazei. It is separate from the ID_ parameter of IsID.
        /// </summary>
        String ID;

        public PrintHakushiDialog()
        {
            //デザインツールの初期化
            InitializeComponent();
            // Hands the base dialog the PRINTDATADLL value from PrintShohi, set right after the
            // designer controls exist.
            base.PRINTDATADLL = PrintShohi.PRINTDATADLL;
        }

        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            // Load settings for both S01000 and S02000 first; Shown later reloads the one matching
            // the taxation type, and Load always runs before Shown.
            injiSetteiOCR1.LoadSettings(this.DataManager,"S01000");
            injiSetteiOCR1.LoadSettings(this.DataManager,"S02000");
            tabPage1.Tab.Text = "税理士情報";
            SetHandGridView(handDataGridView1, "基本情報");
            handDataGridView1.Columns[3].HeaderText = string.Empty;

            tabPage2.Tab.Text = "申告書";
            SetHandGridView(handDataGridView2, "申告書");
            handDataGridView2.Columns[3].HeaderText = string.Empty;
            // Column 1 is halved in width, merged into column 2 below, and then hidden.
            handDataGridView2.Columns[1].Width = handDataGridView2.Columns[1].Width/2;
            foreach (DataGridViewRow r in handDataGridView2.Rows)
            {
                // Rows whose column 1 is null keep column 2 unchanged. Otherwise both values are
                // trimmed and joined with two spaces, e.g. "A " and " B" become "A  B".
                if (r.Cells[1].Value != null)
                {
                    r.Cells[2].Value = r.Cells[1].Value.ToString().Trim() +"  " + r.Cells[2].Value.ToString().Trim();
                }
            }
            handDataGridView2.Columns[1].Visible = false;

            tabPage3.Tab.Text = "届出書";
            SetHandGridView(handDataGridView3, "届出書");
            handDataGridView3.Columns[3].HeaderText = string.Empty;
            handDataGridView3.Columns[1].Width = 100;

            tabPage6.Tab.Text = "電子申告";
            SetHandGridView(handDataGridView6, "電子申告");
            handDataGridView6.Columns[1].Visible = false;
            handDataGridView6.Columns[3].HeaderText = string.Empty;

            // Column 0 of the form grid stays hidden for every filing kind; SetHandGridViewSub
            // also hides column 0.
            handDataGridView2.Columns[0].Visible = false;
            // Only non-electronic filings get the colour and black-and-white split of the first
            // row.
            if (DataManager["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.電子通報)
            {
                this.SetHandGridViewSub(handDataGridView2);
            }
            // Tooltips follow the user's configuration rather than always showing.
            this.ultraToolTipManagerBase.Enabled =
                ConfigManager.GetInstance().Setting.IsTooltipShow;
        }

        //帳票選択用、カラー・白黒両方に対応するため１行追加
        private void SetHandGridViewSub(HandDataGridView grid_)
        {
            // Column 5 is hidden and row 0's cell in it is disabled before the copy, so the copied
            // row starts from the same disabled state.
            grid_.Columns[5].Visible = false;
            ((DataGridViewDisableCheckBoxCell)  //強制的に色を消す
                grid_.Rows[0].Cells[5]).EnabledCell = false;

            // Copies row 0 into index 1, so the grid gains exactly one row and the original first
            // form now appears twice.
            grid_.Rows.InsertCopies(0, 1, 1);//1行挿入し行０をコピー

            for (int i = 0; i < grid_.Rows[0].Cells.Count; i++)
            {
                //チェックボックスセル以外
                if (grid_.Rows[0].Cells[i].GetType() == typeof(DataGridViewTextBoxCell))
                {
                    // Text values are copied from row 0 to the new row 1 by hand. Check-box cells
                    // are skipped here, except column 0, which the i == 0 branch sets below.
                    grid_.Rows[1].Cells[i].Value = grid_[i, 0].Value;
                    // Only the column headed 帳票名 gets the suffixes, which tell the two otherwise
                    // identical rows apart: row 0 is marked colour and row 1 black-and-white.
                    if (grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
                    {
                        DataGridViewCell c1 = grid_.Rows[0].Cells[i];
                        c1.Value = c1.Value + "  【カラー】";
                        DataGridViewCell c2 = grid_.Rows[1].Cells[i];
                        c2.Value = c2.Value + "  【白黒】";
                        
                    }
                }
                // The new row's column 0 starts unchecked, and column 0 stays hidden.
                if (i == 0)
                {
                    grid_.Rows[1].Cells[i].Value = false;
                    grid_.Columns[i].Visible = false;
                }
            }
        }

        private void PrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            // Any exception while setting up tabs or loading settings is swallowed, so the dialog
            // still opens. The finally block always resumes the layout suspended here.
            try
            {
                tabPrintList.SuspendLayout();
                // Only tabPage6's tab is touched: it is shown only when Table_K01000.IsHojin is
                // true. The loop stops as soon as that tab is found.
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabPrintList.Tabs)
                {
                    if (tab == tabPage6.Tab)
                    {
                        tab.Visible = Table_K01000.IsHojin(DataManager);
                        break;
                    }
                }
                // The dialog opens on the 申告書 tab.
                tabPrintList.SelectedTab = tabPage2.Tab;
                if (this.DataManager["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.電子通報)
                {
                    // Electronic filings hide the fifth print tab, the same tab the
                    // SelectedTabChanged handler enables or disables.
                    tabPrint.Tabs[4].Visible = false;
                }
                // Picks the settings ID from the taxation type: S01000 if IsIppanKazei is true,
                // otherwise S02000.
                ID = Table_K01000.IsIppanKazei(DataManager) ? "S01000" : "S02000";

                injiSetteiOCR1.LoadSettings(this.DataManager, ID);
            }
            catch
            {
            }
            finally
            {
                tabPrintList.ResumeLayout();
            }
        }
        /// <summary>
        /// Decides whether a form is listed. An ID containing '_' never reaches the switch and is
        /// always rejected, because isPlainId is false and is returned at the end.
        /// </summary>
        protected override bool IsID(String ID_, string form_)
        {
            bool isPlainId = ID_.IndexOf('_') == -1;

            if (isPlainId)
            {
                // For non-electronic filings, forms are chosen by flag values in DataManager.
                // KZDAIR and KZDAIS are exclusive on KZKIHO_T_1_1_11, and S01000 and S02000 are
                // exclusive on K01000_T_1_1_26. Cases that break instead of returning fall through
                // to return false. For example, H01000 with 26 = 0 and 27 = 0 is listed, but with
                // 26 = 1 it breaks and is rejected. IDs not named in the switch are listed.
                if (DataManager["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.電子通報)
                {
                    switch (ID_)
                    {
                        case "K01000":
                        case "KYOTEI":
                            return false;
                        case "KZDAIR":
                            return DataManager["KZKIHO_T_1_1_11"].I == 1;
                        case "KZDAIS":
                            return DataManager["KZKIHO_T_1_1_11"].I == 0;
                        case "S01000":
                            return DataManager["K01000_T_1_1_26"].I == 0;
                        case "S02000":
                            return DataManager["K01000_T_1_1_26"].I == 1;
                        case "H01000":
                            if (DataManager["K01000_T_1_1_26"].I == 0)
                            {
                                return
                                    DataManager["K01000_T_1_1_27"].I == 0;
                            }
                            break;
                        case "H02000":
                            if (DataManager["K01000_T_1_1_26"].I == 0)
                            {
                                return
                                    DataManager["K01000_T_1_1_27"].I == 1;
                            }
                            break;
                        case "H02200":
                            if (DataManager["K01000_T_1_1_26"].I == 0)
                            {
                                return
                                    DataManager["K01000_T_1_1_27"].I == 0;
                            }
                            break;
                        case "H04000":
                            if (DataManager["K01000_T_1_1_26"].I == 1)
                            {
                                return
                                    DataManager["K01000_T_1_1_27"].I == 0;
                            }
                            break;
                        case "H05000":
                            if (DataManager["K01000_T_1_1_26"].I == 1)
                            {
                                return
                                    DataManager["K01000_T_1_1_27"].I == 1;
                            }
                            break;
                        case "H05200":
                            if (DataManager["K01000_T_1_1_26"].I == 1)
                            {
                                return
                                    DataManager["K01000_T_1_1_27"].I == 0;
                            }
                            break;
                        case "H05200_1":
                            return false;
                        case "H05200_2":
                            return false;

                        // M06000 to M14000 alternate on K01000_T_1_1_27, 1 for the even-numbered
                        // group and 0 for the others. All of them also need K01000_T_1_1_29 == 1.
                        case "M01000":
                        case "M02000":
                            return DataManager["K01000_T_1_1_26"].I == 0;
                        case "M03000":
                            return DataManager["K01000_T_1_1_26"].I == 1;
                        case "M04001":
                            return DataManager["K01000_T_1_1_28"].I == 0;
                        case "M05001":
                            return DataManager["K01000_T_1_1_28"].I == 1;
                        case "M06000":
                            if (DataManager["K01000_T_1_1_27"].I == 1)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M07000":
                            if (DataManager["K01000_T_1_1_27"].I == 0)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M08000":
                            if (DataManager["K01000_T_1_1_27"].I == 1)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M09000":
                            if (DataManager["K01000_T_1_1_27"].I == 0)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M10000":
                            if (DataManager["K01000_T_1_1_27"].I == 1)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M10001":
                            if (DataManager["K01000_T_1_1_27"].I == 0)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M11000":
                            if (DataManager["K01000_T_1_1_27"].I == 1)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M12000":
                            if (DataManager["K01000_T_1_1_27"].I == 0)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M13000":
                            if (DataManager["K01000_T_1_1_27"].I == 1)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "M14000":
                            if (DataManager["K01000_T_1_1_27"].I == 0)
                            {
                                return DataManager["K01000_T_1_1_29"].I == 1;
                            }
                            break;
                        case "S03000":
                            return false;

                        case "M16000":
                            return false;

                        default:
                            return true;
                    }
                    return false;
                }
                else
                {
                    // For electronic filings, only KZDAIR and KZDAIS stay conditional. Every form
                    // named in the first switch is rejected, except S03000 and M16000, which are
                    // listed together with any unnamed ID.
                    switch (ID_)
                    {
                        case "KZDAIR":
                            return DataManager["KZKIHO_T_1_1_11"].I == 1;
                        case "KZDAIS":
                            return DataManager["KZKIHO_T_1_1_11"].I == 0;
                        case "K01000":
                        case "KYOTEI":
                        case "S01000":
                        case "S02000":
                        case "H01000":
                        case "H02000":
                        case "H02200":
                        case "H04000":
                        case "H05000":
                        case "H05200":
                        case "H05200_1":
                        case "H05200_2":
                        case "M01000":
                        case "M02000":
                        case "M03000":
                        case "M04001":
                        case "M05001":
                        case "M06000":
                        case "M07000":
                        case "M08000":
                        case "M09000":
                        case "M10000":
                        case "M10001":
                        case "M11000":
                        case "M12000":
                        case "M13000":
                        case "M14000":
                            return false;

                        case "S03000":
                        case "M16000":
                            return true;
                        default:
                            return true;
                    }
                }
            }
            return isPlainId;
        }

        protected override int OnPrintOut()
        {
            // Settings are saved before the base print runs, so they are stored even if the base
            // print throws. The returned value is whatever the base returns.
            injiSetteiOCR1.SaveSettings(this.DataManager,true);
            return base.OnPrintOut();
        }
        #region 抽象部品実装：帳票ロード処理
        /// <summary>
        /// 帳票プリントオブジェクトのロード
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <returns>プリントクラスを返す</returns>
        protected override PrintClass LoadPrintClass(String ID_)
        {
            // Builds the print object for a form ID through PrintShohi, using this dialog's
            // DataManager.
            return PrintShohi.Load(ID_, DataManager);
        }
        #endregion
        
        #region ヘルプ表示
        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the same PDF help as the help button.
            if (Keys.F1 == e.KeyCode)
            {
                //PDFヘルプを開く
                ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_PRINT_WHITE);
            }
        }
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            //PDFヘルプを開く
            ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_PRINT_WHITE);
        }
        #endregion

        #region ０４０－０２８　２０１７年初版

        private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            buttonAllSelect.Enabled = tabPrintList.SelectedTab.Index != 2;
            // The later branches decide the final state. The fifth print tab ends up enabled only
            // when tab 1 is selected. The select-all button ends up disabled only when tab 3
            // (電子申告) is selected.
            tabPrint.Tabs[4].Enabled = true; //印字タブ　
            buttonAllSelect.Enabled = true;

            if (tabPrintList.SelectedTab == tabPrintList.Tabs[1])
            {
                tabPrint.Tabs[4].Enabled = true;//印字タブ　
            }
            else if (tabPrintList.SelectedTab == tabPrintList.Tabs[3])//電子申告
            {
                tabPrint.Tabs[4].Enabled = false;//印字タブ　
                buttonAllSelect.Enabled = false;
            }
            else
            {
                tabPrint.Tabs[4].Enabled = false;//印字タブ　
            }
        }
        #endregion

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Saves the print settings into DataManager with the same call used before printing,
            // so choices made in the dialog are kept when it is closed.
            injiSetteiOCR1.SaveSettings(this.DataManager, true);
        }
    }
}
