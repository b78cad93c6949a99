/*
 * Defines AdornerTable, an Adorner that is built like the other adorners. After the base Create
 * has run, it raises the field's canvas element one z-level above the value GetZIndex returns for
 * that field. Its full constructor calls Create, which dispatches to the override below, so the
 * extra z-index step happens for every instance built that way.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using Windows.System;

namespace BrilaTro.Controls
{
    public class AdornerTable : Adorner
    {
        public AdornerTable() { }
        public AdornerTable(in Canvas canvas, in BasicPoly s,
            Size pageSize,
            double topOffset,
            double leftOffset,
           double scale,
           in Func<double> getZoom,
           in Func<Point> getPointerPosition,
           string header,
            in FrameworkElement tooltip,
            in FieldInfoHierarchy field,
           in Func<FieldInfoHierarchy, Task> onDelete,
           in Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task> onBlockInfoChange,
           in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool> onTapped,
            in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool> onVerificationTapped,
            in Func<FieldInfoHierarchy, Task> onFocusReceived,
            in Func<FieldInfoHierarchy, object , VirtualKeyModifiers, bool> onPointerPressed,
            in Func<FieldInfoHierarchy, object, Microsoft.UI.Input.ManipulationDelta, ManipulationType,Task> onManipulationDelta)
        {
            Create(in canvas, in s, pageSize, topOffset, leftOffset, scale, in getZoom, in getPointerPosition, header, in tooltip, in field, in onDelete, in onBlockInfoChange, in onTapped, in onVerificationTapped, in onFocusReceived, in onPointerPressed, in onManipulationDelta);
        }
        /// <summary>
        /// Also runs when Create is called directly on an existing instance, which raises the
        /// z-index again from whatever GetZIndex then returns.
        /// </summary>
        public override void Create(in Canvas canvas, in BasicPoly s,
          Size pageSize,
          double topOffset,
          double leftOffset,
         double scale,
         in Func<double> getZoom,
         in Func<Point> getPointerPosition,
         string header,
          in FrameworkElement tooltip,
          in FieldInfoHierarchy field,
         in Func<FieldInfoHierarchy, Task> onDelete,
         in Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task> onBlockInfoChange,
         in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool> onTapped,
            in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool> onVerificationTapped,
            in Func<FieldInfoHierarchy, Task> onFocusReceived,
            in Func<FieldInfoHierarchy, object , VirtualKeyModifiers, bool> onPointerPressed,
            in Func<FieldInfoHierarchy, object, Microsoft.UI.Input.ManipulationDelta, ManipulationType,Task> onManipulationDelta)
        {



            // The base runs first, so the z-index set below is the last one this method assigns
            // and takes precedence over anything the base call set.
            base.Create(in canvas, in s, pageSize, topOffset, leftOffset, scale, in getZoom, in getPointerPosition, header, in tooltip, in field, in onDelete, in onBlockInfoChange, in onTapped, in onVerificationTapped, in onFocusReceived, in onPointerPressed, in onManipulationDelta);

            var zIndex = GetZIndex(field);

            // For example, GetZIndex returning 16 places the table element at 17, above elements
            // sitting at 16.
            zIndex = zIndex + 1;
            Canvas.SetZIndex(field.CanvasElement, zIndex);
        }
    }
}
