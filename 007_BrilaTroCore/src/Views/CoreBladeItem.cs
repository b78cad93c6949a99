using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers.Controls;

namespace BrilaTro.Core.Views;

/// <summary>
/// A blade shown in a content view's blade view (CoreContentView.ShowBladeItem).
/// </summary>
public class CoreBladeItem : BladeItem, IDisposable
{
    public CoreBladeItem() : base()
    {
    }

    public virtual void Dispose()
    {
        Content = null;
    }
}

/// <summary>
/// A blade that hosts a content view with its view model for one item of type T; the view model
/// reports back through OnCompleted and OnCancelled.
/// </summary>
public class CoreBladeItem<T, TVW, TVM, TNav> : CoreBladeItem
    where T : BindableBase, new()
    where TVW : CoreContentView<TVM, TNav>, ICoreContentView<TVM, TNav>, new()
    where TVM : CoreViewModel<TNav>, ICoreViewModel<TNav>, new()
    where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
{
    private Action<T>? _onCompleted;
    private Action<T>? _onCancelled;

    public CoreBladeItem() : this(new TNav())
    {
    }

    public CoreBladeItem(TNav nav) : this(nav, null, null)
    {
    }

    public CoreBladeItem(TNav nav, Action<T>? onCompleted, Action<T>? onCancelled) : base()
    {
        Navigation = nav;
        _onCompleted = onCompleted;
        _onCancelled = onCancelled;
        Init();
    }

    public TNav Navigation { get; private set; }
    public TVW? VW { get; private set; }
    public TVM? VM => VW?.VM;

    public Action<T>? OnCompleted
    {
        get => _onCompleted;
        set
        {
            _onCompleted = value;
            OnCompletedSet(value);
        }
    }

    public Action<T>? OnCancelled
    {
        get => _onCancelled;
        set
        {
            _onCancelled = value;
            OnCancelledSet(value);
        }
    }

    /// <summary>
    /// Creates the view (which creates its view model), shows it as the blade's content and
    /// navigates it to the navigation parameter, as a page navigates its view, so the view model
    /// loads.
    /// </summary>
    protected virtual void Init()
    {
        VW = new TVW { IsBlade = true };
        Content = VW;
        _ = NavigateAsync(VW);
    }

    private async Task NavigateAsync(TVW vw)
    {
        try
        {
            await vw.DoNavigateToAsync(null, null, Navigation);
            vw.AfterNavigateTo(null, null, Navigation);
        }
        catch (Exception ex)
        {
            vw.AddError(ex);
        }
    }

    protected virtual void OnCompletedSet(Action<T>? onCompleted) { }
    protected virtual void OnCancelledSet(Action<T>? onCancelled) { }

    public override void Dispose()
    {
        var vw = VW;
        VW = null;
        _onCompleted = null;
        _onCancelled = null;
        if (vw is not null)
            _ = vw.DisposeAsync(false);
        base.Dispose();
    }
}
