/*
 * Keeps input sheets as MDI children, each named formID_ + "_" + group_, so only one sheet per
 * form and menu group is open at a time. ChildFormOpen first looks for an open child with that
 * name and brings it to the front. Only when there is none does it ask CreateChildForm, which a
 * derived main window overrides, for a new sheet; it then names, captions, parents and shows that
 * sheet. ChildFormClose finds sheets by the same composed name.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   製品のメインウィンドウの基底クラス（MDI 親ウィンドウ）です。
    ///   入力シートは帳票ID と帳票メニューのグループから「帳票ID_グループ」の名前で開きます。
    /// </summary>
    public class FormMainBase : Form
    {
        public FormMainBase()
        {
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1024, 720);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        ///   入力シートを開きます。同じ名前のシートが開いていれば、それを前に出します。
        /// </summary>
        /// <param name="formID_">帳票ID</param>
        /// <param name="group_">帳票メニューのグループ（KIHON, SINKOKU, TODOKE, DENSHI）</param>
        /// <param name="caption_">ウィンドウのタイトル</param>
        /// <returns>シート（この帳票のシートがなければ null）</returns>
        public FormMDIBase ChildFormOpen(string formID_, string group_, string caption_)
        {
            // The same form ID in two groups gives two separate sheets.
            string name = formID_ + "_" + group_;
            foreach (Form child in MdiChildren)
            {
                if (child.Name == name)
                {
                    child.Activate();
                    // If the matching child is not a FormMDIBase, the cast gives null even though
                    // a window was activated.
                    return child as FormMDIBase;
                }
            }
            FormMDIBase sheet = CreateChildForm(formID_);
            if (sheet != null)
            {
                sheet.Name = name;
                sheet.Text = caption_;
                // The name is set before the sheet is shown because later lookups compare it, and
                // setting MdiParent is what makes the sheet appear in MdiChildren.
                sheet.MdiParent = this;
                sheet.Show();
            }
            return sheet;
        }

        /// <summary>
        ///   帳票ID の入力シートを作ります。製品のメインウィンドウが実装します。
        /// </summary>
        /// <returns>シート（この帳票のシートがなければ null）</returns>
        protected virtual FormMDIBase CreateChildForm(string formID_)
        {
            return null;
        }

        /// <summary>
        ///   名前（帳票ID_グループ、例 "S01000_SINKOKU"）の入力シートが開いていれば閉じます。
        /// </summary>
        public void ChildFormClose(string childFormName_)
        {
            foreach (Form child in MdiChildren)
            {
                if (child.Name == childFormName_)
                {
                    child.Close();
                }
            }
        }
    }
}
