/*
 * Shows ProjectCategoriesTrainingOptionsView with ProjectCategoriesViewModel, configured by an
 * optional CategoriesNavigation. It extends the primary button handling so that VW finalises its
 * values after a primary click.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;


namespace BrilaTro.UI.Views
{
    public class ProjectCategoriesTrainingOptionsPopup : GenericPopup<ProjectCategoriesTrainingOptionsView, ProjectCategoriesViewModel, CategoriesNavigation>
    {

        public ProjectCategoriesTrainingOptionsPopup(string title, string closeButtonText, CategoriesNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public ProjectCategoriesTrainingOptionsPopup(string title, string primaryButtonText, string closeButtonText, CategoriesNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public ProjectCategoriesTrainingOptionsPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, CategoriesNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

        protected override void OnPrimaryButtonClicked()
        {
            base.OnPrimaryButtonClicked();
            // This runs after the base click handling, not before it. When VW is null, the
            // finalisation is skipped without error.
            VW?.FinaliseValues();
        }
    }
}
