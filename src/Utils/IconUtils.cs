/*
 * Tray icon states and their icons: a 16x16 coloured dot per state, drawn once and cached.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelreFen.Utils
{
    public static class IconUtils
    {
        public enum iconType
        {
            Black,
            Green,
            Yellow,
        }

        private static readonly Dictionary<iconType, Icon> cache = new Dictionary<iconType, Icon>();

        public static Icon GetIcon(iconType type)
        {
            lock (cache)
            {
                if (!cache.TryGetValue(type, out Icon icon))
                {
                    using (var bmp = new Bitmap(16, 16))
                    {
                        using (var g = Graphics.FromImage(bmp))
                        using (var brush = new SolidBrush(ColorOf(type)))
                        {
                            g.SmoothingMode = SmoothingMode.AntiAlias;
                            g.Clear(Color.Transparent);
                            g.FillEllipse(brush, 2, 2, 12, 12);
                            g.DrawEllipse(Pens.DimGray, 2, 2, 12, 12);
                        }
                        icon = Icon.FromHandle(bmp.GetHicon());
                    }
                    cache[type] = icon;
                }
                return icon;
            }
        }

        private static Color ColorOf(iconType type)
        {
            switch (type)
            {
                case iconType.Green: return Color.LimeGreen;
                case iconType.Yellow: return Color.Gold;
                default: return Color.Black;
            }
        }
    }
}
