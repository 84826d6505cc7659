/*
 * Holds one tick's settings as public mutable fields, with defaults for frame, linking, position,
 * scale, flips, rotation and blending.
 */
using System.Drawing;



namespace SpriteTool
{
    public class AzTick : IObject
    {
        public string s_Name;
        public int i_TickType = 1;
        /// <summary>
        /// SortByStartTime orders ticks by this value alone.
        /// </summary>
        public int i_Frame = 0;
        public bool b_LinkNext = true;

        public Point pt_1024Position = new Point(0, 0);
        public Point pt_1024Scale = new Point(1024, 1024);
        public bool i_Flip_X = false;
        public bool i_Flip_Y = false;
        public int i_1024Rotation = 0;
        public int i_Blend_Type = 0;
        public int i_Blend_Num = 255;
        public int i_TagFrame = 0;
    }
}
