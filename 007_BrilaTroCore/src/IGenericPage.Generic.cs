/*
 * Declares page contracts that tie a page to a typed navigation parameter. The three-parameter
 * form also binds a view type and a view model type. Both use that same parameter type, and each
 * must be constructible with new().
 */
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Core
{

    public interface IGenericPage<TNav> : IGenericPage, INavigationVisual, INotification, IErrorHandler, ITelemetryProvider, IAsyncDisposable, INavigationVisual<TNav>
        where TNav : ICoreNavigationParameter, new()
    {
		/// <summary>
		/// Receives the framework's navigation event arguments alongside the typed parameter. The
		/// Task return lets implementations await work here, while AfterNavigateTo is synchronous.
		/// </summary>
		public Task DoNavigateToAsync(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, TNav p);
        public void AfterNavigateTo(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, TNav p);
	}

	public interface IGenericPage<TVW, TVM, TNav> : IGenericPage<TNav>, IGenericPage, INavigationVisual, INotification, IErrorHandler, ITelemetryProvider, IAsyncDisposable, INavigationVisual<TNav>
        where TVW : ICoreContentView<TVM, TNav>, new()
        where TVM : ICoreViewModel<TNav>, new()
        where TNav : ICoreNavigationParameter, new()
    {
        public TVM VM { get; }
		public TVW VW { get; }
    }
}
