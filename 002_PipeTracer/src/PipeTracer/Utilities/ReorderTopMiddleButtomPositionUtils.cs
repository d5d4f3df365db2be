/*
 * Marks a pipe's place in a stand by setting its top, middle or bottom flag from its index among
 * count items, leaving header rows untouched.
 */
using PipeTracerShared.Model;

namespace PipeTracer.Utilities
{
    public static class ReorderTopMiddleButtomPositionUtils
    {
        public static void SetTopMiddleBottomOrder(int index, Tube tube, int count)
        {
            if (tube.IsStandHeader)
                return;

            // Index 0 is checked first, so with a count of 1 the single pipe is top, not bottom.
            // These flags are only ever set to true, never cleared.
            if (index == 0)
            {
                tube.IsTopStand = true;
            }
            else if (index == count - 1)
            {
                tube.IsBottomStand = true;
            }
            else
            {
                tube.IsMiddleStand = true;
            }
        }

        public static void SetTopMiddleBottomOrderSubAssembly(int index, Tube tube, int count)
        {
            if (tube.IsStandHeader)
                return;

            // Sub-assemblies use the reverse order, so with a count of 3, index 0 is bottom and
            // index 2 is top.
            if (index == 0)
            {
                tube.IsBottomStand = true;
            }
            else if (index == count - 1)
            {
                tube.IsTopStand = true;
            }
            else
            {
                tube.IsMiddleStand = true;
            }
        }
    }
}
