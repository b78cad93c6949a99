/*
 * Carries category-screen navigation data by extending BaseServiceNavigation with one optional,
 * bindable TrainingOptions value. Each constructor forwards its arguments unchanged to the
 * matching base constructor and adds no logic.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common; 
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Xaml.Data;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class CategoriesNavigation : BaseServiceNavigation
    {
        /// <summary>
        /// The toolkit's source generator implements this partial property and raises change
        /// notifications on assignment. Null means no options were supplied.
        /// </summary>
        [ObservableProperty]
        public partial CategoryTrainingOptions? TrainingOptions { get; set; }

        public CategoriesNavigation() : base()
        { }


        public CategoriesNavigation(string userId) : base(userId)
        { }

        public CategoriesNavigation(UserViewModel user): base(user)
        { }

        public CategoriesNavigation(LaunchUri uri) : base(uri)
        { }

        public CategoriesNavigation(API.ProjectViewModel project) : base(project)
        { }

        public CategoriesNavigation(API.ProjectViewModel project, ParameterDefViewModel service) : base(project, service)
        { }

    }
}
