/*
 * Defines AdornerRow, an Adorner subclass. Its parameterless constructor does nothing, and its
 * full constructor passes every argument unchanged to the base Create. All drawing and interaction
 * behaviour therefore comes from Adorner.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using Microsoft.UI.Input;
using Windows.System;
namespace BrilaTro.Controls
{
    public class AdornerRow : Adorner
    {
        public AdornerRow() { }
        public AdornerRow(in Canvas canvas, in BasicPoly s,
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
            in Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool> onPointerPressed,
            in Func<FieldInfoHierarchy, object, Microsoft.UI.Input.ManipulationDelta, ManipulationType,Task> onManipulationDelta)
        {
            // Create is overridable, as AdornerTable shows. If a subclass of AdornerRow overrides
            // it, that override runs from this constructor before the subclass's own constructor
            // body.
            Create(in canvas, in s, pageSize, topOffset, leftOffset,  scale, in getZoom,
            in getPointerPosition,
            header,
             in tooltip,
             in field,
            in onDelete,
            in onBlockInfoChange,
            in onTapped,
            in  onVerificationTapped,
            in onFocusReceived,
             in onPointerPressed,
             in onManipulationDelta);
        }
    }
}
