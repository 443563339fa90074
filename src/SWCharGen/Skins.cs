using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The skin styles: each colours the forms' accents in its own colour.
    /// </summary>
    public static class Skins
    {
        public enum SWStyles
        {
            EdgeOfTheEmpire,
            AgeOfRebellion,
            ForceandDestiny
        }

        private static readonly Color EdgeColor = Color.FromArgb(118, 18, 19);
        private static readonly Color AgeColor = Color.FromArgb(22, 64, 120);
        private static readonly Color ForceColor = Color.FromArgb(72, 36, 112);
        private static readonly int[] Accents = { EdgeColor.ToArgb(), AgeColor.ToArgb(), ForceColor.ToArgb() };

        /// <summary>
        /// The style chosen last, saved for the user; until one is saved, Edge of the Empire.
        /// </summary>
        public static SWStyles Skin
        {
            get
            {
                SWStyles skin;
                return Enum.TryParse(MyGlobals.GetSetting("Skin"), out skin) ? skin : SWStyles.EdgeOfTheEmpire;
            }
            set { MyGlobals.SetSetting("Skin", value.ToString()); }
        }

        /// <summary>
        /// Gives c and every control under it the current style's accent.
        /// </summary>
        public static void SetControlColor(Control c)
        {
            SetAccent(c, Accent(Skin));
        }

        /// <summary>
        /// Gives c and every control under it Edge of the Empire's accent.
        /// </summary>
        public static void SetControlColorDefault(Control c)
        {
            SetAccent(c, EdgeColor);
        }

        private static Color Accent(SWStyles skin)
        {
            switch (skin)
            {
                case SWStyles.AgeOfRebellion:
                    return AgeColor;
                case SWStyles.ForceandDestiny:
                    return ForceColor;
                default:
                    return EdgeColor;
            }
        }

        private static void SetAccent(Control c, Color accent)
        {
            if (Accents.Contains(c.ForeColor.ToArgb()))
            {
                c.ForeColor = accent;
            }
            if (c is ShapeControl shape)
            {
                shape.FillColor = accent;
                shape.ForeColor = accent;
            }
            if (c is ImageButton && c.BackColor != Color.Transparent)
            {
                c.BackColor = accent;
            }
            foreach (Control child in c.Controls)
            {
                SetAccent(child, accent);
            }
        }
    }
}
