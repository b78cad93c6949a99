using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Core
{
    /// <summary>
    /// Describes what a page exposes to navigation: its view model, an optional icon and checks on
    /// whether it can refresh.
    /// </summary>
    public interface INavigationVisual
    {
        public ICoreViewModel VM { get; }

        public bool CanRefresh(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e);
        public IconSource? Icon { get; set; }
    }


	public interface INavigationVisual<TNav> : INavigationVisual
		where TNav : ICoreNavigationParameter
    {
        public bool CanRefresh(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, TNav n);
		/// <summary>
		/// Returns a tuple whose bool carries the decision and whose string accompanies it.
		/// checkLogin defaults to true.
		/// </summary>
		public (bool, string) CanNavigate(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, TNav n, bool checkLogin = true);
	}
}
