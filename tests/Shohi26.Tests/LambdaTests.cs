/*
 * Unit tests for the Lambda library: how DataManager fields are written and rolled back, the help
 * page numbers for the tax accountant dialogs, and the DDE client used to drive the PDF viewer.
 * DataItemChanged handlers run during an SC assignment, so a handler that throws undoes the write.
 */
using System;
using System.IO;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Shohi26.Tests
{
    public class LambdaTests
    {
        [Fact]
        public void DataItemWritesThroughItsOwnerWithEventAndRollBack()
        {
            DataManager d = new DataManager();
            DataItemEventArgs seen = null;
            // The handler records every event but throws only when the new value is "bad", which
            // the later steps use to check rollback.
            d.DataItemChanged += (s, e) => { seen = (DataItemEventArgs)e; if (d["A00000_T_1"].S == "bad") throw new InvalidOperationException(); };

            d["A00000_T_1"].SC = "10";
            Assert.Equal("A00000_T_1", seen.fieldName);
            // A field never set reads as the empty string, as the event's oldValue shows.
            Assert.Equal("", seen.oldValue);
            Assert.True(d.Modified);

            // The exception reaches the caller and the field keeps its previous value 10.
            Assert.Throws<InvalidOperationException>(() => d["A00000_T_1"].SC = "bad");
            Assert.Equal("10", d["A00000_T_1"].S);

            // Typed setters skip fields the user entered and raise no event.
            seen = null;
            // Marking T_2 as entered makes the typed setter C leave it alone, so it stays 0 while
            // T_3 takes 7.
            d["A00000_T_2"].A = FieldAttribute.入力;
            d["A00000_T_2"].C = 5;
            d["A00000_T_3"].C = 7;
            Assert.Equal(0m, d["A00000_T_2"].C);
            Assert.Equal(7m, d["A00000_T_3"].C);
            Assert.Null(seen);

            // With IsReadOnly set both SC and C assignments are ignored without throwing.
            d.IsReadOnly = true;
            d["A00000_T_1"].SC = "20";
            d["A00000_T_3"].C = 8;
            Assert.Equal("10", d["A00000_T_1"].S);
            Assert.Equal(7m, d["A00000_T_3"].C);
        }

        [Fact]
        public void ZeirishiDialogHelpNoMapsProductAndDialog()
        {
            // The same dialog maps to a different number per product: 85 for ptHojin and 77 for
            // ptGenka.
            Assert.Equal(85, LambdaHelp.ZeirishiDialogHelpNo(ProductType.ptHojin, LambdaHelp.ZeirishiDialogType.税理士基本情報一括変更));
            Assert.Equal(93, LambdaHelp.ZeirishiDialogHelpNo(ProductType.ptShohi, LambdaHelp.ZeirishiDialogType.税理士情報マスター登録));
            Assert.Equal(77, LambdaHelp.ZeirishiDialogHelpNo(ProductType.ptGenka, LambdaHelp.ZeirishiDialogType.税理士基本情報一括変更));
        }

        [Fact]
        public void DdeClientSendsCommandsToTheViewer()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("SHOHI_DDE_LOG", log);
            try
            {
                DdeClient dde = new DdeClient();
                dde.Initialize(Ddeml.APPCMD_CLIENTONLY);
                // Connect succeeds here because SHOHI_DDE_LOG names a file, and each command is
                // logged with an EXECUTE prefix.
                dde.Connect("AcroviewR13", "control");
                dde.Execute("[DocGoTo(\"help.pdf\",12)]");
                dde.Disconnect();
                dde.Uninitialize();
                Assert.Contains("EXECUTE [DocGoTo(\"help.pdf\",12)]", File.ReadAllLines(log));

                // Without the variable, Connect throws a plain Exception whose message carries
                // error code 3.
                Environment.SetEnvironmentVariable("SHOHI_DDE_LOG", null);
                DdeClient none = new DdeClient();
                none.Initialize(Ddeml.APPCMD_CLIENTONLY);
                Exception e = Assert.Throws<Exception>(() => none.Connect("AcroviewR13", "control"));
                Assert.StartsWith("DDE接続エラー(3)", e.Message);
            }
            finally
            {
                Environment.SetEnvironmentVariable("SHOHI_DDE_LOG", null);
                File.Delete(log);
            }
        }
    }
}
