using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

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

        /// <summary>
        /// The style chosen last, saved for the user; until one is saved, Edge of the Empire.
        /// </summary>
        public static SWStyles Skin
        {
            get
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(MyGlobals.RegistryKey))
                {
                    SWStyles skin;
                    return Enum.TryParse(key?.GetValue("Skin") as string, out skin) ? skin : SWStyles.EdgeOfTheEmpire;
                }
            }
            set
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(MyGlobals.RegistryKey))
                {
                    key.SetValue("Skin", value.ToString());
                }
            }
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
            int[] accents = { EdgeColor.ToArgb(), AgeColor.ToArgb(), ForceColor.ToArgb() };
            if (accents.Contains(c.ForeColor.ToArgb()))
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
