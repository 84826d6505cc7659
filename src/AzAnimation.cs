/*
 * Holds one animation's name, description, frame rate, MaxFrame and its layers; init sets only the
 * name and frame rate.
 */
using System.Collections.Generic;

namespace SpriteTool
{
    public class AzAnimation
    {
        public string s_Name;
        public string m_strDesc;
        public int i_FPS;
        public int MaxFrame;
        public List<AzLayer> List_LAYER = new List<AzLayer>();

        public void init(string name, int fps)
        {
            s_Name = name;
            i_FPS = fps;
        }
    }
}
