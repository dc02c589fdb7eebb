/*
 * Adds the status check and edit command to the File menu, after a separator. The command runs
 * through MenuProc and opens FormStatusEdit as a modal dialog, which is disposed when it closes.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   メインウィンドウ：ステータスチェック＆編集
    ///   （予定申告・修正申告データ作成の画面はファイルメニューの変換から開きます）
    /// </summary>
    public partial class FormMain
    {
        private void ListsMenuSetting()
        {
            menuFile.DropDownItems.AddRange(new ToolStripItem[] {
                new ToolStripSeparator(),
                new ToolStripMenuItem("ステータスチェック＆編集(&T)...", null, delegate { MenuProc(StatusEdit); }) });
        }

        /// <summary>申告データのステータスを確かめ、書き換える画面を開きます</summary>
        private void StatusEdit()
        {
            using (FormStatusEdit f = new FormStatusEdit())
            {
                f.ShowDialog(this);
            }
        }
    }
}
