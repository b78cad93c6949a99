/*
 * Wraps the credits-management view and view model as a blade item tied to a project, routing
 * completion and cancellation callbacks into the view model and forwarding credit transfers to the
 * view.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Models;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Syncfusion.UI.Xaml.Grid;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.UI.Views;

public class ManageCreditsBladeItem : CoreBladeItem<ProjectViewModel, ManageCreditsView, ManageCreditsViewModel, ManageCreditsNavigation>
{
    public ManageCreditsBladeItem()
    {
    }

    public ManageCreditsBladeItem(ManageCreditsNavigation nav) : base(nav)
    {
    }

    public ManageCreditsBladeItem(ManageCreditsNavigation nav, Action<ProjectViewModel?> onCompleted, Action<ProjectViewModel?> onCancelled) : base(nav, onCompleted, onCancelled)
    {

    }

    protected override void Init()
    {
        base.Init();
        // Copies the blade's callbacks onto the view model once it exists, since setters called
        // earlier skip the assignment while it is null.
        VM.Completed = OnCompleted;
        VM.Cancelled = OnCancelled;
    }

    protected override void OnCompletedSet(Action<ProjectViewModel?> onCompleted)
    {
        // With no view model yet nothing is assigned here; Init copies the callbacks later.
        if (VM == null) return;
        VM.Completed = onCompleted;
    }

    protected override void OnCancelledSet(Action<ProjectViewModel?> onCancelled)
    {
        if (VM == null) return;
        VM.Cancelled = onCancelled;
    }

    public async Task TransferCreditsAsync()
    {
        // Forwards to the view, so the view must already exist.
        await VW.TransferCreditsAsync();
    }


    public override void Dispose()
    {
        base.Dispose();
    }
}

public class ManageCreditViewX : BaseContentView<ManageCreditsViewModel, ManageCreditsNavigation>
{
    public ManageCreditViewX()
    {
    }
}
