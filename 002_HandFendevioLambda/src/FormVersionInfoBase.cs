using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バージョン情報の画面の基本クラス。
    /// 製品名、プログラムのバージョン、著作権年とモジュールのバージョンの一覧を表示します。
    /// </summary>
    public class FormVersionInfoBase : Form
    {
        private readonly Label labelProductName = new Label();
        private readonly Label labelProductVersion = new Label();
        private readonly Label labelCopyRight = new Label();
        private readonly ListView listModule = new ListView();
        private readonly Button buttonOK = new Button();
        /// <summary>
        /// Holds the version without the label's prefix, so the getter returns exactly what was
        /// set.
        /// </summary>
        private string productVersion;

        /// <summary>申告データ（開いていなければ null）</summary>
        public DataManager DM { get; set; }

        /// <summary>製品名</summary>
        public new string ProductName
        {
            // Hides Form.ProductName, which would describe the running assembly, and uses the
            // label text instead.
            get { return labelProductName.Text; }
            set { labelProductName.Text = value; }
        }

        /// <summary>プログラムのバージョン</summary>
        public new string ProductVersion
        {
            get { return productVersion; }
            set
            {
                productVersion = value;
                labelProductVersion.Text = "バージョン " + value;
            }
        }

        /// <summary>著作権年</summary>
        public string CopyRightYear
        {
            set { labelCopyRight.Text = string.Format("Copyright (C) {0}", value); }
        }

        public FormVersionInfoBase()
        {
            Text = "バージョン情報";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            foreach (Label label in new Label[] { labelProductName, labelProductVersion, labelCopyRight })
            {
                label.Dock = DockStyle.Top;
                label.Height = 28;
                label.Padding = new Padding(12, 6, 12, 0);
            }
            listModule.Dock = DockStyle.Fill;
            listModule.View = View.Details;
            listModule.FullRowSelect = true;
            listModule.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listModule.Columns.Add("モジュール", 320);
            listModule.Columns.Add("バージョン", 200);

            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Panel panelButton = new Panel();
            panelButton.Dock = DockStyle.Bottom;
            panelButton.Height = 44;
            // The panel still has its default width here, before docking sizes it; the Top|Right
            // anchor then keeps the button's right edge 12 pixels from the panel's right edge (x =
            // width - 96, 84 wide).
            buttonOK.SetBounds(panelButton.Width - 96, 10, 84, 26);
            panelButton.Controls.Add(buttonOK);
            AcceptButton = buttonOK;
            // Both Enter and Esc close the form through the OK button with DialogResult.OK.
            CancelButton = buttonOK;

            // Fill を先に追加し、上端のラベルは下から順に追加します
            Controls.Add(listModule);
            Controls.Add(labelCopyRight);
            Controls.Add(labelProductVersion);
            Controls.Add(labelProductName);
            // Added last, so it is docked first and claims the bottom edge before the labels and
            // the list.
            Controls.Add(panelButton);
        }

        /// <summary>
        /// モジュールのバージョンを一覧に追加します。
        /// </summary>
        /// <param name="moduleName_">モジュール名</param>
        /// <param name="version_">バージョン（null は空欄）</param>
        public void ModuleVersionAdd(string moduleName_, string version_)
        {
            // The first string becomes the item text in the モジュール column and the second its
            // sub-item in the バージョン column.
            listModule.Items.Add(new ListViewItem(new string[] { moduleName_, version_ ?? string.Empty }));
        }
    }
}
