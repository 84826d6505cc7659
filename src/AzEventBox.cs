/*
 * One event-box row saved from the Event tab: Id, type and description.
 */
namespace SpriteTool
{
    public class AzEventBox
    {
        public string s_Name;
        public string m_strType;
        public string m_strDesc;
    }
}
