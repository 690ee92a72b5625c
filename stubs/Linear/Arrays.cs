// Stand-in for the Linear.Utils helper library: array search. Not the real library.
namespace Linear.Utils
{
    public static class Arrays
    {
        /// <summary>
        /// The index of the largest item strictly less than x, or -1 if there is none. With
        /// isSorted the items must be ascending, and the search stops at the first item not less
        /// than x.
        /// </summary>
        public static int IndexOfLargestItemLessThanX(double[] items, double x, bool isSorted)
        {
            int best = -1;
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] < x)
                {
                    if (best < 0 || items[i] > items[best])
                    {
                        best = i;
                    }
                }
                else if (isSorted)
                {
                    break;
                }
            }
            return best;
        }
    }
}
