/*
 * Routed event arguments that carry one arbitrary record object to handlers.
 */
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Controls
{
    public class GridRowChangesClickEventArgs : RoutedEventArgs
    {
       
        /// <summary>
        /// Starts null; set it before raising the event.
        /// </summary>
        public object Record { get; set; }

        public GridRowChangesClickEventArgs()
        { 
        }
    }
}
