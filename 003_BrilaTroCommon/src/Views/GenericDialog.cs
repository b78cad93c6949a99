/*
 * Wraps a content view of type TVW in a WinUI ContentDialog sized from the main window, so a view
 * and view-model pair can be shown as a popup. The shorter constructors chain into the full one.
 * Both full constructors set button texts only when non-empty, send view telemetry, bind the
 * dialog theme to the app root theme, create the view, optionally install a supplied view model
 * and hand the navigation parameter to the view model. ShowAsync reports problems through the
 * message bus instead of throwing. The theme subscription is removed when the dialog closes.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.ApplicationModel.Core;

namespace BrilaTro.Common.Views
{
    public class GenericDialog<TVW, TVM, TNav> : ContentDialog, ITelemetryProvider
       where TVW : BaseContentView<TVM, TNav>, new()
       where TVM : BaseViewModel<TNav>, IBaseViewModel<TNav>, new()
       where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
    {
        private readonly TVW vw;
        /// <summary>
        /// Full name of the closed generic dialog type. It is appended to telemetry event names and
        /// used as the source of reported errors.
        /// </summary>
        private readonly string _typeFullName;
        /// <summary>
        /// A null primary or secondary text leaves that button at the ContentDialog default, so
        /// only a close button is shown.
        /// </summary>
        public GenericDialog(string title, string closeButtonText, TNav nav) : this(title, null, null, closeButtonText, nav)
        {
        }

        public GenericDialog(string title, string primaryButtonText, string closeButtonText, TNav nav)
            : this(title, primaryButtonText, null, closeButtonText, nav)
        {
        }

        /// <summary>
        /// Passes a null view model, so the view keeps whatever view model it creates itself.
        /// </summary>
        public GenericDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, TNav nav)
            : this(null, title, primaryButtonText, secondaryButtonText, closeButtonText, nav)
        {
        }

        public GenericDialog(TVM vm, string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, TNav nav)
        {
            _typeFullName = string.Empty;
            this.Title = title;

            if (!string.IsNullOrEmpty(primaryButtonText))
                this.PrimaryButtonText = primaryButtonText;

            if (!string.IsNullOrEmpty(secondaryButtonText))
                this.SecondaryButtonText = secondaryButtonText;

            if (!string.IsNullOrEmpty(closeButtonText))
                this.CloseButtonText = closeButtonText;

            // Set before TrackView so the view telemetry carries the type name rather than an
            // empty string.
            _typeFullName = GetType().FullName;
            TrackView();
            RegisterTheme();
            FullSizeDesired = true;
            vw = (TVW)Activator.CreateInstance(typeof(TVW));
            vw.IsPopup = true;
            // The width is assigned to both view and dialog; a 1280-wide main window gives 1180.
            vw.Width = this.Width = Tools.MainWindow.Bounds.Width - 100;
            vw.Height = this.Height = Tools.MainWindow.Bounds.Height - 50;
            // VM is read through the view, so the view must be created first; a supplied view model
            // is set before the parameter so that it is the one that receives it.
            if (vm != null)
                vw.SetVM(vm);
            if (nav != null)
                VM.NavigationParameter = nav;
            this.Content = vw;

            Closed += GenericDialog_Closed;
        }

        /// <summary>
        /// Same setup as the other full constructor, but it also binds the primary button to a
        /// command and a string parameter, and leaves 100 rather than 50 of height.
        /// </summary>
        public GenericDialog(TVM vm, string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, System.Windows.Input.ICommand command, string commandParameter, TNav nav)
        {
            _typeFullName = string.Empty;
            this.Title = title;

            if (!string.IsNullOrEmpty(primaryButtonText))
                this.PrimaryButtonText = primaryButtonText;

            if (!string.IsNullOrEmpty(secondaryButtonText))
                this.SecondaryButtonText = secondaryButtonText;

            if (!string.IsNullOrEmpty(closeButtonText))
                this.CloseButtonText = closeButtonText;

            if (command != null)
                this.PrimaryButtonCommand = command;

            if (!string.IsNullOrEmpty(commandParameter))
                this.PrimaryButtonCommandParameter = commandParameter;

            _typeFullName = GetType().FullName;
            TrackView();
            RegisterTheme();
            FullSizeDesired = true;
            vw = (TVW)Activator.CreateInstance(typeof(TVW));
            vw.IsPopup = true;
            vw.Width = this.Width = Tools.MainWindow.Bounds.Width - 100;
            vw.Height = this.Height = Tools.MainWindow.Bounds.Height - 100;
            if (vm != null)
                vw.SetVM(vm);
            if (nav != null)
                VM.NavigationParameter = nav;
            this.Content = vw;

            Closed += GenericDialog_Closed;
        }

        /// <summary>
        /// Reads the view model through the view, so it reflects one set by SetVM.
        /// </summary>
        public TVM VM => vw?.VM;
        public TVW VW => vw;

        public BrilaTro.API.IContext Context => Tools.GetContext();

        /// <summary>
        /// Null when no service provider exists or no INavigationService is registered.
        /// </summary>
        public INavigationService NavigationSvc => Tools.ServiceProvider?.GetService<INavigationService>();



        public void TrackEvent(string name, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
        {
            // The type name is appended after a space, so "Saved" is sent as "Saved " followed by
            // the dialog's full type name.
            MessageBus.Send(new Core.MessageBus.TelemetryMessage(new Telemetry(TelemetryType.Event, name + " " + _typeFullName, properties, metrics)));
        }

        public void TrackView()
        {
            MessageBus.Send(new Core.MessageBus.TelemetryMessage(new Telemetry(TelemetryType.View, _typeFullName ?? "")));
        }

        private void RegisterTheme()
        {
            RequestedTheme = Tools.RootTheme;
            // Removing before adding keeps at most one subscription from this dialog, even if
            // RegisterTheme runs more than once.
            Tools.RootThemeChanged -= Tools_RootThemeChanged;
            Tools.RootThemeChanged += Tools_RootThemeChanged;
        }

        private void Tools_RootThemeChanged(object sender, Microsoft.UI.Xaml.ElementTheme e)
        {
            RequestedTheme = e;
        }

        public virtual Task<bool> CanRefresh() => Task.FromResult(true);

        /// <summary>
        /// Hides rather than overrides the base ShowAsync, so a caller holding a ContentDialog
        /// reference reaches the base method. Null means the dialog was not shown or failed.
        /// </summary>
        public async Task<ContentDialogResult?> ShowAsync()
        {
            try
            {
                // Opening a second ContentDialog at once throws, so this case is reported and
                // skipped instead.
                if (Helpers.Tools.HasOpenDialog())
                {
                    AddError(ErrorLevel.Error, "Attempted to open a ContentDialog while another ContentDialog is already open.");
                    return null;
                }
                return await base.ShowAsync();
            }
            catch (Exception ex)
            {
                AddError(ErrorLevel.Error, ex.Message, ex);
            }
            return null;
        }

        public void AddError(ErrorLevel errorLevel, string message, Exception ex = null)
        {
            // Builds an exception when none is given, so every error message carries one, with the
            // message and the type name on separate lines.
            if (ex is null)
                ex = new Exception(message + "\n" + _typeFullName);
            ex.Source = _typeFullName;

            MessageBus.Send(new Core.MessageBus.ErrorMessage(new Error(errorLevel, message) { Source = _typeFullName, Exception = ex }));
        }

        private void GenericDialog_Closed(ContentDialog sender, ContentDialogClosedEventArgs args)
        {
            // Tools.RootThemeChanged is a static event, and it would hold this dialog through its
            // handler until the handler is removed.
            Tools.RootThemeChanged -= Tools_RootThemeChanged;
        }
    }
}
