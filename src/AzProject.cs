/*
 * The whole project that DataClass writes as JSON: bitmaps, animations, event boxes, tags and
 * scripts in dictionaries keyed by name, plus an image path and background color.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SpriteTool
{
    public class AzProject
    {
        public Dictionary<string, AzBitmap> di_Bitmap = new Dictionary<string, AzBitmap>();
        public Dictionary<string, AzAnimation> di_Animation = new Dictionary<string, AzAnimation>();
        public Dictionary<string, AzEventBox> di_EventBox = new Dictionary<string, AzEventBox>();
        public Dictionary<string, AzTag> di_Tag = new Dictionary<string, AzTag>();
        public Dictionary<string, string> di_Script = new Dictionary<string, string>();
        /// <summary>
        /// OpenProject keeps this text up to its last backslash as the image folder, so the empty
        /// default gives an empty folder.
        /// </summary>
        public string BMP_PATH = "";
        public Color m_BGcolor = Color.Black;
    }
}
