/*
 * Hides the subdirectory option and the amendment checkbox when the search dialog loads; every
 * other search panel keeps its layout from the designer and the base form.
 */
using System;
using System.Windows.Forms;

#region using追加部分
using Hand.Fendevio.Lambda;
#endregion

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 検索
    /// </summary>
    /// <category>検索</category>
    public partial class FormSearch : Hand.Fendevio.Lambda.FormSearchBase
    {
        /// <summary>
        ///  起動時の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSearch_Load(object sender, EventArgs e)
        {
            panel_SubDirectoryCheck.Visible = false;
            // The box is cleared before it is hidden, so an invisible checkbox never carries a
            // checked state into a search.
            checkSyusei.Checked = false;
            checkSyusei.Visible = false;
        }

        public FormSearch()
        {
            InitializeComponent();
        }
    }
}
