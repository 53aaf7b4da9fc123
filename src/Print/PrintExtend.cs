/*
 * Drawing helper for printing that places text by moving the graphics transform, then restores the
 * saved state so later drawing keeps its original transform.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AlcoholTest035A.Print
{
    static class PrintExtend
    {
        /// <summary>
        /// 在 (x, y) 画文字：libgdiplus (Mono) 画文字的位置不按 PageUnit 换算，但按坐标变换，所以先平移再在原点画
        /// </summary>
        internal static void DrawStringAt(this Graphics g, string text, Font font, Brush brush, float x, float y)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(x, y);
            g.DrawString(text, font, brush, 0, 0);
            g.Restore(state);
        }
    }
}
