/*
 * Checks the help and version features: opening the PDF help at a page over DDE, and the version
 * dialog's list of modules and schema files. While SHOHI_DDE_LOG names a file, the DDE commands
 * are written to that file, which the test reads back and then deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.Shohi26;
using Xunit;

namespace Shohi26.Tests
{
    public class HelpTests
    {
        [Fact]
        public void ShowPDFHelpOpensTheHelpAtThePage()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("SHOHI_DDE_LOG", log);
            try
            {
                // Pages are passed one-based and sent zero-based, so 78 gives DocGoTo at 77, while
                // 0 only opens the document with no DocGoTo line.
                ShowHelp.ShowPDFHelp(78);
                ShowHelp.ShowPDFHelp(0);
                string pdf = Path.Combine(Application.StartupPath, "Shohi26Help.pdf");
                Assert.Equal(new[]
                {
                    "EXECUTE [DocOpen(\"" + pdf + "\")]",
                    "EXECUTE [DocGoTo(\"" + pdf + "\",77)]",
                    "EXECUTE [DocOpen(\"" + pdf + "\")]",
                }, File.ReadAllLines(log).Where(l => l.StartsWith("EXECUTE")));
                Assert.True(File.Exists(pdf));
            }
            finally
            {
                // Cleared in finally because environment variables are process-wide and would
                // still affect DDE in later tests.
                Environment.SetEnvironmentVariable("SHOHI_DDE_LOG", null);
                File.Delete(log);
            }
        }

        [Fact]
        public void VersionInfoListsModulesAndSchemaFiles()
        {
            // The version text is comma-separated name and version pairs, so fields 0 and 1 are
            // the first pair and fields 8 and 9 the fifth.
            string[] fields = SchemaUtility.GetSchemaFileVersion(null).Split(',');
            Assert.Equal(new[] { "Schema.xml", "1.0.0.0", "nondefault.xml", "1.0.0.0" },
                         new[] { fields[0], fields[1], fields[8], fields[9] });

            List<string> messages = new List<string>();
            // Any MessageForm shown while the dialog loads is recorded and closed, so an error
            // message cannot block the test, and the list must stay empty.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (MessageForm m in Application.OpenForms.OfType<MessageForm>().ToList())
                {
                    messages.Add(m.Text);
                    m.Close();
                }
            };
            answer.Start();
            using (FormVersionInfo form = new FormVersionInfo(new DataManager()))
            {
                form.Show();
                // Show is not modal and returns after the form has loaded, so the timer is no
                // longer needed when the list is read.
                answer.Stop();
                ListView list = form.Controls.OfType<ListView>().Single();
                Assert.Equal(new[]
                {
                    "Lambda2.dll 2.0.7.1", "FendevioCommon2.dll 2.0.5.0", "FendevioShared26.dll 1.0.0.0",
                    "ShohiPrn26.dll 1.0.0.0", "SchemaCheck.dll 1.0.0.0", "Schema.xml 1.0.0.0", "nondefault.xml 1.0.0.0",
                }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
            }
            Assert.Empty(messages);
        }
    }
}
