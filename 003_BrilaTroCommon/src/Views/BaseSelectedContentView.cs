/*
 * Content view for a view model with a selected item of type T that relays the view model's
 * before-save and save events to two overridable methods, hooking them each time a view model is
 * set.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Core;

namespace BrilaTro.Common.Views;

public class BaseSelectedContentView<T, TVM, TNav> : BaseContentView<TVM, TNav>
    where T : BindableBase, new()
    where TVM : BaseSelectedViewModel<T, TNav>, new()
    where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
{
    public BaseSelectedContentView() : base()
    {
    }

    public override void OnVMSet(in TVM vm)
    {
        base.OnVMSet(in vm);

        SetEvents();
    }

    private void SetEvents()
    {
        if (VM is null)
            return;

        // Detach then attach so that setting the same view model again does not double the
        // handlers.
        VM.OnBeforeSaving -= VM_OnBeforeSaving;
        VM.OnBeforeSaving += VM_OnBeforeSaving;

        VM.OnSave -= VM_OnSave;
        VM.OnSave += VM_OnSave;
    }

    private void VM_OnBeforeSaving(object sender, T e)
    {
        VM_OnBeforeSaving(e);
    }

    public virtual void VM_OnBeforeSaving(T e)
    {

    }

    private void VM_OnSave(object sender, T e)
    {
        VM_OnSaved(e);
    }

    public virtual void VM_OnSaved(T e)
    {

    }
}
