using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   フォルダの申告データ一覧。１ファイルが１行（FendevioData）で、列は AddColumn で決めた見出し項目です。
    ///   SystemFilter で選んだ条件に合うデータだけを表示します。
    /// </summary>
    public class UserControlDataList : UserControl
    {
        /// <summary>申告データファイルの拡張子</summary>
        public const string DataFileExtension = ".xml";

        private readonly ListView listView = new ListView();
        private readonly List<string[]> columnTags = new List<string[]>();
        private readonly List<FendevioData> datas = new List<FendevioData>();
        private string folder;

        public UserControlDataList()
        {
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            listView.FullRowSelect = true;
            listView.HideSelection = false;
            listView.MultiSelect = false;
            listView.Columns.Add("ファイル名", 140);
            listView.ItemActivate += delegate
            {
                if (DataActivate != null)
                {
                    DataActivate(this, EventArgs.Empty);
                }
            };
            Controls.Add(listView);
            SystemFilter = new SystemFilter();
            SystemFilter.SelectedChanged += delegate { ShowList(); };
        }

        public bool MultiSelect
        {
            get { return listView.MultiSelect; }
            set { listView.MultiSelect = value; }
        }

        public SystemFilter SystemFilter { get; private set; }

        /// <summary>行をダブルクリック（Enter）した時</summary>
        public event EventHandler DataActivate;

        /// <summary>一覧にするフォルダ。設定すると読み直します。</summary>
        public string Folder
        {
            get { return folder; }
            set
            {
                folder = value;
                Reload();
            }
        }

        /// <summary>列を加えます。複数の見出し項目は "/" で繋いで表示します。</summary>
        public void AddColumn(string caption_, int width_, params string[] tags_)
        {
            listView.Columns.Add(caption_, width_);
            columnTags.Add(tags_);
        }

        /// <summary>フォルダの申告データファイルを読み直します。読めないファイルは一覧にしません。</summary>
        public void Reload()
        {
            datas.Clear();
            if (folder != null && Directory.Exists(folder))
            {
                string[] files = Directory.GetFiles(folder, "*" + DataFileExtension);
                Array.Sort(files);
                foreach (string file in files)
                {
                    try
                    {
                        datas.Add(new FendevioData(file));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            ShowList();
        }

        /// <summary>表示しているデータ</summary>
        public FendevioData[] Datas
        {
            get { return ToDatas(listView.Items); }
        }

        /// <summary>選んでいるデータ</summary>
        public FendevioData[] SelectedDatas
        {
            get { return ToDatas(listView.SelectedItems); }
        }

        private static FendevioData[] ToDatas(System.Collections.IList items_)
        {
            List<FendevioData> result = new List<FendevioData>();
            foreach (ListViewItem item in items_)
            {
                result.Add((FendevioData)item.Tag);
            }
            return result.ToArray();
        }

        private void ShowList()
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            foreach (FendevioData data in datas)
            {
                if (SystemFilter.SelectedItem != null && !SystemFilter.SelectedItem.IsMatch(data))
                {
                    continue;
                }
                ListViewItem item = new ListViewItem(Path.GetFileName(data.FileName));
                item.Tag = data;
                foreach (string[] tags in columnTags)
                {
                    List<string> values = new List<string>();
                    foreach (string tag in tags)
                    {
                        if (data.ItItems[tag] != string.Empty)
                        {
                            values.Add(data.ItItems[tag]);
                        }
                    }
                    item.SubItems.Add(values.Count == tags.Length ? string.Join("/", values.ToArray()) : string.Join("", values.ToArray()));
                }
                listView.Items.Add(item);
            }
            listView.EndUpdate();
        }
    }
}
