/*
 * Declares an empty content-view class fixing BaseContentView's type arguments to
 * ProjectCategoriesViewModel and CategoriesNavigation.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views;

public class ProjectCategoriesTrainingOptionsViewX : BaseContentView<ProjectCategoriesViewModel,CategoriesNavigation>
{
	public ProjectCategoriesTrainingOptionsViewX()
	{

	}
}
