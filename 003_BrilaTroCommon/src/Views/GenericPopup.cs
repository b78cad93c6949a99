/*
 * Wraps a control in the shared popup dialog so it can be shown as the dialog's content, in two
 * generic forms. The single-type form creates a bare control and sets it as PopupContent. The
 * three-type form creates a content view and marks it as a popup. It then attaches or creates the
 * view's view model, registers the view through TrackView, starts loading with the navigation
 * parameter, and sets the view as PopupContent. Both forms dispose their content before handing
 * over to the base popup's disposal.
 */
#region Using Directives

using System.Windows.Input;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

#endregion

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Popup class generic for accepting a content control.
    /// </summary>
    /// <typeparam name="TCtrl">Type of control to wrap in a content dialog popup.</typeparam>
    public class GenericPopup<TCtrl> : GenericPopup, IDisposable where TCtrl : Microsoft.UI.Xaml.Controls.Control, new()
    {
        /// <summary>
        /// Created once in the constructor, exposed through Control and released in DisposeAsync.
        /// </summary>
        private readonly TCtrl ctrl;

        /// <summary>
        /// Chains through the three- and four-argument overloads with nulls, so the title and every
        /// button keep the values the base popup already has.
        /// </summary>
        public GenericPopup() : this(null, null, null) {}

        public GenericPopup(string title, string closeButtonText) :
            this(title, null, null, closeButtonText) { }

        public GenericPopup(string title, string primaryButtonText, string closeButtonText) :
            this(title, primaryButtonText, null, closeButtonText) { }

        public GenericPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText) :
            this(title, primaryButtonText, secondaryButtonText, closeButtonText, null, null) { }

        public GenericPopup(string title, string primaryButtonText, string secondaryButtonText,
            string closeButtonText, ICommand command, string commandParameter)
        {
            // Each text is assigned only when non-empty, so a null or "" argument leaves the
            // inherited value in place rather than blanking it.
            if (!string.IsNullOrEmpty(title))
                Title = title;
            if (!string.IsNullOrEmpty(primaryButtonText))
                PrimaryButtonText = primaryButtonText;
            if (!string.IsNullOrEmpty(secondaryButtonText))
                SecondaryButtonText = secondaryButtonText;
            if (!string.IsNullOrEmpty(closeButtonText))
                CloseButtonText = closeButtonText;
            if (command is not null)
                PrimaryButtonCommand = command;
            if (!string.IsNullOrEmpty(commandParameter))
                PrimaryButtonCommandParameter = commandParameter;

            // The new() constraint on TCtrl guarantees a parameterless constructor for this call.
            ctrl = Activator.CreateInstance<TCtrl>();

            PopupContent = ctrl;
        }

        public TCtrl Control => ctrl;

        /// <inheritdoc />
        public override async ValueTask DisposeAsync()
        {
            // Cases are tried in order and only the first match runs, so a control matching
            // several is disposed once, by the earliest case. A control matching none is not
            // disposed here.
            switch (Control)
            {
                case BaseControl baseControl:
                    await baseControl.DisposeAsync();
                    break;
                case IDisposable disposable:
                    disposable.Dispose();
                    break;
                case IAsyncDisposable asyncDisposable:
                    await asyncDisposable.DisposeAsync();
                    break;
            }

            // Runs after the content is released, whichever case matched.
            await base.DisposeAsync();
        }
    }


    /// <summary>
    /// Popup class generic for accepting a content control with core functionality.
    /// </summary>
    /// <typeparam name="TVW">Type of content control to use inside the generic popup.</typeparam>
    /// <typeparam name="TVM">Type of view model for current content control.</typeparam>
    /// <typeparam name="TNav">Parameter type passed to content control.</typeparam>
    public class GenericPopup<TVW, TVM, TNav> : GenericPopup, IAsyncDisposable
        where TVW : BaseContentView<TVM, TNav>, new()
        where TVM : BaseViewModel<TNav>, IBaseViewModel<TNav>, new()
        where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
    {
        private readonly string _typeFullName = string.Empty;
        /// <summary>
        /// Nullable because DisposeAsync clears it; after that, VM returns null.
        /// </summary>
        private TVW? vw;

        public GenericPopup(string title, string closeButtonText, in TNav nav) :
            this(title, null, null, closeButtonText, nav) { }

        public GenericPopup(string title, string primaryButtonText, string closeButtonText, in TNav nav) :
            this(title, primaryButtonText, null, closeButtonText, nav) { }


        /// <summary>
        /// Passes default for the view model, so the main constructor attaches no existing one and
        /// relies on the view's own.
        /// </summary>
        public GenericPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText,
            in TNav nav) :
            this(default, title, primaryButtonText, secondaryButtonText, closeButtonText, nav) { }

        public GenericPopup(TVM? vm, string title, string primaryButtonText, string secondaryButtonText,
            string closeButtonText, in TNav nav) :
            this(vm, title, primaryButtonText, secondaryButtonText, closeButtonText, null, null, nav) { }

        public GenericPopup(TVM? vm, string title, string primaryButtonText, string secondaryButtonText,
            string closeButtonText, ICommand command, string commandParameter, in TNav nav)
        {
            if (!string.IsNullOrEmpty(title))
                Title = title;
            if (!string.IsNullOrEmpty(primaryButtonText))
                PrimaryButtonText = primaryButtonText;
            if (!string.IsNullOrEmpty(secondaryButtonText))
                SecondaryButtonText = secondaryButtonText;
            if (!string.IsNullOrEmpty(closeButtonText))
                CloseButtonText = closeButtonText;
            if (command is not null)
                PrimaryButtonCommand = command;
            if (!string.IsNullOrEmpty(commandParameter))
                PrimaryButtonCommandParameter = commandParameter;

            _typeFullName = GetType().FullName;

            vw = Activator.CreateInstance<TVW>();
            vw.IsPopup = true;

            // A supplied view model is attached to the view. Otherwise a new one is created only
            // when the freshly created view does not already expose one through VM.
            if (vm is not null)
            {
                vw.SetVM(vm);
            }
            else if (VM is null)
            {
                vw.CreateVM();
            }

            TrackView();

            // LoadAsync is not awaited, so loading continues while construction finishes and the
            // popup may be shown. Loading is skipped when the view model already has
            // UserPreferences set.
            if (nav is not null && VM.UserPreferences is null)
                VM.LoadAsync(nav);
                
            PopupContent = vw;
        }

        public TVM? VM => vw?.VM;

        /// <summary>
        /// Uses the null-forgiving operator, so after DisposeAsync it hands back null despite its
        /// non-null type.
        /// </summary>
        public TVW VW => vw!;

        /// <summary>
        /// Resolved again on each access. It is null when Tools.ServiceProvider is null or has no
        /// INavigationService registered.
        /// </summary>
        public INavigationService? NavigationSvc => Tools.ServiceProvider?.GetService<INavigationService>();

        public override async Task<ContentDialogResult> ShowAsync(Grid? grd = null, int depth = 0,
            bool awaitClick = true)
        {
            return await base.ShowAsync(grd, depth, awaitClick);
        }

        public override void Hide(bool? dispose = false)
        {
            base.Hide(dispose);
        }

        /// <summary>
        /// Being async void, this returns to the caller before the asynchronous disposal completes,
        /// and the caller cannot await it.
        /// </summary>
        public override async void Dispose()
        {
            await DisposeAsync().ConfigureAwait(false);
        }

        public override async ValueTask DisposeAsync()
        {
            // The view is disposed and the field cleared before base disposal, so a repeated call
            // skips the view and only repeats the base step.
            if (vw != null)
                await vw.DisposeAsync(false);
            vw = null;
            await base.DisposeAsync();
        }
    }
}
