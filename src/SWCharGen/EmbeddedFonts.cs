using System;
using System.Drawing;

namespace SWCharGen
{
    /// <summary>
    /// The suite's own fonts.
    /// </summary>
    public class EmbeddedFonts
    {
        /// <summary>
        /// The "Teuton Normal" font at this size and style.
        /// </summary>
        public Font TeutonNormalFont(float size, bool bold, bool italic)
        {
            FontStyle style = (bold ? FontStyle.Bold : FontStyle.Regular) | (italic ? FontStyle.Italic : FontStyle.Regular);
            // The font file is art that is not shipped: where the face isn't installed, the system
            // gives its stand-in face at this size and style.
            return new Font("Teuton Normal", size, style);
        }
    }
}
