/*
 * Wraps a list of ReliefRecord objects in Rows. The list is null until assigned, and get and set
 * pass the same reference through without copying it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DRALEMEX.Bszs
{
    public class jmxxVoList
    {
        private List<ReliefRecord> rows;

        public List<ReliefRecord> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return rows;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                rows = value;
            }
        }
    }
}
