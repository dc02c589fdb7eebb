/*
 * Shows messages from an XML catalog in a simple dialog and reports which button was pressed.
 * MessageManager loads the catalog's Message table once. MessageShow finds a row by ID, fills in
 * its text and passes the title, icon and button names to MessageForm.Show, which builds a modal
 * form with one button per name and returns the pressed name. The caller gets the ID with that
 * name appended, so one string comparison tells both apart. SimpleMessageShow bypasses the
 * catalog, and DialogProgress2 only forwards to MessageShow.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>メッセージのアイコン</summary>
    public enum MessageIconType
    {
        Information,
        Question,
        Warning,
        Error,
        SystemError,
    }

    /// <summary>
    ///   メッセージカタログ（Message 表: ID, Title, Text, Icon, Buttons）からメッセージを表示します。
    ///   Text の {0}, {1} … に引数が入り、Buttons は "OK,Cancel" のようにボタン名を並べます。
    ///   結果は ID + 押したボタン名（例 "SHOHI004OK"）です。
    /// </summary>
    public class MessageManager
    {
        /// <summary>
        /// The catalog's Message table; every lookup filters this table.
        /// </summary>
        private readonly DataTable messages;

        /// <summary>フレームワーク共通のカタログ</summary>
        public MessageManager()
            : this(typeof(MessageManager).Assembly.GetManifestResourceStream("Hand.Fendevio.Lambda.Messages.xml"))
        {
        }

        /// <summary>カタログ（XML）を読み込みます</summary>
        public MessageManager(Stream catalog_)
        {
            // The parameterless constructor passes this assembly's embedded catalog resource;
            // ReadXml loads the whole catalog once, and only the Message table is kept.
            DataSet set = new DataSet();
            set.ReadXml(catalog_);
            messages = set.Tables["Message"];
        }

        /// <summary>ID のメッセージを表示し、ID + ボタン名を返します</summary>
        public string MessageShow(string messageId_, params string[] args_)
        {
            // Single quotes are doubled so an ID containing ' stays one string literal in the
            // Select expression; only the first matching row is used.
            DataRow[] rows = messages.Select("ID = '" + messageId_.Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                throw new LambdaException("メッセージがありません: " + messageId_);
            }
            DataRow row = rows[0];
            // A null args_ becomes an empty array, so a text without placeholders still formats.
            string text = string.Format(row["Text"].ToString(), args_ ?? new string[0]);
            // Icon must be a MessageIconType member name such as "Warning"; Enum.Parse throws on
            // any other text.
            MessageIconType icon = (MessageIconType)Enum.Parse(typeof(MessageIconType), row["Icon"].ToString());
            // For example, Buttons "OK,Cancel" and a click on Cancel give messageId_ + "Cancel".
            return messageId_ + MessageForm.Show(row["Title"].ToString(), text, null, icon,
                row["Buttons"].ToString().Split(','));
        }

        /// <summary>カタログを使わずにメッセージを表示します（ボタンは OK だけ）</summary>
        public static void SimpleMessageShow(string title_, string message_, string detail_, string source_, MessageIconType icon_)
        {
            // The detail text is source_, a line break and detail_; it is never empty, so the
            // detail box is always shown.
            MessageForm.Show(title_, message_, source_ + Environment.NewLine + detail_, icon_, new string[] { "OK" });
        }
    }

    /// <summary>メッセージの画面。押されたボタンの名前が結果になります。</summary>
    public class MessageForm : Form
    {
        private string answer;

        public MessageForm(string title_, string message_, string detail_, MessageIconType icon_, string[] buttons_)
        {
            Text = title_;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.FlowDirection = FlowDirection.TopDown;
            panel.AutoSize = true;
            Label icon = new Label();
            icon.AutoSize = true;
            icon.Text = "[" + icon_ + "]";
            // Error and SystemError show in red; the icon is drawn as its name in brackets.
            icon.ForeColor = icon_ == MessageIconType.Error || icon_ == MessageIconType.SystemError ? Color.Red : SystemColors.ControlText;
            panel.Controls.Add(icon);
            Label message = new Label();
            message.AutoSize = true;
            message.MaximumSize = new Size(600, 0);
            message.Text = message_;
            panel.Controls.Add(message);
            if (!string.IsNullOrEmpty(detail_))
            {
                TextBox detail = new TextBox();
                detail.Multiline = true;
                detail.ReadOnly = true;
                detail.ScrollBars = ScrollBars.Vertical;
                detail.Size = new Size(560, 120);
                detail.Text = detail_;
                panel.Controls.Add(detail);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.AutoSize = true;
            // buttons_ needs at least one name, because its last name is read as the default
            // answer.
            foreach (string name in buttons_)
            {
                Button button = new Button();
                button.Text = name;
                button.Name = name;
                // Each loop pass declares its own button, so each handler records its own text.
                button.Click += delegate { answer = button.Text; Close(); };
                buttons.Controls.Add(button);
                // The first button answers Enter; the last button named "Cancel" or "No" answers
                // Esc.
                if (AcceptButton == null)
                {
                    AcceptButton = button;
                }
                if (name == "Cancel" || name == "No")
                {
                    CancelButton = button;
                }
            }
            panel.Controls.Add(buttons);
            Controls.Add(panel);
            // 閉じるボタンで閉じた時は最後のボタン（取消）
            answer = buttons_[buttons_.Length - 1];
        }

        /// <summary>押されたボタンの名前</summary>
        public string Answer
        {
            get { return answer; }
        }

        /// <summary>メッセージを表示して、押されたボタンの名前を返します</summary>
        public static string Show(string title_, string message_, string detail_, MessageIconType icon_, string[] buttons_)
        {
            // Answer is read before the using block disposes the form.
            using (MessageForm form = new MessageForm(title_, message_, detail_, icon_, buttons_))
            {
                form.ShowDialog();
                return form.Answer;
            }
        }
    }

    /// <summary>処理中の画面からメッセージを表示します</summary>
    public class DialogProgress2
    {
        /// <summary>メッセージを表示し、ID + ボタン名を返します</summary>
        public string MessageShow(MessageManager messageManager_, string messageId_, string[] args_)
        {
            return messageManager_.MessageShow(messageId_, args_);
        }
    }
}
