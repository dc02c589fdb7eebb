namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// There are no instance members, so every constant, the method and the nested enum are reached
    /// through the class name.
    /// </summary>
    public class LambdaHelp
    {
        #region enum HelpNumber

        /// <summary>
        /// Holds help numbers as integer constants, grouped by a product prefix, and maps each
        /// product's 税理士 dialogs to a help number. The constants are plain values with no lookup
        /// behind them, and nothing refers to them inside this class. ZeirishiDialogHelpNo is a
        /// static two-level switch, first on ProductType and then on ZeirishiDialogType, that
        /// returns a literal number, or 0 when the pair has no entry. No state is kept. Numbers
        /// repeat across groups and inside some groups, so a number identifies a screen only
        /// together with its product.
        /// </summary>
        public const int HP_HOJIN_START_TAIKEN = 597;
        public const int HP_HOJIN_START1 = 167;   // スタート画面
        public const int HP_HOJIN_START2 = 591;   // スタート画面
        public const int HP_HOJIN_START3 = 164;   // 体験版スタート画面
        public const int HP_HOJIN_OPEN = 66;
        /// <summary>
        /// KURIKOSHI, YOTEI and SHUSEI (89, 90, 92) are defined for the HOJIN and SHOHI groups;
        /// SHOTOKU has KURIKOSHI and SHUSEI but JUNBI_* constants in place of YOTEI.
        /// </summary>
        public const int HP_HOJIN_KURIKOSHI = 89;
        public const int HP_HOJIN_YOTEI = 90;
        public const int HP_HOJIN_SHUSEI = 92;
        public const int HP_HOJIN_FILTER_SETTING = 68;
        public const int HP_HOJIN_OPTION_SETTING = 139;
        public const int HP_HOJIN_BACKUP = 71;
        public const int HP_HOJIN_RESTORE = 76;
        public const int HP_HOJIN_STATUS_EDIT = 83;
        public const int HP_HOJIN_DELETE = 80;
        public const int HP_HOJIN_PRINT_ADJUST = 115;
        public const int HP_HOJIN_PRINT_WHITE = 106;
        /// <summary>
        /// PRINT_ATENA is defined only in the HOJIN group. PRINT_OCR is defined here, in SHOHI, and
        /// in SOZOK under the names PRINT_SOZOK_OCR and PRINT_ZOYO_OCR.
        /// </summary>
        public const int HP_HOJIN_PRINT_ATENA = 118;
        public const int HP_HOJIN_PRINT_OCR = 113;
        /// <summary>
        /// PRINT_PREVIEW takes a different value in most groups (45 here, 37 for UCHIWAKE, 41 for
        /// HOTEI and GENKA, 58 for SOZOK), but SHOHI and SHOTOKU both use 39.
        /// </summary>
        public const int HP_HOJIN_PRINT_PREVIEW = 45;
        public const int HP_HOJIN_SCHEMACHECK = 151;
        public const int HP_HOJIN_SCHEMAERRORLIST = 152;

        /// <summary>
        /// The UCHIWAKE group has no OPEN, KURIKOSHI, YOTEI or SHUSEI constant, so code that picks
        /// a constant by screen must handle those screens separately for this product.
        /// </summary>
        public const int HP_UCHIWAKE_START_TAIKEN = 201;// 体験版起動
        public const int HP_UCHIWAKE_START1 = 108;
        public const int HP_UCHIWAKE_START2 = 196;
        public const int HP_UCHIWAKE_FILTER_SETTING = 49;
        public const int HP_UCHIWAKE_OPTION_SETTING = 96;
        public const int HP_UCHIWAKE_BACKUP = 52;
        public const int HP_UCHIWAKE_RESTORE = 57;
        public const int HP_UCHIWAKE_STATUS_EDIT = 64;
        public const int HP_UCHIWAKE_DELETE = 61;
        public const int HP_UCHIWAKE_PRINT_ADJUST = 81;
        public const int HP_UCHIWAKE_PRINT_WHITE = 74;
        public const int HP_UCHIWAKE_PRINT_PREVIEW = 37;
        public const int HP_UCHIWAKE_SCHEMACHECK = 102;
        public const int HP_UCHIWAKE_SCHEMAERRORLIST = 103;

        /// <summary>
        /// Values here collide with other groups: HP_SHOHI_OPEN (48) equals HP_SHOTOKU_OPEN, and
        /// HP_SHOHI_KURIKOSHI (74) equals HP_UCHIWAKE_PRINT_WHITE. A number alone does not tell
        /// which product's help it belongs to.
        /// </summary>
        public const int HP_SHOHI_START_TAIKEN = 302;   // スタート画面 体験起動
        public const int HP_SHOHI_START1 = 122;
        public const int HP_SHOHI_START2 = 298;   // スタート画面
        public const int HP_SHOHI_OPEN = 48;
        public const int HP_SHOHI_KURIKOSHI = 74;
        public const int HP_SHOHI_YOTEI = 76;
        public const int HP_SHOHI_SHUSEI = 78;
        public const int HP_SHOHI_FILTER_SETTING = 50;
        public const int HP_SHOHI_OPTION_SETTING = 105;
        public const int HP_SHOHI_BACKUP = 54;
        public const int HP_SHOHI_RESTORE = 60;
        public const int HP_SHOHI_STATUS_EDIT = 68;
        public const int HP_SHOHI_DELETE = 65;
        public const int HP_SHOHI_PRINT_ADJUST = 87;
        public const int HP_SHOHI_PRINT_WHITE = 80;
        public const int HP_SHOHI_PRINT_OCR = 85;
        public const int HP_SHOHI_PRINT_PREVIEW = 39;
        public const int HP_SHOHI_SCHEMACHECK = 112;
        public const int HP_SHOHI_SCHEMAERRORLIST = 113;

        /// <summary>
        /// This group has JUNBI_YOMIKOMI, JUNBI_SAKUSEI and JUNBI_INPUT (72, 76, 78), which no
        /// other group defines.
        /// </summary>
        public const int HP_SHOTOKU_START_TAIKEN = 432;   // スタート画面 体験起動
        public const int HP_SHOTOKU_START1 = 140;
        public const int HP_SHOTOKU_START2 = 425;	// スタート画面
        public const int HP_SHOTOKU_OPEN = 48;
        public const int HP_SHOTOKU_KURIKOSHI = 70;
        public const int HP_SHOTOKU_JUNBI_YOMIKOMI = 72;
        public const int HP_SHOTOKU_SHUSEI = 74;
        public const int HP_SHOTOKU_FILTER_SETTING = 50;
        public const int HP_SHOTOKU_OPTION_SETTING = 125;
        public const int HP_SHOTOKU_BACKUP = 53;
        public const int HP_SHOTOKU_RESTORE = 58;
        public const int HP_SHOTOKU_STATUS_EDIT = 65;
        public const int HP_SHOTOKU_DELETE = 62;
        public const int HP_SHOTOKU_JUNBI_SAKUSEI = 76;
        public const int HP_SHOTOKU_JUNBI_INPUT = 78;
        /// <summary>
        /// This constant is 0, the same value ZeirishiDialogHelpNo returns when it has no entry, so
        /// a caller testing for 0 cannot tell these two cases apart.
        /// </summary>
        public const int HP_SHOTOKU_PRINT_ADJUST = 0;
        public const int HP_SHOTOKU_PRINT_WHITE = 82;
        public const int HP_SHOTOKU_PRINT_PREVIEW = 39;
        public const int HP_SHOTOKU_SCHEMACHECK = 132;
        public const int HP_SHOTOKU_SCHEMAERRORLIST = 133;

        /// <summary>
        /// These five print-adjust constants have no other screens in their groups.
        /// HP_AO_A4_PRINT_ADJUST and HP_SHUSI_PRINT_ADJUST both hold 101.
        /// </summary>
        public const int HP_SINKOKUSHO_PRINT_ADJUST = 91;
        public const int HP_AO_A3_PRINT_ADJUST = 96;
        public const int HP_AO_A4_PRINT_ADJUST = 101;
        public const int HP_SHUSI_PRINT_ADJUST = 101;
        public const int HP_JUTAKU_PRINT_ADJUST = 105;

        /// <summary>
        /// The HOTEI group defines FILTER, OPTION, BACKUP, RESTORE, STATUS_EDIT, DELETE, the three
        /// print screens and the two schema screens, but no OPEN constant.
        /// </summary>
        public const int HP_HOTEI_START_TAIKEN = 275;   // スタート画面 体験起動
        public const int HP_HOTEI_START1 = 130;
        public const int HP_HOTEI_START2 = 271;   // スタート画面
        public const int HP_HOTEI_FILTER_SETTING = 61;
        public const int HP_HOTEI_OPTION_SETTING = 118;
        public const int HP_HOTEI_BACKUP = 64;
        public const int HP_HOTEI_RESTORE = 69;
        public const int HP_HOTEI_STATUS_EDIT = 75;
        public const int HP_HOTEI_DELETE = 73;
        public const int HP_HOTEI_PRINT_ADJUST = 99;
        public const int HP_HOTEI_PRINT_WHITE = 90;
        public const int HP_HOTEI_PRINT_PREVIEW = 41;
        public const int HP_HOTEI_SCHEMACHECK = 124;
        public const int HP_HOTEI_SCHEMAERRORLIST = 125;

        /// <summary>
        /// The GENKA group has no PRINT_ADJUST or PRINT_WHITE constant. Its schema numbers (124,
        /// 125) equal HOTEI's.
        /// </summary>
        public const int HP_GENKA_START_TAIKEN = 403;   // スタート画面 体験起動
        public const int HP_GENKA_START1 = 114;
        public const int HP_GENKA_START2 = 382;   // スタート画面
        public const int HP_GENKA_FILTER_SETTING = 57;
        public const int HP_GENKA_OPTION_SETTING = 105;
        public const int HP_GENKA_BACKUP = 61;
        public const int HP_GENKA_RESTORE = 67;
        public const int HP_GENKA_STATUS_EDIT = 75;
        public const int HP_GENKA_DELETE = 72;
        public const int HP_GENKA_PRINT_PREVIEW = 41;
        public const int HP_GENKA_SCHEMACHECK = 124;
        public const int HP_GENKA_SCHEMAERRORLIST = 125;

        /// <summary>
        /// In the SOZOK group several screens share one number: BACKUP, RESTORE and DELETE run 44,
        /// 45, 46, and four print constants below all hold 54.
        /// </summary>
        public const int HP_SOZOK_START_TAIKEN = 309;   // スタート画面 体験起動
        public const int HP_SOZOK_START1 = 73;
        public const int HP_SOZOK_START2 = 303;   // スタート画面
        public const int HP_SOZOK_OPEN = 40;
        public const int HP_SOZOK_FILTER_SETTING = 41;
        public const int HP_SOZOK_OPTION_SETTING = 68;
        public const int HP_SOZOK_BACKUP = 44;
        public const int HP_SOZOK_RESTORE = 45;
        public const int HP_SOZOK_STATUS_EDIT = 48;
        public const int HP_SOZOK_DELETE = 46;
        /// <summary>
        /// HP_SOZOK_PRINT_ADJUST, PRINT_SOZOK_OCR, PRINT_SOZOK_ADJUST and PRINT_ZOYO_ADJUST are all
        /// 54. A C# switch statement can use only one of them as a case label, because duplicate
        /// constant case values do not compile.
        /// </summary>
        public const int HP_SOZOK_PRINT_ADJUST = 54;
        public const int HP_SOZOK_PRINT_WHITE = 52;
        public const int HP_SOZOK_PRINT_PREVIEW = 58;
        public const int HP_SOZOK_PRINT_SOZOK_OCR = 54;
        public const int HP_SOZOK_PRINT_SOZOK_ADJUST = 54;
        public const int HP_SOZOK_PRINT_ZOYO_OCR = 56;
        public const int HP_SOZOK_PRINT_ZOYO_ADJUST = 54;
        /// <summary>
        /// PRINT_ISAN (57) sits between PRINT_ZOYO_OCR (56) and PRINT_PREVIEW (58).
        /// </summary>
        public const int HP_SOZOK_PRINT_ISAN = 57;
        public const int HP_SOZOK_SCHEMACHECK = 66;
        public const int HP_SOZOK_SCHEMAERRORLIST = 67;
        #endregion

        /// <summary>
        /// 製品と税理士ダイアログの種類に対応するヘルプ番号を返します。
        /// </summary>
        /// <param name="product_">製品種別</param>
        /// <param name="zeirishiDialog_">税理士ダイアログの種類</param>
        /// <returns>ヘルプ番号（該当なしの場合は0）</returns>
        public static int ZeirishiDialogHelpNo(
            ProductType product_, ZeirishiDialogType zeirishiDialog_)
        {
            // Products without a case here, and dialogs without a case inside their product, both
            // fall through to the final return of 0.
            switch (product_)
            {
                case ProductType.ptHojin:
                    // Each inner case returns directly. The break below a switch runs only for a
                    // dialog value no case lists, such as an integer outside 0 to 5 cast to
                    // ZeirishiDialogType.
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 85;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 119;
                        // From 税理士情報マスター登録 onward the numbers are consecutive in every product
                        // except ptSozoku: here 121, 122, 123, 124.
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 121;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 122;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 123;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 124;
                        default:
                            break;
                    }
                    break;
                // ptUchiwake follows the same shape as ptHojin with its own numbers: 76, 100, then
                // 102 to 105.
                case ProductType.ptUchiwake:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 76;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 100;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 102;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 103;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 104;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 105;
                        default:
                            break;
                    }
                    break;
                // For ptShotoku, the sequence after 66 and 108 runs 110 to 113.
                case ProductType.ptShotoku:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 66;
                        case ZeirishiDialogType.税理士情報マスター:
                            // 108 is used again for ptHotei below.
                            return 108;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 110;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 111;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 112;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 113;
                        default:
                            break;
                    }
                    break;
                // ptSozoku has only two distinct results, so a change to one of the 59 cases
                // affects only that dialog.
                case ProductType.ptSozoku:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            // Every other Sozoku dialog shares topic 59.
                            return 49;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 59;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 59;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 59;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 59;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 59;
                        default:
                            break;
                    }
                    break;
                // ptHotei returns 77 for 税理士基本情報一括変更, the same value as ptGenka.
                case ProductType.ptHotei:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 77;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 104;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 106;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 107;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 108;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 109;
                        default:
                            break;
                    }
                    break;
                // ptShohi and ptGenka return the same numbers for every dialog except 税理士基本情報一括変更,
                // which gives 70 here and 77 for ptGenka.
                case ProductType.ptShohi:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 70;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 91;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 93;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 94;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 95;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 96;
                        default:
                            break;
                    }
                    break;
                case ProductType.ptGenka:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 77;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 91;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 93;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 94;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 95;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 96;
                        default:
                            break;
                    }
                    break;

                // Any other ProductType value lands here and yields 0.
                default:
                    break;
            }
            // No case above returns 0, so 0 is the only result that means no entry was found.
            return 0;
        }

        #region enum ZeirishiDialogType
        /// <summary>
        /// The members take the implicit values 0 to 5 in declaration order. Inserting one in the
        /// middle shifts every later value for any code that stores or casts them as integers.
        /// </summary>
        public enum ZeirishiDialogType
        {
            税理士基本情報一括変更,
            税理士情報マスター,
            税理士情報マスター登録,
            税理士情報インポートファイル指定,
            税理士情報インポート選択,
            税理士情報エクスポート,
        }
        #endregion
    }
}
