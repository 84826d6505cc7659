/*
 * One layer of an animation: the module Id it shows, s_BackupName, MinKey, MaxKey and its ticks.
 */
using System.Collections.Generic;

namespace SpriteTool
{
    public class AzLayer
    {
        public string s_ModuleID;
        public string s_BackupName;
        public int MinKey;
        public int MaxKey;
        public List<AzTick> List_TICK = new List<AzTick>();
    }
}
