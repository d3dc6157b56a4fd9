using System.Drawing;

namespace CSystemLib.Drawing.Text
{
    public static class CFont
    {
        /// <summary>
        /// Sets the shared font family the windows draw their texts with, from a form's font.
        /// </summary>
        public static void fnFontIni(ref FontFamily fontFamily, Font font)
        {
            fontFamily = font.FontFamily;
        }
    }
}
