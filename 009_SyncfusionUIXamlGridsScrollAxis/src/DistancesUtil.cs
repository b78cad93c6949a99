/*
 * Keeps a distance collection in step with a line-size host after lines are inserted, resized,
 * shown or hidden. Each method walks a line range, writes each run of equal lines with one
 * SetRange call using the host's repeat count, and jumps the index to the run's end. Lines with
 * nested distances are passed as nested collections instead.
 */
using System;

namespace Syncfusion.UI.Xaml.Grids.ScrollAxis
{
    internal class DistancesUtil
    {
        /// <summary>
        /// Returns the run's last index, clamped to to; int.MaxValue means the run reaches to.
        /// Example: n=5, repeat=3, to=20 gives min(20, 7) = 7.
        /// </summary>
        public static int GetRangeToHelper(int n, int to, int repeatSizeCount)
        {
            if (repeatSizeCount == int.MaxValue)
                return to;

            return Math.Min(to, n + repeatSizeCount - 1);
        }

        public static void OnInserted(IDistanceCounterCollection distances, ILineSizeHost linesHost, int insertAt, int count)
        {
            // Inserted lines start at the default distance, so only differing sizes are written.
            distances.Insert(insertAt, count);
            int to = insertAt + count - 1;
            int repeat;
            for (int i = insertAt; i <= to; i++)
            {
                double size = linesHost.GetSize(i, out repeat);
                if (size != distances.DefaultDistance)
                {
                    int nTo = GetRangeToHelper(i, to, repeat);
                    distances.SetRange(i, nTo, size);
                    i = nTo;
                }
            }

            // Runs after the size pass so hidden lines end at zero whatever their size.
            for (int i = insertAt; i <= to; i++)
            {
                if (linesHost.GetHidden(i, out repeat))
                {
                    int nTo = GetRangeToHelper(i, to, repeat);
                    distances.SetRange(i, nTo, 0);
                    i = nTo;
                }
            }
        }
        
        public static void DistancesLineHiddenChanged(IDistanceCounterCollection distances, ILineSizeHost linesHost, int from, int to)
        {
            var ns = linesHost as INestedDistancesHost;
            for (int i = from; i <= to; i++)
            {
                int repeat;
                bool hidden = linesHost.GetHidden(i, out repeat);
                if (ns == null || ns.GetDistances(i) == null)
                {
                    int nTo = GetRangeToHelper(i, to, repeat);
                    if (hidden)
                        distances.SetRange(i, nTo, 0);
                    else
                        DistancesLineSizeChanged(distances, linesHost, i, nTo);
                    i = nTo;
                }
                else
                {
                    // A hidden nested line passes null instead of its nested distances.
                    distances.SetNestedDistances(i, hidden ? null : ns.GetDistances(i));
                }
            }
        }
        
        public static void DistancesLineSizeChanged(IDistanceCounterCollection distances, ILineSizeHost linesHost, int from, int to)
        {
            var ns = linesHost as INestedDistancesHost;
            for (int i = from; i <= to; i++)
            {
                if (ns == null || ns.GetDistances(i) == null)
                {
                    int repeat;
                    double sz = linesHost.GetSize(i, out repeat);
                    int nTo = GetRangeToHelper(i, to, repeat);
                    distances.SetRange(i, nTo, sz);
                    i = nTo;
                }
                else
                {
                    // Nested lines are set one at a time, with no run skipping.
                    distances.SetNestedDistances(i, ns.GetDistances(i));
                }
            }
        }
    }
}
