namespace SpriteTool
{
    public class AzTag
    {
        public string s_Name;
        public string m_strType;
        public string m_strDesc;
        /// <summary>
        /// Id of the animation drawn inside the tag.
        /// </summary>
        public string m_strLinkAni;
    }
}
