using System;
using System.Drawing;

namespace SpriteTool
{
    /// <summary>
    /// Maps a local corner into the preview: scale, mirror on a flip, rotate by the angle in
    /// degrees (counter-clockwise, Y up), then move by the zero point.
    /// </summary>
    public class SxMatrix
    {
        private float m_ScaleX = 1;
        private float m_ScaleY = 1;
        private float m_Cos = 1;
        private float m_Sin = 0;
        private PointF m_ZeroPoint = new PointF(0, 0);

        public void SetMatrix(float scaleX, float scaleY, float angle, bool flipX, bool flipY)
        {
            m_ScaleX = flipX ? -scaleX : scaleX;
            m_ScaleY = flipY ? -scaleY : scaleY;
            double radian = angle * Math.PI / 180;
            m_Cos = (float)Math.Cos(radian);
            m_Sin = (float)Math.Sin(radian);
        }

        public void SetZeroPoint(PointF zeroPoint)
        {
            m_ZeroPoint = zeroPoint;
        }

        public PointF Translate(PointF local)
        {
            float x = local.X * m_ScaleX;
            float y = local.Y * m_ScaleY;
            return new PointF(x * m_Cos - y * m_Sin + m_ZeroPoint.X, x * m_Sin + y * m_Cos + m_ZeroPoint.Y);
        }

        /// <summary>
        /// Whether the point lies inside the quad. When it does, clickP is where, in percent 0-100
        /// from LT towards RT (X) and from LT towards LB (Y).
        /// </summary>
        public bool Check_OBB_POINT(PointF LT, PointF RT, PointF LB, PointF RB, PointF point, ref PointF clickP)
        {
            // point - LT = u * (RT - LT) + v * (LB - LT), solved for u and v.
            float ax = RT.X - LT.X, ay = RT.Y - LT.Y;
            float bx = LB.X - LT.X, by = LB.Y - LT.Y;
            float px = point.X - LT.X, py = point.Y - LT.Y;
            float det = ax * by - ay * bx;
            if (det == 0)
                return false;
            float u = (px * by - py * bx) / det;
            float v = (ax * py - ay * px) / det;
            if (u < 0 || u > 1 || v < 0 || v > 1)
                return false;
            clickP = new PointF(u * 100, v * 100);
            return true;
        }
    }
}
