using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    /// <summary>検索ダイアログを表示する処理</summary>
    public delegate void InvokeSearchFormShow();
    /// <summary>オプションダイアログを表示する処理</summary>
    public delegate void InvokeOptionFormShow();

    /// <summary>
    ///   データ一覧画面の基底クラスです。ツールバー、データフォルダのツリー（userControlFolderTree）、
    ///   選んだフォルダの申告データ一覧（userControlDataList1）を持ちます。
    /// </summary>
    public class FormDataListBase : Form
    {
        private readonly IContainer baseComponents = new Container();

        public UltraToolbarsManager ultraToolbarsManager1;
        public UserControlDataList userControlDataList1;
        public UserControlFolderTree userControlFolderTree;

        /// <summary>「検索」で呼ぶ処理（派生クラスが設定します）</summary>
        protected InvokeSearchFormShow SearchFormShow;
        /// <summary>「オプション」で呼ぶ処理（派生クラスが設定します）</summary>
        protected InvokeOptionFormShow OptionFormShow;

        private MessageManager messageMan;

        public FormDataListBase()
        {
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(984, 669);

            userControlDataList1 = new UserControlDataList();
            userControlDataList1.Dock = DockStyle.Fill;
            userControlFolderTree = new UserControlFolderTree();
            userControlFolderTree.Dock = DockStyle.Left;
            userControlFolderTree.Width = 223;
            userControlFolderTree.FolderSelected += delegate
            {
                userControlDataList1.Folder = userControlFolderTree.SelectedFolder;
            };
            Controls.Add(userControlDataList1);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(userControlFolderTree);

            ultraToolbarsManager1 = new UltraToolbarsManager(baseComponents);
            ultraToolbarsManager1.DockWithinContainer = this;
            ultraToolbarsManager1.ToolClick += delegate(object sender_, ToolClickEventArgs e_) { ToolClickProc(e_.Tool.Key); };
        }

        /// <summary>検索・オプション・ヘルプのツールを加えます</summary>
        protected void AddCommonTools()
        {
            AddTool("検索", "検索(&S)", "条件に合うデータだけを表示します");
            AddTool("オプション", "オプション(&P)", "オプションを設定します");
            AddTool("ヘルプ", "ヘルプ(&H)", "ヘルプを表示します");
        }

        protected void AddTool(string key_, string caption_, string toolTipText_)
        {
            ButtonTool tool = new ButtonTool(key_);
            ultraToolbarsManager1.Tools.Add(tool);
            tool.SharedProps.Caption = caption_;
            tool.SharedProps.ToolTipText = toolTipText_;
        }

        /// <summary>メッセージカタログ</summary>
        protected MessageManager MessageMan
        {
            get
            {
                if (messageMan == null)
                {
                    messageMan = new MessageManager();
                }
                return messageMan;
            }
        }

        /// <summary>データフォルダ（無ければ作ります）をツリーに表示します</summary>
        protected override void OnLoad(EventArgs e)
        {
            ultraToolbarsManager1.Tools["検索"].SharedProps.Visible = SearchFormShow != null;
            ultraToolbarsManager1.Tools["オプション"].SharedProps.Visible = OptionFormShow != null;
            ShowDataFolder();
            base.OnLoad(e);
        }

        private void ShowDataFolder()
        {
            string folder = ConfigManager.GetInstance().Setting.DataFolder;
            Directory.CreateDirectory(folder);
            userControlFolderTree.SetRootFolder(folder);
        }

        /// <summary>ツールをクリックした時の処理</summary>
        protected virtual void ToolClickProc(string key_)
        {
            if (key_ == "検索" && SearchFormShow != null)
            {
                SearchFormShow();
            }
            else if (key_ == "オプション" && OptionFormShow != null)
            {
                OptionFormShow();
            }
        }

        /// <summary>検索ダイアログを表示し、OK なら検索条件で一覧を絞り込みます</summary>
        protected void SearchFormShowProc(FormSearchBase f_)
        {
            if (f_.ShowDialog(this) == DialogResult.OK && f_.SearchFilter != null)
            {
                userControlDataList1.SystemFilter.Select(f_.SearchFilter);
            }
        }

        /// <summary>オプションダイアログを表示し、OK なら設定を保存してデータフォルダを表示し直します</summary>
        protected void OptionFormShowProc(FormOptionSettingBase f_)
        {
            if (f_.ShowDialog(this) == DialogResult.OK)
            {
                ConfigManager.GetInstance().Save();
                ShowDataFolder();
            }
        }

        /// <summary>一覧のプレビュー（派生クラスで実装）</summary>
        protected virtual void DataListPreview(DataSet dataSet_)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
