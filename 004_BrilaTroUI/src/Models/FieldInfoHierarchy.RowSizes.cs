/*
 * Summarises row geometry for a field hierarchy and tears hierarchy nodes down. The static helpers
 * flatten top-level records into their children, group the children by row, and return one
 * bounding box and one averaged box per row, ordered by row index. GetAverageSpacing takes the
 * GetRowSizes output and turns it into a typical vertical gap between rows. DisposeAsync disposes
 * child nodes first, then clears this node's UI references and event subscriptions before
 * disposing its record.
 */
using BrilaTro.Controls;
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.UI;

namespace BrilaTro.UI.Models
{
    public partial class FieldInfoHierarchy : Hierarchy<FieldInfoHierarchy,FieldInfoRec>, IAsyncDisposable
    {
        public static List<ParameterDefinitionCategory> ValidCategories = new() { ParameterDefinitionCategory.PPointHeader, ParameterDefinitionCategory.Signature };
        public static double IntersectingSchrinkSize = 10d;

        #region Static Methods
        /// <summary>
        /// Skips parents that are deleted or whose block info is empty or has no height or width,
        /// then keeps only placed, undeleted children. Rows are keyed by Parameter.RowIndex, else
        /// Parameter.Index, else the node's own Index. MinSize spans from the smallest Left/Top to
        /// the largest Right/Bottom, while AvgSize uses averaged edges. For children with Left 10
        /// and 30 and Right 50 and 70, MinSize has X 10 and Width 60, and AvgSize has X 20 and
        /// Width 40.
        /// </summary>
        public static List<(int Index,int Count,Rect MinSize, Rect AvgSize)>? GetRowSizes(FieldInfoHierarchy table, bool isExisting=true)
        {
            // Any exception makes the method return null instead of a list. An input with no
            // matching rows yields an empty list, so callers must handle both cases.
            try
            {
                return table
                    .Where(r=>r.Rec.IsDeleted == false)
                    .Where(r=>r.Rec.IsBlockInfoEmpty==false)
                    .Where(r=> r.Rec.BlockInfo?.IsNoHeight() == false)
                    .Where(r => r.Rec.BlockInfo?.IsNoWidth() == false)
                    .SelectMany(r => r.Children)
                    .Where(c => c.Rec.BlockInfo != null)   // check for row group
                    .Where(c => c.Rec.BlockInfo.IsZeroOrigin() == false) // not blank
                    .Where(c => c.Rec.IsDeleted == false)
                    .Where(c => isExisting ? c.Adorner != null && c.CanvasElement != null : true )
                    .GroupBy(c => c.Rec.Parameter?.RowIndex ?? c.Rec.Parameter?.Index ?? c.Index)
                    .Select(g=> new { 
                            Index= g.Key, 
                            Count= g.Count(),
                            Left   = g.Min(r => r.Rec.BlockInfo.Shape.Left),
                            Right  = g.Max(r => r.Rec.BlockInfo.Shape.Right),
                            Top    = g.Min(r => r.Rec.BlockInfo.Shape.Top),
                            Bottom = g.Max(r => r.Rec.BlockInfo.Shape.Bottom),
                            LeftAvg   = g.Average(r => r.Rec.BlockInfo.Shape.Left),
                            RightAvg  = g.Average(r => r.Rec.BlockInfo.Shape.Right),
                            TopAvg    = g.Average(r => r.Rec.BlockInfo.Shape.Top),
                            BottomAvg = g.Average(r => r.Rec.BlockInfo.Shape.Bottom),
                        })
                    .OrderBy(r=>r.Index)
                    .Select(r=> (r.Index, r.Count, new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top), new Rect(r.LeftAvg, r.TopAvg, r.RightAvg - r.LeftAvg, r.BottomAvg - r.TopAvg)))
                    .ToList();
            } catch { }

            return null;
        }


        /// <summary>
        /// Works like GetRowSizes but keys each group by row and page, counting a null PageIndex as
        /// page 0. When pageIndex is given, only that page's children are used. It lacks the
        /// BlockInfo filters, so any exception while reading shapes returns null through the catch.
        /// </summary>
        public static List<(int Index, int PageIndex, int Count, Rect MinSize, Rect AvgSize)>? GetRowPageIndexes(FieldInfoHierarchy table, int? pageIndex)
        {
            try
            {
                return table
                    .Where(r => r.Rec.IsDeleted == false)
                    .SelectMany(r => r.Children)
                    .Where(c => c.Rec.IsDeleted == false)
                    .Where(c => pageIndex != null ? c.Rec.PageIndex == pageIndex : true)
                    .GroupBy(c => (index: c.Rec.Parameter?.RowIndex ?? c.Rec.Parameter?.Index ?? c.Index, pageIndex: c.Rec.PageIndex ?? 0))
                    .Select(g => new
                    {
                        Index     = g.Key.index,
                        PageIndex = g.Key.pageIndex,
                        Count     = g.Count(),
                        Left      = g.Min(r => r.Rec.BlockInfo.Shape.Left),
                        Right     = g.Max(r => r.Rec.BlockInfo.Shape.Right),
                        Top       = g.Min(r => r.Rec.BlockInfo.Shape.Top),
                        Bottom    = g.Max(r => r.Rec.BlockInfo.Shape.Bottom),
                        LeftAvg   = g.Average(r => r.Rec.BlockInfo.Shape.Left),
                        RightAvg  = g.Average(r => r.Rec.BlockInfo.Shape.Right),
                        TopAvg    = g.Average(r => r.Rec.BlockInfo.Shape.Top),
                        BottomAvg = g.Average(r => r.Rec.BlockInfo.Shape.Bottom),
                    })
                    .OrderBy(r => r.Index)
                    .Select(r => (r.Index, r.PageIndex, r.Count, new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top), new Rect(r.LeftAvg, r.TopAvg, r.RightAvg - r.LeftAvg, r.BottomAvg - r.TopAvg)))
                    .ToList();
            } catch { }

            return null;
        }

        /// <summary>
        /// Returns the mean gap from one row's average bottom to the next row's average top, or 10
        /// when there are fewer than two rows. Rows with average top/bottom of (0,20), (30,50) and
        /// (55,70) give gaps of 10 and 5, so the result is 7.5. Overlapping rows add negative gaps.
        /// </summary>
        public static double GetAverageSpacing(List<(int Index, int Count, Rect MinSize, Rect AvgSize)>? rowsizes)
        {
            if (rowsizes == null || rowsizes.Count == 0) return 10;

            double total = 0;
            double count = 0;
            for (var i = 1; i < rowsizes.Count; i++)
            {
                total += rowsizes[i].AvgSize.Top - rowsizes[i - 1].AvgSize.Bottom;
                count += 1;
            }
            return count > 0 ? total / count : 10;
        }
        #endregion

        public async ValueTask DisposeAsync()
        {
            Recurse(async (f, i, d) => await f.DisposeAsync());
            Adorner = null;
            AdornerPanel = null;
            CanvasElement = null;
            Editor = null;
            TransformParent = null;

            if (Rec != null)
            {
                // Handlers are detached before Rec is disposed so that events raised during
                // disposal do not reach this node.
                Rec.PropertyChanged -= Rec_PropertyChanged;
                Rec.UXPropertyChanged -= Rec_UXPropertyChanged;
                if (Rec.Parameter != null)
                    Rec.Parameter.PropertyChanged -= Parameter_PropertyChanged;

                await Rec.DisposeAsync();
            }
            // Rec is cleared, so a repeated DisposeAsync skips the unsubscribe and dispose block.
            Rec = null;

            await Task.FromResult(true);
        }
    }
}
