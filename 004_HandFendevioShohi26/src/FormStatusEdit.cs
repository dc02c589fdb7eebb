/*
 * Status check and edit list window. It configures the shared data list, points the base class's
 * search and option dialog slots at this program's own dialogs, and prints a list preview through
 * PrintShohi, reporting any failure in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

#region 追加using文
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinToolbars;
#endregion

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// ステータスチェック＆編集
    /// </summary>
    /// <category>ステータスチェック＆編集</category>
    public partial class FormStatusEdit : Hand.Fendevio.Lambda.FormStatusEditBase
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormStatusEdit()
        {
            InitializeComponent();
            // Passes false where FormSyusei and FormYotei pass true, so this list is set up
            // differently from those two windows.
            FormMain.DataListSetting(this.userControlDataList1, false);

            // The delegates bind the base class's dialog slots to the two methods below, which
            // create and dispose the concrete dialogs.
            SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
            OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);
        }
        #endregion

        #region ダイアログを呼び出す（引数ありメソッド）
        /// <summary>
        /// 検索ダイアログを呼び出す（引数ありメソッド）
        /// </summary>
        private void SearchFormShowProcCall()
        {
            // The dialog is disposed as soon as SearchFormShowProc returns, so the base has to
            // finish reading it within that call.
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
        #endregion

        /// <summary>
        /// ツールをクリックした時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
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
                // The exception is shown and not rethrown, so a failed preview leaves the list
                // window open and usable.
                MessageBox.Show(string.Format("表示できません。\n{0}", ex.Message),
                                "エラー《プレビュー》",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
    }
}
