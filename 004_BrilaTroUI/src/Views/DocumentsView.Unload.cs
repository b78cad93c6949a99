/*
 * Tears down the documents view on unload: it disposes each child control that exists, detaches
 * the data grid from its items, then runs the base unload.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using Syncfusion.Data.Extensions;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Windows.Storage.Pickers;
using WinUIEx;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;


namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentsView : DocumentsViewX
    {

        public override async ValueTask PrivateUnloaded(bool forceGC)
        {
            if (docControl != null)
            {
                // Resuming on the captured context keeps the later steps, which touch XAML objects
                // such as the grid, on the UI thread.
                await ((CoreControl)docControl).DisposeAsync().ConfigureAwait(true);
            }
            if (vwFilterControl != null)
            {
                await ((CoreControl)vwFilterControl).DisposeAsync().ConfigureAwait(true);
            }

            if (searchDocs != null)
            {
                await ((CoreControl)searchDocs).DisposeAsync().ConfigureAwait(true);
            }

            if (dataGrid != null)
            {
                // A binding with a null source replaces the grid's current ItemsSource binding, so
                // the grid stops holding the document items.
                dataGrid?.SetBinding(Syncfusion.UI.Xaml.DataGrid.SfDataGrid.ItemsSourceProperty, new Binding
                {
                    Source = null
                });
            }

            // After this await the method may resume off the UI thread, so only a plain field
            // reset follows.
            await base.PrivateUnloaded(forceGC).ConfigureAwait(false);
            docControl = null;
        }
    }
}
