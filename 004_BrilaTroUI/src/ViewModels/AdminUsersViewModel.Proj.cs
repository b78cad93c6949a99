using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using DorsaFen;

namespace BrilaTro.UI.ViewModels;

// Held out until the project area's pages (ProjectsPage, ServiceEventsPage) compile; the lead folds it back into AdminUsersViewModel.cs.
public partial class AdminUsersViewModel
{
    partial void PushProjectAreaTab(string? p)
    {
        switch (p)
        {
            case "Projects":
                PushTab<ProjectsPage, BaseNavigationParameter>(new BaseNavigationParameter(SelectedItem));
                break;
            case "Events":
                // The busy indicator is shown before the events tab is pushed, because that page
                // loads its data on opening.
                SetBusy("Loading events"); 
                PushTab<ServiceEventsPage, ServiceEventsNavigation>(new ServiceEventsNavigation(SelectedItem!.Id)
                {
                    OverrideDefaultTitle = true,
                    FilterStart = DateTime.UtcNow.AddDays(-1).Date,
                    FilterEnd = DateTime.UtcNow.EndOfTheDay(),
                    Title = "Events " + BrilaTro.Common.Tools.GetPageTitleImpersonation(NavigationParameter)
                }); 
                break;
        }
    }
}
