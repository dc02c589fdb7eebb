/*
 * Prints one report from the table named id plus "1", sorted by VIEWIDX, at four records per page.
 * The drawing class computes the page count in its constructor and registers a per-field hook.
 * From page two onward the hook prints only fields of read data kind, but X_SEIRIBANGO always
 * prints, converted to full-width.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
    internal class PrintH06000 : PrintClass
    {
        #region コンストラクタ

        public PrintH06000(string id_, DataManager dm_) : base(id_, dm_)
        {
            // DrawClassの継承クラスを当テーブルのレポート数追加
            drawClasses.Add(new DrawH06000(id_, PrintShohi.PRINTDATADLL, dm_));

        }

        #endregion

        #region DrawH06000
        /// <summary>
        /// DrawH06000:帳票に出力するクラス
        /// </summary>
        private class DrawH06000 : DrawClass
        {
            #region コンストラクタ
            public DrawH06000(
                string id_,
                string printdll_,
                DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 印刷ページ数の取得
                MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], "") + 3) / 4;
                // An empty table still produces one page.
                if (MaxPageNo == 0) MaxPageNo = 1;

                // 印刷対象を表示順に並べて0番にする
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[id_ + "1"].Select("", "VIEWIDX");

                onJudgeJyoken += new judgeJyoken(JyokenPrint);

            }
            #endregion

            #region DrawH06000　項目個々で出力判定をする
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 2枚目以降はデータ種類により出力を判定する
                if (CurPageNo > 1)
                {
                    outrec_.IsPrint = outrec_.FieldName._データ種類.Equals(DataKind.Read);
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                        // This runs after the page-two check, so it overrides it and the field
                        // prints on every page.
                        outrec_.IsPrint = true;
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide, 0);
                        break;
                }
            }
            #endregion

        }
        #endregion
    }

}
