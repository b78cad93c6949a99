/*
 * Draws the verification overlay for one page by walking a field hierarchy and creating an
 * interactive element for each record that passes its filters, placed from the record's block
 * shape scaled for its page. DrawCanvasAsync first resets the page's nodes with Clear.
 * DrawFieldAsync then recurses depth-first and asks DrawFieldRecordAsync, at each node, whether to
 * go down into that node's children; DrawFieldRecordAsync filters the record and picks a panel,
 * table, row, column or plain adorner by layout. The caller's callbacks for tap, right tap,
 * delete, shape change, focus, pointer, manipulation, zoom and pointer position are passed
 * unchanged to every element created. Drawn state lives on the FieldInfoHierarchy nodes (Adorner,
 * AdornerPanel, CanvasElement), and Clear and RemoveField reset it so a later pass can rebuild it.
 */
using BrilaTro.Common;
using BrilaTro.Controls;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Windows.Foundation;
using Windows.System;
using Windows.UI;

using CommunityToolkit.Mvvm.Input;
using DorsaFen;

using System.Threading.Tasks;
using BrilaTro.UI.Converters;
using BrilaTro.Helpers;
using Windows.Devices.Input;
using BrilaTro.API;
using Layout = BrilaTro.Common.Layout;
using Tools = BrilaTro.Common.Tools;
namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Holds no fields of its own, so anything drawn is tracked only on the FieldInfoHierarchy
    /// nodes passed in.
    /// </summary>
    public static class VerificationSurface
    {
        /// <summary>
        /// Entry point for one page: optionally resets that page's nodes, then draws the whole tree
        /// from the given root. pageIndex is used both to pick which nodes Clear resets and,
        /// through fnMatchPage, which records get drawn.
        /// </summary>
        public static async Task DrawCanvasAsync(FieldInfoHierarchy fields, 
            VerificationNavigation nav,
            Func<FieldInfoRec, int?, bool> fnMatchPage, 
            List<double> totalScales, 
            Point? lastTouch,
            Canvas canvas,
            int pageIndex, 
            Size pageSize, 
            double topOffset, 
            double leftOffset,
            Func<FieldInfoHierarchy, Task>? onDelete,
            Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
            Func<double>? getZoom, 
            Func<Point>? getPointerPosition,
            Func<UIElement,FieldInfoHierarchy,Point,VirtualKeyModifiers, bool>? onTapped,
            Func<UIElement,FieldInfoHierarchy,Point,VirtualKeyModifiers, bool>? onVerificationTapped,
            Func<FieldInfoHierarchy, Task>? onFocusReceived,
            Func<FieldInfoHierarchy, object, VirtualKeyModifiers,bool>? onPointerPressed,
            Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta,
            ICollection<GroupingType> groupingfilters,
            bool clearChildren = true
            )
        {
            // A null canvas returns before Clear, so existing elements and node state stay as they
            // were.
            if (canvas == null)
                return;
            // Clear receives pageIndex, so only nodes whose record is on this page are reset. With
            // clearChildren false, nodes that still have a visible CanvasElement are skipped by
            // DrawFieldRecordAsync, which avoids drawing them a second time.
            if (clearChildren)
                Clear(fields, pageIndex);


            await VerificationSurface.DrawFieldAsync(nav, fnMatchPage, totalScales, canvas, pageIndex, pageSize, topOffset, leftOffset, fields, onDelete, onBlockInfoChange, getZoom, getPointerPosition, onTapped, onVerificationTapped, onFocusReceived, onPointerPressed, onManipulationDelta, groupingfilters);
        }
        /// <summary>
        /// Pre-order walk: draws the node, then awaits each child in turn, so elements are created
        /// in tree order and never in parallel.
        /// </summary>
        public static async Task DrawFieldAsync(VerificationNavigation nav,
            Func<FieldInfoRec, int?, bool> fnMatchPage,
                                                List<double> totalScales,
                                                Canvas canvas,
                                                int pageIndex,
                                                Size pageSize,
                                                double topOffset,
                                                double leftOffset,
                                                FieldInfoHierarchy field,
                                                Func<FieldInfoHierarchy, Task>? onDelete,
                                                Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
                                                Func<double>? getZoom,
                                                Func<Point>? getPointerPosition,
                                                Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
                                                Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
                                                Func<FieldInfoHierarchy, Task>? onFocusReceived,
                                                Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
                                                Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta,
                                                ICollection<GroupingType> groupingfilters)
        {
            if (field == null)
                return;

            // The boolean returned is a "visit children" flag, not a success flag; it is false
            // when the node is read-only or sign-only, or when a plain adorner was drawn for a
            // node without children.
            var hasChildren = await DrawFieldRecordAsync(nav,fnMatchPage, totalScales, canvas, pageIndex, pageSize, topOffset, leftOffset, field, onDelete, onBlockInfoChange, getZoom, getPointerPosition, onTapped, onVerificationTapped, onFocusReceived, onPointerPressed, onManipulationDelta, groupingfilters);

            if (hasChildren)
            {
                // Enumerating the node itself yields its child nodes.
                foreach (var child in field)
                {
                    await DrawFieldAsync(nav,fnMatchPage, totalScales, canvas, pageIndex, pageSize, topOffset, leftOffset, child, onDelete, onBlockInfoChange, getZoom, getPointerPosition, onTapped, onVerificationTapped, onFocusReceived, onPointerPressed, onManipulationDelta, groupingfilters);
                }
            }
        }
        /// <summary>
        /// Draws at most one element for a node and returns whether its children should still be
        /// visited. Every skip case (no record, deleted, no block info, already drawn, wrong page,
        /// filtered out, no shape, zero-origin shape) returns true, so children are still tried
        /// even when the parent itself is not drawn.
        /// </summary>
        public static async Task<bool> DrawFieldRecordAsync(VerificationNavigation nav,
            Func<FieldInfoRec, int?, bool> fnMatchPage,
            List<double> totalScales,
            Canvas canvas,
            int pageIndex,
            Size pageSize,
            double topOffset,
            double leftOffset,
            FieldInfoHierarchy field,
            Func<FieldInfoHierarchy, Task>? onDelete,
            Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
            Func<double>? getZoom,
            Func<Point>? getPointerPosition,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
             Func<FieldInfoHierarchy, Task>? onFocusReceived,
             Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
             Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta,
             ICollection<GroupingType> groupingfilters)
        {
            var rec = field?.Rec;
            
            if (rec is null)
                return true;
            if (rec.IsDeleted)
                return true;


            var blockInfo = rec.BlockInfo;
            if (blockInfo == null)
                return true;

            // A CanvasElement that is present and not collapsed means the node is already on
            // screen. RemoveField collapses it and Clear nulls it, and either one lets the node be
            // drawn again.
            if (field.CanvasElement is not null && field.CanvasElement.Visibility != Visibility.Collapsed)
                return true;

            if (canvas == null)
                return true;

            // fnMatchPage decides, for each record, whether it belongs to the page being drawn.
            if (!fnMatchPage(rec, pageIndex))
            {
                return true;
            }

            //Do not display fieldinfo if no children and not a leaf
            if (field.Count <= 0 && !field.IsLeaf)
                return true;

            //Read-only or sign parameters are not drawn, nor are their children
            if (rec.Parameter?.ParamDef?.Availability == Availability.ReadOnly ||
                rec.Parameter?.Availability == Availability.ReadOrSign)
                return false;

            // Nodes whose layout is excluded by the caller's grouping filters are not drawn, but
            // their children are still visited.
            if (!Tools.IsFilterMatch(groupingfilters, rec.Layout))
                return true;

            // Reads the shape only to confirm it exists; each draw method scales the record's
            // shape itself.
            var shape = rec?.BlockInfo?.Shape;
            if (shape is null)
                return true;

            // Picks the scale for the record's own page rather than for pageIndex, and a page
            // number past the end of the list falls back to the first entry. Example: with
            // totalScales [1.5, 2.0], PageIndex 1 gives 2.0, PageIndex 3 gives 1.5, and a null
            // PageIndex is read as 0, giving 1.5.
            double scale = (rec.PageIndex ?? 0) >= totalScales.Count ? totalScales[0] : totalScales[rec.PageIndex ?? 0];

            //draw the panel
            switch (rec.Layout)
            {
                // Signature, image and barcode fields get a tappable AdornerPanel instead of an
                // adorner. A shape at the zero origin counts as unplaced and is skipped.
                case Layout.Signature:
                case Layout.Image:
                case Layout.Barcode:
                    if (rec.BlockInfo.Shape.IsZeroOrigin) return true;
                    // The panel and shape returned here are not kept by this method.
                    await canvas.DrawPanelAsync(field, pageSize, pageIndex, topOffset, leftOffset, scale, onTapped, onVerificationTapped);
                    return true;
                case Layout.Table:
                    // A table is only drawn when it has child rows. DrawAdornerTableAsync may fill
                    // in the table's own block from those children.
                    if (rec.BlockInfo.Shape.IsZeroOrigin || field.Children == null || field.Children.Count == 0) return true;
                    await DrawAdornerTableAsync(canvas, nav, field, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, onDelete, onBlockInfoChange, onTapped, onVerificationTapped, onFocusReceived, onPointerPressed, onManipulationDelta);
                    return true;
                case Layout.RowX:
                    if (rec.BlockInfo.Shape.IsZeroOrigin) return true;
                    // RowX rows use AdornerRow. Returning true lets the walk go on into the row's
                    // cells.
                    await DrawAdornerRowAsync(canvas, nav, field, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, onDelete, onBlockInfoChange, onTapped, onVerificationTapped, onFocusReceived, onPointerPressed, onManipulationDelta);
                    return true;
                case Layout.Column:
                    // A column is only drawn when it has a parent node.
                    if (rec.BlockInfo.Shape.IsZeroOrigin || field.Parent == null) return true;
                    await DrawAdornerColumnAsync(canvas, nav, field, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, onDelete, onBlockInfoChange, onTapped, onVerificationTapped, onFocusReceived, onPointerPressed, onManipulationDelta);
                    return true;
                // The root record is never drawn, but its children are.
                case Layout.Root:
                    return true;
                default:
                    if (rec.BlockInfo.Shape.IsZeroOrigin) return true;
                    // Any other layout gets a plain Adorner. Falling out of the switch lets the
                    // child count below decide whether to go down.
                    await DrawAdornerAsync(canvas, nav, field, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, onDelete, onBlockInfoChange, onTapped, onVerificationTapped, onFocusReceived, onPointerPressed, onManipulationDelta);
                    break;
            }

            // After a plain adorner is drawn, the walk goes down only into nodes that actually
            // have children.
            if (field.Children.Count > 0)
                return true;
            else
            return false;
            
        }
        /// <summary>
        /// Puts the icon for the parameter's grouping just to the left of the field's scaled box,
        /// and returns null when the grouping has no icon.
        /// </summary>
        public static FontIcon? DrawGroupIcon(this Canvas canvas, FieldInfoHierarchy field, double scale)
        {
            var shape = field.Rec.BlockInfo.Shape.Scale(scale);
            // Moves the icon 25 units left of the box's scaled top-left corner so that it sits
            // beside the field, not on it. Example: a scaled corner at (300, 120) places the icon
            // at (275, 120).
            shape.TopLeft = new Point(shape.TopLeft.X-25, shape.TopLeft.Y);
            var icon = Tools.GetEnumIconFromContext(field.Rec.Parameter.ParamDef.Grouping);
            if (icon == null)
                return null;
            // FromArgb takes alpha first, so alpha 64 of 255 draws the icon faintly over the page.
            icon.Foreground = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(64, 64, 64, 128));
            // The Z index grows with depth (8 per level), so icons of nested fields stack above
            // those of their ancestors.
            Canvas.SetZIndex(icon, 8 * field.Depth);
            canvas.Add(icon, shape.TopLeft);
            return icon;
        }
        /// <summary>
        /// A synchronous wrapper around DrawPanelAsync that does not wait for the panel or receive
        /// it.
        /// </summary>
        public static void DrawPanel(this Canvas canvas, in FieldInfoHierarchy field, Size pageSize, int? pageIndex, double topOffset, double leftOffset, double scale,
            in Func<UIElement,FieldInfoHierarchy,Point,VirtualKeyModifiers,bool>? onTapped = null, 
            in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped = null)
        {
            //fire and forget
            DrawPanelAsync(canvas, field, pageSize, pageIndex, topOffset, leftOffset, scale, onTapped, onVerificationTapped);
        }
        /// <summary>
        /// Scales the record's shape for its page and builds an AdornerPanel over it, with tap and
        /// right-tap handlers bound to the caller's callbacks. A null pageIndex is stored as page
        /// 0.
        /// </summary>
        public static async Task<(AdornerPanel panel, BasicPoly sh)> DrawPanelAsync(this Canvas canvas, FieldInfoHierarchy field, Size pageSize, int? pageIndex, double topOffset, double leftOffset, double scale,
            Func<UIElement,FieldInfoHierarchy,Point,VirtualKeyModifiers, bool>? onTapped = null, Func<UIElement,FieldInfoHierarchy,Point,VirtualKeyModifiers, bool>? onVerificationTapped = null )
        {
            var sh = new BasicPoly();
            if (pageSize.Height >= pageSize.Width)
            {
                sh = field.Rec.BlockInfo.Shape.Scale(scale);
            }
            else
            {
                //keep horizontal as scale since we want to extend
                sh = field.Rec.BlockInfo.Shape.Scale(scale);
            }
            
            // The handlers capture field, so each tap reports the node the panel was built for,
            // not whatever the sender's data happens to be.
            var ap = new AdornerPanel(in field,in sh, in canvas, topOffset, leftOffset)
            {
                PageIndex = pageIndex ?? 0,
                TappedEventInstance = new TappedEventHandler((s, e) =>
                {
                    // The callback's result decides whether the tap is marked handled. A missing
                    // callback leaves it unhandled. The modifier keys are always reported as None.
                    e.Handled = onTapped?.Invoke(s as UIElement, field, e.GetPosition(s as UIElement), VirtualKeyModifiers.None) ?? false;
                }),
                RightTappedEventInstance = new RightTappedEventHandler((s, e) =>
                {
                    // Right tap goes to onVerificationTapped, with the position measured relative
                    // to the tapped element.
                    e.Handled = onVerificationTapped?.Invoke(s as UIElement, field, e.GetPosition(s as UIElement), VirtualKeyModifiers.None) ?? false;
                })
            };

            // Task.FromResult is already complete, so the method returns the panel synchronously
            // to its caller.
            return await Task.FromResult((ap, sh));
        }
        /// <summary>
        /// Builds a sized StackPanel for a record and registers it as the node's CanvasElement,
        /// which DrawFieldRecordAsync later reads as "already drawn" while it stays visible.
        /// </summary>
        public static StackPanel MakePanel(in FieldInfoHierarchy field, double width, double height)
        {
            var panel = new StackPanel()
            {
                DataContext = field.Rec,
                Width = width,
                Height = height
            };
            field.CanvasElement = panel;
            // The hand cursor marks the panel as clickable, and root nodes and root-layout records
            // do not get it.
            if (!field.IsRoot && field.Rec.Layout != Layout.Root) 
                BrilaTro.Helpers.Tools.SetCursor(panel, InputSystemCursorShape.Hand, true);
            
            // The three one-way bindings use the record as source, so border thickness, border
            // brush and background are recomputed through their converters whenever the record
            // reports a change, with no redraw needed.
            panel.SetBinding(StackPanel.BorderThicknessProperty, new Binding()
            {
                Mode = BindingMode.OneWay,
                Converter = BrilaTro.Helpers.Tools.GetConverter<FieldInfoBorderThicknessConverter>(),
                Source = field.Rec,
            });
            panel.SetBinding(StackPanel.BorderBrushProperty, new Binding()
            {
                Mode = BindingMode.OneWay,
                Converter = BrilaTro.Helpers.Tools.GetConverter<FieldInfoBorderBrushConverter>(),
                Source = field.Rec,
            });
            panel.SetBinding(Panel.BackgroundProperty, new Binding()
            {
                Mode = BindingMode.OneWay,
                Converter = BrilaTro.Helpers.Tools.GetConverter<FieldInfoBackGroundBrushConverter>(),
                Source = field.Rec,
            });

            return panel;
        }
        /// <summary>
        /// Synchronous wrapper that does not await DrawAdornerAsync. Because that method reaches
        /// only an already completed await, the adorner is still constructed before this call
        /// returns.
        /// </summary>
        public static void DrawAdorner(in Canvas canvas, in VerificationNavigation nav, in FieldInfoHierarchy field, Size pageSize, double topOffset, double leftOffset, double scale,
            in Func<double>? getZoom,
            in Func<Point>? getPointerPosition,
            in Func<FieldInfoHierarchy, Task>? onDelete,
            in Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
            in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
            in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
            in Func<FieldInfoHierarchy, Task>? onFocusReceived,
            in Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
            in Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
        {
            DrawAdornerAsync(canvas, nav, field, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, onDelete, onBlockInfoChange, onTapped, onVerificationTapped,         
                onFocusReceived, onPointerPressed, onManipulationDelta);
        }
        /// <summary>
        /// Creates a plain Adorner for the node from its unscaled block shape, passing the scale,
        /// offsets and every callback through to it. Returns null when the node, its record or its
        /// block info is missing.
        /// </summary>
        public static async Task<Adorner?> DrawAdornerAsync(Canvas canvas, VerificationNavigation nav, FieldInfoHierarchy field, Size pageSize, double topOffset, double leftOffset, double scale,
            Func<double>? getZoom,
            Func<Point>? getPointerPosition,
            Func<FieldInfoHierarchy,Task>? onDelete,
            Func<FieldInfoHierarchy, BasicPoly,BasicPoly, double, Task>? onBlockInfoChange,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped, 
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
            Func<FieldInfoHierarchy, Task>? onFocusReceived,
            Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
            Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
        {
            if (field == null)
                return null;

            if (field.Rec == null)
                return null;

            if (field.Rec.BlockInfo == null)
                return null;

            var shape = field.Rec.BlockInfo.Shape; 
            var pageSize1 = pageSize;
            var topOffset1 = topOffset;
            var leftOffset1 = leftOffset;
            var scale1 = scale;
            // The header prefers the parameter definition's name and falls back to the record's
            // own name.
            var header = field.Rec.Parameter?.ParamDef?.Name ?? field.Rec.Name;
            FrameworkElement? child = null;
            // A null child means the adorner is built with no content element.
            var adorner = new Adorner(in canvas, in shape, pageSize1, topOffset1, leftOffset1, scale1, in getZoom,in getPointerPosition,header,in child, in field, in onDelete, in onBlockInfoChange, in onTapped, in onVerificationTapped,in onFocusReceived, in onPointerPressed, in onManipulationDelta);
            await Task.FromResult(true);

            return adorner;
        }
        public static void DrawAdornerTable(Canvas canvas, VerificationNavigation nav, FieldInfoHierarchy field, Size pageSize, double topOffset, double leftOffset, double scale,
           Func<double>? getZoom,
            Func<Point>? getPointerPosition,
             Func<FieldInfoHierarchy, Task>? onDelete,
             Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
             Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
             Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
             Func<FieldInfoHierarchy, Task>? onFocusReceived,
             Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
             Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
        {
            //fire and forget
            DrawAdornerTableAsync(canvas, nav, field, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, onDelete, onBlockInfoChange, onTapped, onVerificationTapped,         
                onFocusReceived, onPointerPressed, onManipulationDelta);
        }
        /// <summary>
        /// Creates an AdornerTable for a table node. When the table has no block of its own, or
        /// only an empty one, its box is first built from its descendants' boxes.
        /// </summary>
        public static async Task<Adorner?> DrawAdornerTableAsync(Canvas canvas, VerificationNavigation nav, FieldInfoHierarchy field, Size pageSize, double topOffset, double leftOffset, double scale,
            Func<double>? getZoom,
            Func<Point>? getPointerPosition,
            Func<FieldInfoHierarchy, Task>? onDelete,
            Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
            Func<FieldInfoHierarchy, Task>? onFocusReceived,
            Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
            Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
        {
            if (field == null)
                return null;

            if (field.Rec == null)
                return null;

            // An empty table box is derived from the children, so a table whose rows were placed
            // one by one still gets a frame around them.
            if (field.Rec.BlockInfo == null || field.Rec.BlockInfo.Shape.IsZero)
            {
                int PageIndex;
                // The page is taken from the first child, defaulting to 0. A table with no
                // children gets no derived box and no adorner.
                PageIndex = field.FirstOrDefault()?.Rec.PageIndex ?? 0;
                if (field.Count > 0)
                    field.Rec.BlockInfo = new(null, PageIndex);
                else
                    return null;

                // Unions into the table's block every box on that page found by the recursive
                // walk, so boxes on other pages are left out. Example: rows at (100,100)-(200,150)
                // and (100,160)-(200,210) on the same page union to (100,100)-(200,210) before the
                // border is added.
                field.Recurse((f, i, d) => {
                    if (f.Rec?.PageIndex == PageIndex)
                        field.Rec?.BlockInfo?.Union(f.Rec?.BlockInfo);
                });
                //a small border on the table control
                field.Rec?.BlockInfo?.Grow(20,20);
            }

            //Draw the adorner
            BasicPoly shape = field.Rec.BlockInfo.Shape;
            var pageSize1 = pageSize;
            var topOffset1 = topOffset;
            var leftOffset1 = leftOffset;
            var scale1 = scale;
            var header = field.Rec.Parameter?.ParamDef?.Name ?? field.Rec.Name;
            FrameworkElement? child = null;

            // The table adorner receives the same callbacks as any other adorner. Whether rows are
            // drawn is decided by the walk in DrawFieldAsync, not here.
            var adornerTable = new AdornerTable(in canvas, in shape, pageSize1, topOffset1, leftOffset1, scale1, in getZoom, in getPointerPosition, header, in child, in field, in onDelete, in onBlockInfoChange, in onTapped, in onVerificationTapped, in onFocusReceived, in onPointerPressed, in onManipulationDelta);
            await Task.FromResult(true);
            return adornerTable;
        }
        /// <summary>
        /// Synchronous wrapper around DrawAdornerRowAsync that does not wait for its result.
        /// </summary>
        public static void DrawAdornerRow(Canvas canvas, VerificationNavigation nav, FieldInfoHierarchy field, Size pageSize, double topOffset, double leftOffset, double scale,
            Func<double>? getZoom,
            Func<Point>? getPointerPosition,
            Func<FieldInfoHierarchy, Task>? onDelete,
            Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
            Func<FieldInfoHierarchy, Task>? onFocusReceived,
            Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
            Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
        {
            //fire and forget
            DrawAdornerRowAsync(canvas, nav, field, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, onDelete, onBlockInfoChange, onTapped, onVerificationTapped,         
                onFocusReceived, onPointerPressed, onManipulationDelta);
        }
        /// <summary>
        /// Creates an AdornerRow for a RowX node from its block shape. Returns null when the node,
        /// its record or its block info is missing.
        /// </summary>
        public static async Task<Adorner?> DrawAdornerRowAsync(Canvas canvas, VerificationNavigation nav, FieldInfoHierarchy field, Size pageSize, double topOffset, double leftOffset, double scale,
             Func<double>? getZoom,
             Func<Point>? getPointerPosition,
             Func<FieldInfoHierarchy, Task>? onDelete,
             Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
            Func<FieldInfoHierarchy, Task>? onFocusReceived,
            Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
            Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
        {
            if (field == null)
                return null;

            if (field.Rec == null)
                return null;

            if (field.Rec.BlockInfo == null)
                return null;

            var shape = field.Rec.BlockInfo.Shape;
            var pageSize1 = pageSize;
            var topOffset1 = topOffset;
            var leftOffset1 = leftOffset;
            var scale1 = scale;
            // Unlike the other adorners, a row's header is always the record name, never the
            // parameter definition's name.
            var header = field.Rec.Name;
            FrameworkElement? child = null;

            var adornerRow = new AdornerRow(in canvas, in shape, pageSize1, topOffset1, leftOffset1, scale1, in getZoom, in getPointerPosition, header, in child, in field, in onDelete, in onBlockInfoChange, in onTapped, in onVerificationTapped, in onFocusReceived, in onPointerPressed, in onManipulationDelta);
            await Task.FromResult(true);
            return adornerRow;
        }
        /// <summary>
        /// Synchronous wrapper around DrawAdornerColumnAsync that does not wait for its result.
        /// </summary>
        public static void DrawAdornerColumn(Canvas canvas, VerificationNavigation nav, FieldInfoHierarchy field, Size pageSize, double topOffset, double leftOffset, double scale,
            Func<double>? getZoom,
            Func<Point>? getPointerPosition,
            Func<FieldInfoHierarchy, Task>? onDelete,
            Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
            Func<FieldInfoHierarchy, Task>? onFocusReceived,
            Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
            Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
        {
            //fire and forget
            DrawAdornerColumnAsync(canvas, nav, field, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, onDelete, onBlockInfoChange, onTapped, onVerificationTapped,         
                onFocusReceived, onPointerPressed, onManipulationDelta);
        }
        /// <summary>
        /// Creates an AdornerColumn for a column node. DrawFieldRecordAsync only calls it when the
        /// node has a parent.
        /// </summary>
        public static async Task<Adorner?> DrawAdornerColumnAsync(Canvas canvas, VerificationNavigation nav, FieldInfoHierarchy field, Size pageSize, double topOffset, double leftOffset, double scale,
            Func<double>? getZoom,
            Func<Point>? getPointerPosition,
            Func<FieldInfoHierarchy, Task>? onDelete,
            Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? onBlockInfoChange,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onTapped,
            Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool>? onVerificationTapped,
            Func<FieldInfoHierarchy, Task>? onFocusReceived,
            Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool>? onPointerPressed,
            Func<FieldInfoHierarchy, object, ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
        {
            if (field == null)
                return null;

            if (field.Rec == null)
                return null;

            if (field.Rec.BlockInfo == null)
                return null;

            var shape = field.Rec.BlockInfo.Shape;
            var pageSize1 = pageSize;
            var topOffset1 = topOffset;
            var leftOffset1 = leftOffset;
            var scale1 = scale;
            var header = field.Rec.Parameter?.ParamDef?.Name ?? field.Rec.Name;
            FrameworkElement? child = null;

            var adornerColumn = new AdornerColumn(in canvas, in shape, pageSize1, topOffset1, leftOffset1, scale1, in getZoom, in getPointerPosition, header, in child, in field, in onDelete, in onBlockInfoChange, in onTapped, in onVerificationTapped, in onFocusReceived, in onPointerPressed, in onManipulationDelta);
            await Task.FromResult(true);
            return adornerColumn;
        }

        /// <summary>
        /// Takes a node and its whole subtree off the canvas. Each node's adorner is removed, and
        /// its CanvasElement is detached from the canvas and collapsed.
        /// </summary>
        public static void RemoveField(Canvas canvas, FieldInfoHierarchy field)
        {
            if (field == null) 
                return;
            // Each recursive call has its own try, so a failure on one child is swallowed there
            // and the loop moves on to the next child. A failure on this node's own steps skips
            // its children.
            try 
            {
                field.Adorner?.Remove();
                if (field.CanvasElement != null)
                {
                    canvas.Children.Remove(field.CanvasElement);

                    // Collapsing the element, as well as detaching it, lets DrawFieldRecordAsync
                    // treat the node as undrawn if it is drawn again later.
                    field.CanvasElement.Visibility = Visibility.Collapsed;
                }
                foreach (var child in field)
                    RemoveField(canvas, child);
            }            
            catch { }   
        }
        /// <summary>
        /// Waits, then scrolls the node's element into view, but only if the record still has focus
        /// once the wait is over. Focus moving away during the delay therefore cancels the scroll.
        /// </summary>
        public static async Task BringIntoView(FieldInfoHierarchy f, double hOffset, double vOffset, double zoomFactor, int delay = 100)
        {
            if (f == null) 
                return;
            await Task.Delay(delay);

            if (!f.Rec.UX.IsFocused) //Only if it has the focus
                return;
            // A record with empty block info has no place on the page to scroll to.
            if (f.Rec.IsBlockInfoEmpty) 
                return;

            if (f.Adorner != null)
            {
                // For an adorner, its shape's left and top are used as the scroll offsets.
                // BringElementIntoView is not awaited, so the scroll starts after its own further
                // delay.
                BringElementIntoView(f.Adorner.Element, f.Adorner.Shape.Left, f.Adorner.Shape.Top, 0);
            }
            else if (f.CanvasElement != null)
            {
                BringElementIntoView(f.CanvasElement, 0, 0, 0);
            }

            await Task.FromResult(true);
        }
        /// <summary>
        /// Asks the enclosing scroll viewers to bring the element into view, with an animation,
        /// after the given delay.
        /// </summary>
        public static async Task BringElementIntoView(FrameworkElement element, double hOffset = 0.0, double vOffset = 0.0, int delay = 100)
        {
            await Task.Delay(delay);
            // Alignment ratios of 0.5 centre the element in the viewport on both axes, and the
            // offsets then shift it from that centre.
            element.StartBringIntoView(new BringIntoViewOptions()
            {
                AnimationDesired = true,
                HorizontalAlignmentRatio = 0.5,
                HorizontalOffset = hOffset,
                VerticalAlignmentRatio = 0.5,
                VerticalOffset = vOffset,
            });
        }
        /// <summary>
        /// Per axis, returns minus the child's size when the zoomed child offset is past the given
        /// offset, plus the size when it is before it, and 0 when they are equal; Z is always 0.
        /// Example: X 300 at zoom 2 gives 600, which is greater than an hOffset of 500, so X
        /// becomes -childSize.X.
        /// </summary>
        public static Vector3 GetActualElementOffset(Vector3 childOffset, double hOffset, double vOffset, Vector2 childSize, double zoomFactor = 1.0)
        {
            var vector = new Vector3();
            if (childOffset.X * zoomFactor > hOffset)
                vector.X = -childSize.X;
            else if (childOffset.X * zoomFactor < hOffset)
                vector.X = childSize.X;
            if (childOffset.Y * zoomFactor > vOffset)
                vector.Y = -childSize.Y;
            else if (childOffset.Y * zoomFactor < vOffset)
                vector.Y = childSize.Y;
            return vector;
        }
        /// <summary>
        /// Resets drawn state on a subtree: every node when pageIndex is null, otherwise only nodes
        /// whose record is on that page. The removed adorner and the released panel let the next
        /// draw rebuild them.
        /// </summary>
        public static void Clear(FieldInfoHierarchy field, int? pageIndex = null)
        {
            if (field == null) 
                return;

            if (pageIndex == null || field.Rec?.PageIndex == pageIndex)
            {
                if (field.Adorner != null)
                {
                    field.Adorner.Remove();
                    field.Adorner = null;
                }

                // Nulling CanvasElement lets DrawFieldRecordAsync draw the node again. Unlike
                // RemoveField, this does not touch canvas.Children.
                field.CanvasElement = null;

                if (field.AdornerPanel != null)
                {
                    // DisposeAsync is started here without being awaited, so disposal may still be
                    // running when Clear returns.
                    field.AdornerPanel.DisposeAsync();
                }
                field.AdornerPanel = null;
            }

            // The walk goes into every child whether or not this node matched, so nodes on the
            // given page are also cleared under parents on other pages.
            field.ForEach((f) => Clear(f, pageIndex));

        }
    }
    
}
