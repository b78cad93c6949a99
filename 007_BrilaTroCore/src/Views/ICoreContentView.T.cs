using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml.Navigation;
using System.Threading.Tasks;

namespace BrilaTro.Core.Views
{
    /// <summary>
    /// Typed content view: same surface as <see cref="ICoreContentView"/> but
    /// with navigation and alerts bound to the concrete view model type
    /// <typeparamref name="TVM"/>.
    /// </summary>
    /// <typeparam name="TVM">Concrete view model type for this view.</typeparam>
    /// <typeparam name="TNav">Concrete navigation parameter type.</typeparam>
    public interface ICoreContentView<TVM, TNav> : INavigationVisual<TNav>, ICoreContentView, IBusyProgress
        where TVM : ICoreViewModel
        where TNav : ICoreNavigationParameter
    {
        #region Navigation
        /// <summary>
        /// The view first handles navigation through DoNavigateToAsync, then AfterNavigateTo runs
        /// when it is done.
        /// </summary>
        Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, TNav n);
        void AfterNavigateTo(IGenericPage p, NavigationEventArgs e, TNav n);
        #endregion Navigation

        #region Properties
        TVM VM { get; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// CreateVM makes a view model; SetVM attaches one and returns the view model now in use.
        /// </summary>
        TVM CreateVM();

        TVM SetVM(TVM vm);

        /// <summary>
        /// Wires the view's handlers to the view model's events; doing it more than once would
        /// attach duplicate handlers.
        /// </summary>
        void SetVMEvents(TVM vm);
        #endregion Methods
    }
}
