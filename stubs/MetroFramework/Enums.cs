// Stand-in for the MetroFramework WinForms control library: its style enums, MetroColors and the colour/font table.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MetroFramework
{
    public enum MetroColorStyle { Blue, Black, Red, Silver }
    public enum MetroThemeStyle { Light }

    // Every size enum is Small, Medium, Tall and every weight enum Light, Regular, Bold, in that order (MetroPaint.Font).
    public enum MetroButtonSize { Small, Medium, Tall }
    public enum MetroButtonWeight { Light, Regular, Bold }
    public enum MetroTileTextSize { Small, Medium, Tall }
    public enum MetroTileTextWeight { Light, Regular, Bold }
    public enum MetroLabelSize { Small, Medium, Tall }
    public enum MetroLabelWeight { Light, Regular, Bold }
    public enum MetroTextBoxSize { Small, Medium, Tall }
    public enum MetroComboBoxSize { Small, Medium, Tall }
    public enum MetroCheckBoxSize { Small, Medium, Tall }
    public enum MetroCheckBoxWeight { Light, Regular, Bold }
    public enum MetroLinkSize { Small, Medium, Tall }
    public enum MetroTabControlWeight { Light, Regular, Bold }
    public enum MetroDateTimeSize { Small, Medium, Tall }

    public static class MetroColors
    {
        public static Color Red => MetroPaint.Of(MetroColorStyle.Red);
        public static Color Silver => MetroPaint.Of(MetroColorStyle.Silver);
    }

    internal static class MetroPaint
    {
        internal static readonly Color Text = Color.Black;
        internal static readonly Color Border = Color.FromArgb(204, 204, 204);
        internal static readonly Color ButtonBack = Color.FromArgb(238, 238, 238);

        internal static Color Of(MetroColorStyle style)
        {
            switch (style)
            {
                case MetroColorStyle.Black: return Color.FromArgb(0, 0, 0);
                case MetroColorStyle.Red: return Color.FromArgb(209, 17, 65);
                case MetroColorStyle.Silver: return Color.FromArgb(85, 85, 85);
                default: return Color.FromArgb(0, 174, 219);
            }
        }

        static readonly float[] Px = { 12f, 14f, 18f };
        static readonly Dictionary<float, Font> Fonts = new Dictionary<float, Font>();

        /// <summary>size: 0 Small, 1 Medium, 2 Tall; weight: 0 Light, 1 Regular, 2 Bold.</summary>
        internal static Font Font(int size, int weight) => Font(Px[size], weight);

        internal static Font Font(float px, int weight)
        {
            Font font;
            if (!Fonts.TryGetValue(px * 10 + weight, out font))
            {
                Fonts[px * 10 + weight] = font = new Font(weight == 0 ? "Segoe UI Light" : "Segoe UI", px,
                    weight == 2 ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
                // Shared for the whole run: never finalized, so forms finalized at exit still find them valid.
                GC.SuppressFinalize(font);
            }
            return font;
        }
    }
}
