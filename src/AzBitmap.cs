using System.Collections.Generic;
using System.Drawing;

namespace SpriteTool
{
    public class AzBitmap
    {
        public string s_Name;
        public Dictionary<string, AzSprite> di_Sprite = new Dictionary<string, AzSprite>();
        /// <summary>
        /// The loaded image; it is not written to the project file.
        /// </summary>
        private Bitmap m_Bitmap;

        public void SetBitmap(Bitmap bitmap)
        {
            m_Bitmap = bitmap;
        }

        public Bitmap GetBitmap()
        {
            return m_Bitmap;
        }

        /// <summary>
        /// The file MODULE_ImgLoad loaded the image from.
        /// </summary>
        public string GetBitmapPath()
        {
            return SingleValue.GetInstance().FILEPATH + s_Name;
        }
    }
}
