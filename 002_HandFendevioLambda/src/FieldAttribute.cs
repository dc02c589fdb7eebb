/*
 * Defines the field attributes, return-type codes and product types shared across the program,
 * plus conversions between a return-type code and its enum. Several names share one number: Input
 * and Hold equal 入力 (1), and APP and Calculated equal True (10). Unlisted names count up from the
 * last explicit value, so False is 11 and Locked is 28. Because aliases share a number, ToString
 * of such a value shows only one of its names, and a switch cannot use two aliases as separate
 * case labels.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   項目の属性。None が既定値です。入力・上書入力の項目には計算値を書き込みません
    ///   （Input・Hold は入力、ForcedInput は上書入力の別名）。変換（年度更新の True、予定申告の APP）が
    ///   付ける状態は計算（Calculated）する項目の状態です。ほかの名前は各計算・変換クラスが使う状態で、
    ///   それぞれ別の値を持ちます。
    /// </summary>
    public enum FieldAttribute
    {
        None = 0,
        入力 = 1,
        Input = 入力,
        上書入力 = 2,
        ForcedInput = 上書入力,
        Hold = 入力,

        /// <summary>
        /// True = 10, False = 11, Ignore = 12, HIDDEN = 13, ADD = 14, Check = 15.
        /// </summary>
        True = 10, False, Ignore, HIDDEN, ADD, Check,
        APP = True,
        Calculated = True,
        Normal = 20, NORMAL, ReadOnly, Protect, NoInput, EnableProxy, Lock, LOCK, Locked, LOCKED_INPUT,
        /// <summary>
        /// Here Hidden is 42 and differs from HIDDEN (13), and Disabled (43) differs from Disable
        /// (44).
        /// </summary>
        Invisible = 40, Visible, Hidden, Disabled, Disable, Manual, AUTO, Calculation,
        FIXED = 60, ENABLED, NOT_FOUND, Required, DIS_YELLOW, TXT_NUM_AVAIL, ALL,
        NotSError = 80, NotSChange, NotEntry, NotSEntry, Good,
        Item_NormalOutput = 90, Item_NormalInput, Item_NotInput, Item_NotNull, Item_Hidden,
    }

    /// <summary>
    ///   申告区分。値は X_SHINKOKUKBNkubunCD に格納するコードです（別名は同じコード）。
    ///   予定申告データ・修正申告データの作成元は確定の申告で、YoteiShinkoku（予定申告区分 3）と
    ///   YoteiSyusei（修正予定 1）、ShinkokuSyuusei（修正する申告 1）はそのコードです。
    /// </summary>
    public enum ShinkokuKubunCD
    {
        Kakutei = 1,
        /// <summary>
        /// Kakutei, ShinkokuSyuusei and YoteiSyusei are all 1, so a stored code of 1 cannot tell
        /// them apart.
        /// </summary>
        ShinkokuSyuusei = 1,
        YoteiSyusei = 1,
        Tyuukan = 2,
        Kakutei_Syuusei = 3,
        YoteiShinkoku = 3,
        Tyuukan_Syuusei = 4,
        電子通報 = 27,
    }

    /// <summary>製品の種類</summary>
    public enum ProductType
    {
        ptHojin,
        ptUchiwake,
        ptShotoku,
        ptSozoku,
        ptHotei,
        ptShohi,
        ptGenka,
        Shohi26Tihozei,
    }

    /// <summary>製品共通の定義</summary>
    public static class LambdaMainProperty
    {
        /// <summary>名称（納税者名）の項目名</summary>
        public const string NameField = "X_NOZEISHANM";

        /// <summary>コードから申告区分へ</summary>
        public static ShinkokuKubunCD ShinkokuKubun(int code_)
        {
            // The cast does not check the code, so a number with no name (for example 5) passes
            // through as an unnamed value.
            return (ShinkokuKubunCD)code_;
        }

        /// <summary>申告区分からコードへ</summary>
        public static int ShinkokuKubunNo(ShinkokuKubunCD kubun_)
        {
            return (int)kubun_;
        }
    }
}
