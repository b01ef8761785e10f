using System.Drawing;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Reads and changes the parts of an engine font. The Set methods return a new font and leave
    /// the one given unchanged.
    /// </summary>
    internal static class APIConverters
    {
        internal static double GetFontSize(FontInfo font)
        {
            return font.FontSize;
        }

        internal static FontInfo SetFontSize(FontInfo font, double size)
        {
            return new FontInfo { FontFamily = font.FontFamily, FontSize = size, FontStyle = font.FontStyle };
        }

        internal static string GetFontFamily(FontInfo font)
        {
            return font.FontFamily;
        }

        internal static FontInfo SetFontFamily(FontInfo font, string family)
        {
            return new FontInfo { FontFamily = family, FontSize = font.FontSize, FontStyle = font.FontStyle };
        }

        internal static FontStyle GetFontStyle(FontInfo font)
        {
            return font.FontStyle;
        }

        internal static FontInfo SetFontStyle(FontInfo font, FontStyle style)
        {
            return new FontInfo { FontFamily = font.FontFamily, FontSize = font.FontSize, FontStyle = style };
        }
    }
}
