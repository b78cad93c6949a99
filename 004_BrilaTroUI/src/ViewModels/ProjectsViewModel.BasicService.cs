// Held out until BasicServicePage (its view hosts the docs area's DocumentsView and the paramdef area's ParamDefView) compiles; the lead folds it back into ProjectsViewModel.cs.
using BrilaTro.Common.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommonProjectViewModel = BrilaTro.Common.ViewModels.ProjectViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class ProjectsViewModel
{
    partial void PushBasicServicePage(ProjectServiceNavigation n) => Push<BasicServicePage, ProjectServiceNavigation>(n);
}
