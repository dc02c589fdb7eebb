using System.Drawing;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   入力シートで計算項目（入力できないセル）を塗る色です。None は行の背景色のままです。
    /// </summary>
    public enum LaColorIndex
    {
        None = 0,
        Gray = 1,
        Yellow = 2,
    }

    /// <summary>LaColorIndex の色</summary>
    internal static class LaColor
    {
        /// <summary>色を返します。None は背景色（塗らない）です。</summary>
        public static Color ToColor(LaColorIndex index_, Color backColor_)
        {
            switch (index_)
            {
                case LaColorIndex.Gray:
                    return Color.Gainsboro;
                case LaColorIndex.Yellow:
                    return Color.LightYellow;
                default:
                    return backColor_;
            }
        }
    }
}
