/*
 * Lists data files with a tool bar. When the user opens a selection, it stores the chosen file
 * names in SelectedFiles and ends the dialog with OK. The Open tool and the list's DataActivate
 * event both call OpenProc, so a double-clicked row behaves the same as the tool. IsShowOldBanData
 * must be set before the form loads, because OnLoad adjusts the system filter once, just before it
 * calls the base OnLoad.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   申告データを開く画面の基底クラスです。「Open」ツール（または行のダブルクリック）で
    ///   選んだデータのファイルを SelectedFiles に入れ、OK で閉じます。
    /// </summary>
    public class FormOpenBase : FormDataListBase
    {
        public FormOpenBase()
        {
            Text = "開く";
            AddTool("Open", "開く(&O)", "選んだ申告データを開きます");
            AddCommonTools();
            userControlDataList1.DataActivate += delegate { OpenProc(); };
            // Starts as an empty array rather than null, so callers can read Length after a
            // cancel.
            SelectedFiles = new string[0];
        }

        /// <summary>前の版のデータも表示するか（標準の条件の版の下限を外します）</summary>
        public bool IsShowOldBanData { get; set; }

        /// <summary>ヘルプツールで開くヘルプのページ（0 なら開きません）</summary>
        public int HelpPageNo { get; set; }

        /// <summary>Open で選んだ申告データファイル</summary>
        public string[] SelectedFiles { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            FilterItem item = userControlDataList1.SystemFilter.FilterItems[0];
            if (IsShowOldBanData && item.FilterDetails.Count > 0)
            {
                // Setting the first detail's lower bound to 0 lets data of any 版 pass that limit.
                item.FilterDetails[0].IntMin = 0;
            }
            base.OnLoad(e);
        }

        protected override void ToolClickProc(string key_)
        {
            if (key_ == "Open")
            {
                OpenProc();
            }
            else if (key_ == "ヘルプ" && HelpPageNo > 0)
            {
                ShowHelp.ShowPDFHelp(HelpPageNo);
            }
            base.ToolClickProc(key_);
        }

        private void OpenProc()
        {
            List<string> files = new List<string>();
            foreach (FendevioData data in userControlDataList1.SelectedDatas)
            {
                files.Add(data.FileName);
            }
            // With nothing selected, the dialog stays open and SelectedFiles keeps its previous
            // value.
            if (files.Count > 0)
            {
                SelectedFiles = files.ToArray();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
