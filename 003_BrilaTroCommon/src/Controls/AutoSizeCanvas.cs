/*
 * Makes a canvas report a size that covers its children. Width is the largest Left plus desired
 * width among the children, and height works the same way with Top: a child at Left 10 that is 50
 * wide gives 60.
 */
using System.Linq;
using Windows.Foundation;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Controls;

public class AutoSizeCanvas: Canvas
{
    protected override Size MeasureOverride(Size constraint)
    {
        try
        {
            if (Children?.Count == 0)
                return base.MeasureOverride(constraint);

            try
            {
                base.MeasureOverride(constraint);
            }
            catch { }

            var width = Children?.Max(i => i.DesiredSize.Width + (double)i.GetValue(LeftProperty)) ?? 0;
            var height = Children?.Max(i => i.DesiredSize.Height + (double)i.GetValue(TopProperty)) ?? 0;

            return new Size(width, height);
        }
        catch
        {
        }
        // If the size calculation fails, the canvas reports the full available size.
        return constraint;
    }
}
