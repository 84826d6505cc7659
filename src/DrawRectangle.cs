using System.Drawing;

namespace SpriteTool
{
    /// <summary>
    /// The corners of a drawn tick in the preview, and the layer and tick it belongs to.
    /// </summary>
    public class DrawRectangle
    {
        public PointF m_LT;
        public PointF m_RT;
        public PointF m_LB;
        public PointF m_RB;
        public int m_layer;
        public int m_arrow;
    }
}
