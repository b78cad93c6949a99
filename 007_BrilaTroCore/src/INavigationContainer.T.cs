using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Core
{
	/// <summary>
	/// Typed navigation container: the page type to open with its parameter.
	/// </summary>
	public interface INavigationContainer<TPage, TNav> : INavigationContainer
		where TPage : Page, IGenericPage<TNav>
		where TNav : ICoreNavigationParameter, new()
	{
	}
}
