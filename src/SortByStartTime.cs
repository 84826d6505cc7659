/*
 * Orders AzTick objects by ascending i_Frame, for use wherever an IComparer<AzTick> is accepted.
 */
using System.Collections.Generic;

namespace SpriteTool
{
    public class SortByStartTime : IComparer<AzTick>
    {
        public int Compare(AzTick Ar1, AzTick Ar2)
        {
            if (Ar1.i_Frame < Ar2.i_Frame)
            {
                return -1;
            }
            else if (Ar1.i_Frame == Ar2.i_Frame)
            {
                // Equal frames give 0, so the sort algorithm decides the relative order of tied
                // ticks.
                return 0;
            }
            else
            {
                return 1;
            }
        }
    }
}
