using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    public sealed partial class ProjectCategoriesTrainingOptionsView : ProjectCategoriesTrainingOptionsViewX
    {
        /// <summary>
        /// ProjectCategoriesTrainingOptionsView
        /// </summary>
        public ProjectCategoriesTrainingOptionsView()
        {
            this.Initialize(InitializeComponent);
        }

        /// <summary>
        /// IsTeachingTipsEnabled
        /// </summary>
        /// <returns></returns>
        public override bool IsTeachingTipsEnabled()
        {
            return !IsWizard;
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e,
            CategoriesNavigation n)
        {
            await VM.LoadAsync(n);
        }

        public void FinaliseValues()
        {
            ctrlTableNames?.FinaliseValues();
            ctrlTableColumnMapping?.FinaliseValues();
        }
    }
}
