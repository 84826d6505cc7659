/*
 * Keeps a bounded undo/redo history of layer lists, each stored as its own copy. SaveDo moves a
 * cursor forward, shifts the oldest snapshot out when the history is full, stores a copy and
 * clears every redo slot after it. UnDo and ReDo move the cursor and hand back a fresh copy, so
 * later edits to the caller's list never change stored history. The first saved snapshot is the
 * floor, so UnDo returns nothing until SaveDo has run at least twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SpriteTool
{
    public class UNDO
    {
        /// <summary>
        /// History holds at most this many snapshots.
        /// </summary>
        const int UNDO_MAX = 20;
        private List<AzLayer>[] DO_ARRAY = new List<AzLayer>[UNDO_MAX];
        /// <summary>
        /// Index of the snapshot that matches the current state; -1 means nothing has been saved
        /// yet.
        /// </summary>
        private int DO_NUM = -1;
        
        /// <summary>
        /// 사용자가 Data 조작을 함
        /// </summary>
        public void SaveDo(List<AzLayer> Origin)
        {
            DO_NUM++;
            // With 20 snapshots stored, the cursor goes 19→20, every entry moves down one slot,
            // slot 0's snapshot is lost and the cursor settles back at 19.
            if (DO_NUM >= UNDO_MAX)
            {
                DO_ARRAY[0] = null;
                for (int i = 0; i < UNDO_MAX - 1; ++i)
                {
                    DO_ARRAY[i] = DO_ARRAY[i + 1];
                }
                DO_NUM = UNDO_MAX - 1;
            }
            DO_ARRAY[DO_NUM] = deepCopy(Origin);
            Console.WriteLine("SaveDo:" + DO_NUM);
            // Saving after an undo drops the redo branch, and the null slots mark where ReDo must
            // stop.
            for (int i = DO_NUM + 1; i < UNDO_MAX; ++i)
            {
                DO_ARRAY[i] = null;
            }
        }

        public bool UnDo(ref List<AzLayer> Origin)
        {
            if (DO_NUM > 0)
            {
                DO_NUM--;
                // Hands out a copy, so the stored snapshot stays as it was.
                Origin = deepCopy(DO_ARRAY[DO_NUM]);
                Console.WriteLine("UnDo:" + DO_NUM);
                return true;
            }
            return false;
        }

        public bool ReDo(ref List<AzLayer> Origin)
        {
            // The bound keeps DO_NUM + 1 inside the array, and a null slot means no newer state
            // exists.
            if (DO_NUM < UNDO_MAX - 1 && DO_ARRAY[DO_NUM + 1] != null)
            {
                DO_NUM++;
                Origin = deepCopy(DO_ARRAY[DO_NUM]);
                Console.WriteLine("ReDo:" + DO_NUM);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds new layers and ticks field by field; only the fields listed here are carried into
        /// the copy, and an empty list gives an empty list.
        /// </summary>
        public List<AzLayer> deepCopy(List<AzLayer> Origin)
        {
            List<AzLayer> SubVal = new List<AzLayer>(Origin.Count);
            for (int i = 0; i < Origin.Count; i++ )
            {
                SubVal.Add(new AzLayer());
                SubVal[i].MinKey = Origin[i].MinKey;
                SubVal[i].MaxKey = Origin[i].MaxKey;
                SubVal[i].s_ModuleID = Origin[i].s_ModuleID;
                SubVal[i].s_BackupName = Origin[i].s_BackupName; 
                SubVal[i].List_TICK = new List<AzTick>(Origin[i].List_TICK.Count);
                for (int j = 0; j < Origin[i].List_TICK.Count; j++)
                {
                    SubVal[i].List_TICK.Add(new AzTick());
                    SubVal[i].List_TICK[j].i_TickType = Origin[i].List_TICK[j].i_TickType;
                    SubVal[i].List_TICK[j].i_Frame = Origin[i].List_TICK[j].i_Frame;
                    SubVal[i].List_TICK[j].b_LinkNext = Origin[i].List_TICK[j].b_LinkNext;
                    SubVal[i].List_TICK[j].pt_1024Position = Origin[i].List_TICK[j].pt_1024Position;
                    SubVal[i].List_TICK[j].pt_1024Scale = Origin[i].List_TICK[j].pt_1024Scale; 
                    SubVal[i].List_TICK[j].i_Flip_X = Origin[i].List_TICK[j].i_Flip_X;
                    SubVal[i].List_TICK[j].i_Flip_Y = Origin[i].List_TICK[j].i_Flip_Y;
                    SubVal[i].List_TICK[j].i_1024Rotation = Origin[i].List_TICK[j].i_1024Rotation;
                    SubVal[i].List_TICK[j].i_Blend_Type = Origin[i].List_TICK[j].i_Blend_Type;
                    SubVal[i].List_TICK[j].i_Blend_Num = Origin[i].List_TICK[j].i_Blend_Num;
                    SubVal[i].List_TICK[j].i_TagFrame = Origin[i].List_TICK[j].i_TagFrame;
                }
            }
            return SubVal;
        }
    }
}
