/*
 * Turns an open form into a help page number by looking up the form's Name string.
 * GetTableHelpPageNo switches over constant pairs kept in two private nested classes, where each
 * pair holds a form name and its page. The matched page is returned, and any name not listed
 * yields 0. A caller such as Table_KYOTEI's F1 handler passes that number straight to
 * ShowHelp.ShowPDFHelp. Two print-setting page constants sit beside the lookup, but the switch
 * never returns them.
 */
using Hand.Fendevio.Lambda;
using System.Windows.Forms;



namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 消費税法ヘルプファイルのヘルプページを取得
    /// </summary>
    class ShohiHelp
    {

        /// <summary>
        /// The form must not be null, since its Name is read at once. The lookup uses exact,
        /// case-sensitive string equality, so a renamed form falls through to 0. For example, a
        /// form named "T01000_TODOKE" yields 217, while "t01000_todoke" yields 0.
        /// </summary>
        public static int GetTableHelpPageNo(FormMDIBase form_)
        {
            // Name is the WinForms control name, not the window caption, so changing the form's
            // Text does not affect which page is found.
            string formName = form_.Name;

            // Case labels must be distinct constants, so the compiler rejects a second case with
            // the same form string. Adding a form means adding both its constant pair and a case
            // line here; otherwise the form gets 0.
            switch (formName)
            {
                //事業者の方へ
                case HP_Jigyousha.K01000_FORM: return HP_Jigyousha.K01000;
                case HP_Jigyousha.KZKIHO_FORM: return HP_Jigyousha.KZKIHO;
                case HP_Jigyousha.KZDAIR_FORM: return HP_Jigyousha.KZDAIR;
                case HP_Jigyousha.KZDAIS_FORM: return HP_Jigyousha.KZDAIS;
                case HP_Jigyousha.KZTMP1_FORM: return HP_Jigyousha.KZTMP1;
                case HP_Jigyousha.KZTMP2_FORM: return HP_Jigyousha.KZTMP2;
                case HP_Jigyousha.M01000_FORM: return HP_Jigyousha.M01000;
                case HP_Jigyousha.M02000_FORM: return HP_Jigyousha.M02000;
                // Resolves to 150, the same page as the M01000 form.
                case HP_Jigyousha.M03000_FORM: return HP_Jigyousha.M01000;
                case HP_Jigyousha.S01000_FORM: return HP_Jigyousha.S01000;
                case HP_Jigyousha.S02000_FORM: return HP_Jigyousha.S02000;
                case HP_Jigyousha.H01000_FORM: return HP_Jigyousha.H01000;
                case HP_Jigyousha.H02000_FORM: return HP_Jigyousha.H02000;
                case HP_Jigyousha.H02200_FORM: return HP_Jigyousha.H02200;
                case HP_Jigyousha.H04000_FORM: return HP_Jigyousha.H04000;
                case HP_Jigyousha.H05000_FORM: return HP_Jigyousha.H05000;
                case HP_Jigyousha.H05200_FORM: return HP_Jigyousha.H05200;
                case HP_Jigyousha.M04001_FORM: return HP_Jigyousha.M04001;
                case HP_Jigyousha.M05001_FORM: return HP_Jigyousha.M05001;
                case HP_Jigyousha.M06000_FORM: return HP_Jigyousha.M06000;
                case HP_Jigyousha.M07000_FORM: return HP_Jigyousha.M07000;
                case HP_Jigyousha.M08000_FORM: return HP_Jigyousha.M08000;
                case HP_Jigyousha.M09000_FORM: return HP_Jigyousha.M09000;
                case HP_Jigyousha.M10000_FORM: return HP_Jigyousha.M10000;
                case HP_Jigyousha.M10001_FORM: return HP_Jigyousha.M10001;
                case HP_Jigyousha.M11000_FORM: return HP_Jigyousha.M11000;
                case HP_Jigyousha.M12000_FORM: return HP_Jigyousha.M12000;
                case HP_Jigyousha.M13000_FORM: return HP_Jigyousha.M13000;
                case HP_Jigyousha.M14000_FORM: return HP_Jigyousha.M14000;
                case HP_Jigyousha.KYOTEI_FORM: return HP_Jigyousha.KYOTEI;
                case HP_Jigyousha.S03000_FORM: return HP_Jigyousha.S03000;
                case HP_Jigyousha.M16000_FORM: return HP_Jigyousha.M16000;
                case HP_Jigyousha.T01000_FORM: return HP_Jigyousha.T01000;
                case HP_Jigyousha.T02000_FORM: return HP_Jigyousha.T02000;
                case HP_Jigyousha.T03000_FORM: return HP_Jigyousha.T03000;
                case HP_Jigyousha.T03002_FORM: return HP_Jigyousha.T03002;
                case HP_Jigyousha.T04000_FORM: return HP_Jigyousha.T04000;
                case HP_Jigyousha.T05000_FORM: return HP_Jigyousha.T05000;
                case HP_Jigyousha.T06000_FORM: return HP_Jigyousha.T06000;
                case HP_Jigyousha.T07000_FORM: return HP_Jigyousha.T07000;
                case HP_Jigyousha.T08000_FORM: return HP_Jigyousha.T08000;
                case HP_Jigyousha.T10200_FORM: return HP_Jigyousha.T10200;
                case HP_Jigyousha.T10300_FORM: return HP_Jigyousha.T10300;
                case HP_Jigyousha.T11000_FORM: return HP_Jigyousha.T11000;
                case HP_Jigyousha.T12000_FORM: return HP_Jigyousha.T12000;
                case HP_Jigyousha.T13000_FORM: return HP_Jigyousha.T13000;
                case HP_Jigyousha.T14000_FORM: return HP_Jigyousha.T14000;
                case HP_Jigyousha.T22000_FORM: return HP_Jigyousha.T22000;
                case HP_Jigyousha.T23000_FORM: return HP_Jigyousha.T23000;
                case HP_Jigyousha.T24000_FORM: return HP_Jigyousha.T24000;
                case HP_Jigyousha.T25000_FORM: return HP_Jigyousha.T25000;
                case HP_Jigyousha.T26002_FORM: return HP_Jigyousha.T26002;
                case HP_Jigyousha.T26003_FORM: return HP_Jigyousha.T26003;
                case HP_Jigyousha.T29000_FORM: return HP_Jigyousha.T29000;
                case HP_Jigyousha.T30000_FORM: return HP_Jigyousha.T30000;
                case HP_Jigyousha.T31000_FORM: return HP_Jigyousha.T31000;
                case HP_Jigyousha.T31002_FORM: return HP_Jigyousha.T31002;
                case HP_Jigyousha.T32000_FORM: return HP_Jigyousha.T32000;
                case HP_Jigyousha.T33000_FORM: return HP_Jigyousha.T33000;
                case HP_Jigyousha.T34000_FORM: return HP_Jigyousha.T34000;
                case HP_Jigyousha.H06000_FORM: return HP_Jigyousha.H06000;
                //電子申告(e-tax)の方へ
                case HP_Denshi.DKIHON_FORM: return HP_Denshi.DKIHON;
                case HP_Denshi.DSOUFU_FORM: return HP_Denshi.DSOUFU;


            }
            // Reached for null, empty or unlisted names. No page stored in the nested classes is
            // 0, because they range from 127 to 280, so a caller can tell a miss from a hit.
            return 0;
        }

        /// <summary>
        /// Page 41 lies outside the 127 to 280 range that the form lookup returns.
        /// </summary>
        public const int HP_S01000_PRINT_SETTING = 41;

        /// <summary>
        /// Holds the same page, 41, as the S01000 print-setting constant.
        /// </summary>
        public const int HP_S02000_PRINT_SETTING = 41;

        /// <summary>
        /// Nested types default to private, so only ShohiHelp can use these. Each line pairs a form
        /// Name string, written XXX_FORM, with its page constant XXX. Page values rise roughly with
        /// declaration order but are not strictly sorted: M09000 is 197, while M10000 after it is
        /// 191.
        /// </summary>
        class HP_Jigyousha
        {

            /// <summary>
            /// Each form string includes its suffix (_KIHON, _SINKOKU or _TODOKE), and the switch
            /// compares the whole string, suffix included.
            /// </summary>
            public const string K01000_FORM = "K01000_KIHON"; public const int K01000 = 127;
            public const string KZKIHO_FORM = "KZKIHO_KIHON"; public const int KZKIHO = 130;
            public const string KZDAIR_FORM = "KZDAIR_KIHON"; public const int KZDAIR = 132;
            /// <summary>
            /// Same page as KZDAIR, so both forms open page 132.
            /// </summary>
            public const string KZDAIS_FORM = "KZDAIS_KIHON"; public const int KZDAIS = 132;
            public const string KZTMP1_FORM = "KZTMP1_KIHON"; public const int KZTMP1 = 134;
            public const string KZTMP2_FORM = "KZTMP2_KIHON"; public const int KZTMP2 = 142;
            public const string M01000_FORM = "M01000_SINKOKU"; public const int M01000 = 150;
            public const string M02000_FORM = "M02000_SINKOKU"; public const int M02000 = 152;
            /// <summary>
            /// Same page value as M01000.
            /// </summary>
            public const string M03000_FORM = "M03000_SINKOKU"; public const int M03000 = 150;
            public const string S01000_FORM = "S01000_SINKOKU"; public const int S01000 = 154;
            public const string S02000_FORM = "S02000_SINKOKU"; public const int S02000 = 159;
            public const string H01000_FORM = "H01000_SINKOKU"; public const int H01000 = 164;
            public const string H02000_FORM = "H02000_SINKOKU"; public const int H02000 = 166;
            public const string H02200_FORM = "H02200_SINKOKU"; public const int H02200 = 169;
            public const string H04000_FORM = "H04000_SINKOKU"; public const int H04000 = 172;
            public const string H05000_FORM = "H05000_SINKOKU"; public const int H05000 = 174;
            public const string H05200_FORM = "H05200_SINKOKU"; public const int H05200 = 176;
            public const string M04001_FORM = "M04001_SINKOKU"; public const int M04001 = 179;
            public const string M05001_FORM = "M05001_SINKOKU"; public const int M05001 = 183;
            public const string M06000_FORM = "M06000_SINKOKU"; public const int M06000 = 187;
            public const string M07000_FORM = "M07000_SINKOKU"; public const int M07000 = 189;
            public const string M08000_FORM = "M08000_SINKOKU"; public const int M08000 = 195;
            public const string M09000_FORM = "M09000_SINKOKU"; public const int M09000 = 197;
            public const string M10000_FORM = "M10000_SINKOKU"; public const int M10000 = 191;
            public const string M10001_FORM = "M10001_SINKOKU"; public const int M10001 = 193;
            public const string M11000_FORM = "M11000_SINKOKU"; public const int M11000 = 199;
            public const string M12000_FORM = "M12000_SINKOKU"; public const int M12000 = 201;
            public const string M13000_FORM = "M13000_SINKOKU"; public const int M13000 = 204;
            public const string M14000_FORM = "M14000_SINKOKU"; public const int M14000 = 206;
            public const string KYOTEI_FORM = "KYOTEI_KIHON"; public const int KYOTEI = 209;
            public const string S03000_FORM = "S03000_SINKOKU"; public const int S03000 = 212;
            public const string M16000_FORM = "M16000_SINKOKU"; public const int M16000 = 214;
            /// <summary>
            /// From here on, every form string ends in _TODOKE. Pages step by two from 217 to 275,
            /// except the steps to T14000 (246) and T25000 (255), which are three.
            /// </summary>
            public const string T01000_FORM = "T01000_TODOKE"; public const int T01000 = 217;
            public const string T02000_FORM = "T02000_TODOKE"; public const int T02000 = 219;
            public const string T03000_FORM = "T03000_TODOKE"; public const int T03000 = 221;
            public const string T03002_FORM = "T03002_TODOKE"; public const int T03002 = 223;
            public const string T04000_FORM = "T04000_TODOKE"; public const int T04000 = 225;
            public const string T05000_FORM = "T05000_TODOKE"; public const int T05000 = 227;
            public const string T06000_FORM = "T06000_TODOKE"; public const int T06000 = 229;
            public const string T07000_FORM = "T07000_TODOKE"; public const int T07000 = 231;
            public const string T08000_FORM = "T08000_TODOKE"; public const int T08000 = 233;
            public const string T10200_FORM = "T10200_TODOKE"; public const int T10200 = 235;
            public const string T10300_FORM = "T10300_TODOKE"; public const int T10300 = 237;
            public const string T11000_FORM = "T11000_TODOKE"; public const int T11000 = 239;
            public const string T12000_FORM = "T12000_TODOKE"; public const int T12000 = 241;
            public const string T13000_FORM = "T13000_TODOKE"; public const int T13000 = 243;
            public const string T14000_FORM = "T14000_TODOKE"; public const int T14000 = 246;
            public const string T22000_FORM = "T22000_TODOKE"; public const int T22000 = 248;
            public const string T23000_FORM = "T23000_TODOKE"; public const int T23000 = 250;
            public const string T24000_FORM = "T24000_TODOKE"; public const int T24000 = 252;
            public const string T25000_FORM = "T25000_TODOKE"; public const int T25000 = 255;
            public const string T26002_FORM = "T26002_TODOKE"; public const int T26002 = 257;
            public const string T26003_FORM = "T26003_TODOKE"; public const int T26003 = 259;
            public const string T29000_FORM = "T29000_TODOKE"; public const int T29000 = 261;
            public const string T30000_FORM = "T30000_TODOKE"; public const int T30000 = 263;
            public const string T31000_FORM = "T31000_TODOKE"; public const int T31000 = 265;
            public const string T31002_FORM = "T31002_TODOKE"; public const int T31002 = 267;
            public const string T32000_FORM = "T32000_TODOKE"; public const int T32000 = 269;
            public const string T33000_FORM = "T33000_TODOKE"; public const int T33000 = 271;
            public const string T34000_FORM = "T34000_TODOKE"; public const int T34000 = 273;
            /// <summary>
            /// Last HP_Jigyousha entry; 275 is the highest page in this class.
            /// </summary>
            public const string H06000_FORM = "H06000_TODOKE"; public const int H06000 = 275;
 
        }

        /// <summary>
        /// Holds the two _DENSHI forms, whose pages 278 and 280 lie above every HP_Jigyousha page.
        /// </summary>
        class HP_Denshi
        {

            public const string DKIHON_FORM = "DKIHON_DENSHI"; public const int DKIHON = 278;
            public const string DSOUFU_FORM = "DSOUFU_DENSHI"; public const int DSOUFU = 280;
        }

    }
}
