/*
 * Connects a project-creation blade to its view model's Completed and Cancelled callbacks. The
 * blade passes its completion and cancellation actions to the view model, so the view model
 * reports a finished or abandoned ProjectViewModel through them. Init assigns both callbacks once,
 * and the two override hooks reassign them whenever a view model exists.
 */
using System;
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.ViewModels;
using ProjectViewModel = BrilaTro.Common.ViewModels.ProjectViewModel;

namespace BrilaTro.UI.Views;

public class ProjectCreateBladeItem : CoreBladeItem<ProjectViewModel, ProjectCreateView, ProjectCreateViewModel,BaseNavigationParameter>
{
    public ProjectCreateBladeItem()
    {
        
    }

    public ProjectCreateBladeItem(UserGroupsNavigation nav) : base(nav)
    {
       
    }

    public ProjectCreateBladeItem(BaseNavigationParameter nav, Action<ProjectViewModel> onCompleted, Action<ProjectViewModel> onCancelled) : base(nav, onCompleted, onCancelled)
    {
        
    }

    protected override void Init()
    {
        base.Init();
        // The callbacks are assigned only after base.Init has finished.
        VM.Completed = OnCompleted;
        VM.Cancelled = OnCancelled;
    }

    protected override void OnCompletedSet(Action<ProjectViewModel> onCompleted)
    {
        // With a null VM nothing is assigned here, and Init later copies OnCompleted across
        // instead.
        if(VM==null) return;
        VM.Completed = onCompleted;
    }

    protected override void OnCancelledSet(Action<ProjectViewModel> onCancelled)
    {
        if(VM==null) return;
        VM.Cancelled = onCancelled;
    }

    public override void Dispose()
    {
        base.Dispose();
    }
}
