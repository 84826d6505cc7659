using System.Windows.Forms;

namespace SpriteTool
{
    /// <summary>
    /// The mouse point in image pixels and its buttons.
    /// </summary>
    public struct MouseKEY
    {
        public int X;
        public int Y;
        public MouseButtons MB;
    }
}
