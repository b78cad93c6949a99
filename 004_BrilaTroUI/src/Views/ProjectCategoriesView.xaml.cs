/*
 * Gives GenericPage's three type arguments a non-generic name. The sealed partial page builds on
 * that name and sets a download icon.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class ProjectCategoriesPageX : GenericPage<ProjectCategoriesView, ProjectCategoriesViewModel,CategoriesNavigation>
{
	public ProjectCategoriesPageX()
	{
	}
}

public sealed partial class ProjectCategoriesPage : ProjectCategoriesPageX
{
	public ProjectCategoriesPage()
	{
		// InitializeComponent is passed as a delegate, so Initialize decides when the generated
		// XAML setup runs.
		Initialize(InitializeComponent);
		Icon = new SymbolIconSource { Symbol = Symbol.Download };
	}
}
