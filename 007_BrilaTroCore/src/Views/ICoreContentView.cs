/*
 * Contract for a navigable view that adds hosting flags, alert and action-sheet dialogs, blade
 * items and handlers for view model refresh events to notification, error handling and telemetry.
 * The view's Content is settable, and disposal can optionally force garbage collection.
 */
using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.Core.Views
{
    /// <summary>
    /// A single navigable page surface: holds its XAML content, displays alerts
    /// and action sheets, and dispatches lifecycle events to its view model.
    /// </summary>
    public interface ICoreContentView : INavigationVisual, INotification, IErrorHandler, ITelemetryProvider, IAsyncDisposable
    {
        #region Properties
        /// <summary>
        /// These are four independent settable flags, and nothing in the interface makes them
        /// mutually exclusive.
        /// </summary>
        bool IsNested { get; set; }
        bool IsPopup { get; set; }
        bool IsBlade { get; set; }
        bool IsWizard { get; set; }
        #endregion Properties

        #region Methods
        bool IsTeachingTipsEnabled();
        #endregion Methods

        #region Initialization
        void Initialize(Action initializeComponent);
        #endregion Initialization

        #region Event Handling
        /// <summary>
        /// These handlers match the view model's refresh and refreshed events, and each returns a
        /// Task.
        /// </summary>
        Task OnVMRefreshAsync(object sender, EventArgs e);
        Task OnVMRefreshedAsync(object sender, EventArgs e);
        Task OnVMOnSelectedItemAsync(object sender, object e);
        #endregion Event Handling

        #region Alerts
        Task DisplayAlertAsync(string title, string message, string cancel);
        /// <summary>
        /// This overload takes accept and cancel labels, and its bool result reflects which one was
        /// chosen.
        /// </summary>
        Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel);
        /// <summary>
        /// Returns the chosen label as a string; buttons is a params array, so labels can be passed
        /// inline.
        /// </summary>
        Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons);
        #endregion Alerts

        UIElement Content { get; set; }

        System.Collections.ObjectModel.ObservableCollection<CoreBladeItem> BladeItems { get; set; }

        ValueTask DisposeAsync(bool forceGC = false);
    }
}
