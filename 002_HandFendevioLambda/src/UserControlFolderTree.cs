/*
 * Shows a folder and all its subfolders as a tree, each node holding its full path in Tag, and
 * raises FolderSelected whenever the selection changes. SetRootFolder reads the whole tree from
 * disk once.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>データフォルダとその下のフォルダのツリー</summary>
    public class UserControlFolderTree : UserControl
    {
        private readonly TreeView treeView = new TreeView();

        public UserControlFolderTree()
        {
            treeView.Dock = DockStyle.Fill;
            treeView.HideSelection = false;
            treeView.AfterSelect += delegate
            {
                if (FolderSelected != null)
                {
                    FolderSelected(this, EventArgs.Empty);
                }
            };
            Controls.Add(treeView);
        }

        /// <summary>フォルダを選んだ時</summary>
        public event EventHandler FolderSelected;

        /// <summary>選んでいるフォルダ</summary>
        public string SelectedFolder
        {
            get { return treeView.SelectedNode == null ? null : (string)treeView.SelectedNode.Tag; }
        }

        /// <summary>ツリーの根のフォルダ。設定するとツリーを作り直して根を選びます。</summary>
        public void SetRootFolder(string folder_)
        {
            treeView.Nodes.Clear();
            TreeNode root = AddNode(treeView.Nodes, folder_);
            root.Expand();
            // Setting the selection raises AfterSelect, so listeners get FolderSelected for the
            // root right away.
            treeView.SelectedNode = root;
        }

        private static TreeNode AddNode(TreeNodeCollection nodes_, string folder_)
        {
            // Trimming a trailing separator makes a path such as C:\data\ show as data rather than
            // as a blank node.
            TreeNode node = nodes_.Add(Path.GetFileName(folder_.TrimEnd(Path.DirectorySeparatorChar)));
            node.Tag = folder_;
            // Recursion covers every level. A subfolder that cannot be read makes GetDirectories
            // throw, which aborts SetRootFolder.
            foreach (string sub in Directory.GetDirectories(folder_))
            {
                AddNode(node.Nodes, sub);
            }
            return node;
        }
    }
}
