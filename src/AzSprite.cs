/*
 * One sprite held in AzBitmap.di_Sprite: six integer fields, m_nBlend text, m_nBnum and a
 * description.
 */
namespace SpriteTool
{
    public class AzSprite
    {
        public string s_Name;
        public int m_nL;
        public int m_nT;
        public int m_nR;
        public int m_nB;
        public int m_nCX;
        public int m_nCY;
        public string m_nBlend;
        public int m_nBnum;
        public string m_strDesc;
    }
}
