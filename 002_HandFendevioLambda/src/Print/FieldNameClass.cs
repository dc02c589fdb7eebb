/*
 * Splits a report field name on underscores into a tag and up to three elements. A third element
 * passed in from outside the name can replace the parsed one, and ToString returns the full name
 * unchanged.
 */
namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   帳票の項目名です。"TAG_T_a_b_c" の形の名前をタグ名（TAG）と要素１〜３（a, b, c）に分けます。
    ///   "X_" の項目などの要素３はレイアウトの属性から与えられます。
    /// </summary>
    public class FieldNameClass
    {
        private readonly string name;

        public FieldNameClass(string name_, string youso3_, DataKind kind_)
        {
            name = name_;
            _データ種類 = kind_;
            string[] parts = name_.Split('_');
            タグ名 = parts[0];
            要素１ = string.Empty;
            要素２ = string.Empty;
            要素３ = string.Empty;
            // Elements are filled only when there are exactly five parts with "T" second:
            // "S01000_T_1_1_10" gives S01000, "1", "1", "10". Any other shape leaves all three
            // empty and keeps only the first part as the tag.
            if (parts.Length == 5 && parts[1] == "T")
            {
                要素１ = parts[2];
                要素２ = parts[3];
                要素３ = parts[4];
            }
            // A non-empty youso3_ wins even over an element parsed from the name.
            if (!string.IsNullOrEmpty(youso3_))
            {
                要素３ = youso3_;
            }
        }

        /// <summary>帳票のタグ名（"S01000" など）</summary>
        public string タグ名 { get; private set; }
        /// <summary>表番号の次の要素（a）</summary>
        public string 要素１ { get; private set; }
        /// <summary>行の要素（b）</summary>
        public string 要素２ { get; private set; }
        /// <summary>列の要素（c）。"X_" の項目ではレイアウトの属性</summary>
        public string 要素３ { get; private set; }
        /// <summary>データの種類</summary>
        public DataKind _データ種類 { get; private set; }

        /// <summary>申告データの項目名（"S01000_T_1_1_10" など）</summary>
        public override string ToString()
        {
            return name;
        }
    }
}
