/*
 * Declares the handler signatures for the accept, delete and discard click events of this grid
 * column; all three have the same shape, passing the column that raised the event as sender and a
 * GridRowChangesClickEventArgs describing the click.
 */
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Shapes;
using DorsaFen;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Graphics;
using Windows.System;

namespace BrilaTro.Common.Controls
{
    public sealed partial class GridRowDynamicChangesColumn : BrilaTroGridTemplateColumn
    {

        public delegate void AcceptClickedEventHandler(GridRowDynamicChangesColumn sender, GridRowChangesClickEventArgs args);
        public delegate void DeleteClickedEventHandler(GridRowDynamicChangesColumn sender, GridRowChangesClickEventArgs args);
        public delegate void DiscardClickedEventHandler(GridRowDynamicChangesColumn sender, GridRowChangesClickEventArgs args);
    }
}
