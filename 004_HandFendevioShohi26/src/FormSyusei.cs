/*
 * Window titled 修正申告データ作成 (amended-return data creation), built on the base open form. On load it
 * renames the Open tool, adds a full-match test on the X_SHINKOKUKBNkubunCD tag to the first
 * system filter and selects that filter. The search and option dialogs are routed to this
 * program's forms, previews go through PrintShohi, and both the help tool and F1 open the same PDF
 * help.
 */
using System;
using System.Data;
using System.Windows.Forms;

#region 追加using文
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinToolbars;
#endregion

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 修正申告データ作成
    /// </summary>
    /// <category>修正申告データ作成</category>
    public partial class FormSyusei : Hand.Fendevio.Lambda.FormOpenBase
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSyusei()
        {
            InitializeComponent();
            // True here, as in FormYotei, while FormStatusEdit passes false.
            FormMain.DataListSetting(this.userControlDataList1, true);

            SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
            OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);
        }
        #endregion

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSyusei_Load(object sender, EventArgs e)
        {
            // Every step sits in a try with an empty catch. A missing "Open" tool or an empty
            // FilterItems list throws, and the window then opens with only the steps that ran
            // before the failure and shows no message.
            try
            {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "修正申告データを作成します";

                // Index 0 is the first system filter. The new detail is added to this same object,
                // which is then added to the list and selected.
                FilterItem item = userControlDataList1.SystemFilter.FilterItems[0];

                FilterDetail detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.StringData;
                detail.FilterType = StringFilterType.FullMatch;
                detail.ITTagName = "X_SHINKOKUKBNkubunCD";

                // A full match on the final-return kind code limits the list to the returns that
                // can be amended.
                detail.CheckString = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.ShinkokuSyuusei).ToString();
                item.FilterDetails.Add(detail);

                userControlDataList1.SystemFilter.FilterItems.Add(item);

                // Select is called only after the detail is attached, so the chosen filter already
                // contains the code test.
                userControlDataList1.SystemFilter.Select(item);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 検索ダイアログを呼び出す（引数ありメソッド）
        /// </summary>
        private void SearchFormShowProcCall()
        {
            // Each dialog lives only for the base call, and the using block disposes it when
            // SearchFormShowProc returns.
            using (FormSearch f = new FormSearch())
            {
            base.SearchFormShowProc(f);
            }
        }

        /// <summary>
        /// オプションダイアログを呼び出す（引数ありメソッド）
        /// </summary>
        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting f = new FormOptionSetting())
            {
            base.OptionFormShowProc(f);
            }
        }

        /// <summary>
        /// ツールをクリックした時の処理（プレビュー、印刷、ヘルプ対応済み）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the "ヘルプ" key is handled; any other tool key does nothing here.
            switch (e.Tool.Key)
            {
                case "ヘルプ":
                    ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_SHUSEI);
                    break;
            }
        }

        /// <summary>
        /// 一覧のプレビューを処理する （派生クラスで実装）
        /// </summary>
        /// <param name="_dataSet">一覧データ</param>
        protected override void DataListPreview(System.Data.DataSet _dataSet)
        {
            try
            {
                PrintShohi p = new PrintShohi(_dataSet, MessageMan);

                // 一覧
                p.Preview("DATLST", 
                          -1);
            }
            catch (Exception ex)
            {
                // As in FormStatusEdit, the error is shown in a plain message box and not
                // rethrown.
                MessageBox.Show(string.Format("表示できません。\n{0}", ex.Message),
                                "エラー《プレビュー》",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyDownイベント
        /// <para>F1でヘルプを開く</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSyusei_KeyDown(object sender, KeyEventArgs e)
        {
            // Opens the same help document as the toolbar "ヘルプ" tool, so both paths lead to one
            // place.
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_SHUSEI);
            }
        }
    }
}
