/*
 * A WinUI control that keeps its state in six dependency properties: a navigation parameter, a
 * view model, and four boolean flags that default to false. Each CLR property only reads or writes
 * its registered dependency property, so values set through XAML bindings and values set from code
 * share one store. The constructor hands InitializeComponent to the base class's Initialize
 * instead of calling it directly.
 */
using BrilaTro.Common.Views;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
namespace BrilaTro.Common.Controls;

public sealed partial class NavPagingControl : BaseControl
{
    /// <summary>
    /// The default is null, so Nav reads as null until a binding or caller sets it.
    /// </summary>
    public static readonly DependencyProperty NavProperty = DependencyProperty.Register(
        nameof(Nav), typeof(BaseNavigationParameter), typeof(NavPagingControl), new PropertyMetadata(null));

    /// <summary>
    /// VM.Command receives "InvertSelection", "First", "Prev", "Next" or "Last" as its parameter;
    /// Refresh uses VM.RefreshCommand.
    /// </summary>
    public static readonly DependencyProperty VMProperty = DependencyProperty.Register(
        nameof(VM), typeof(IBaseViewModel), typeof(NavPagingControl), new PropertyMetadata(null));

    /// <summary>
    /// Each flag is registered on its own, and nothing in this class checks combinations such as
    /// OnlyPaging and HidePaging both being true.
    /// </summary>
    public static readonly DependencyProperty OnlyPagingProperty = DependencyProperty.Register(
        nameof(OnlyPaging), typeof(bool), typeof(NavPagingControl), new PropertyMetadata(false));

    public static readonly DependencyProperty HidePagingProperty = DependencyProperty.Register(
        nameof(HidePaging), typeof(bool), typeof(NavPagingControl), new PropertyMetadata(false));

    public static readonly DependencyProperty HideNavigationProperty = DependencyProperty.Register(
        nameof(HideNavigation), typeof(bool), typeof(NavPagingControl), new PropertyMetadata(false));

    public static readonly DependencyProperty HideSelectionProperty = DependencyProperty.Register(
        nameof(HideSelection), typeof(bool), typeof(NavPagingControl), new PropertyMetadata(false));

    public NavPagingControl()
    {
        // InitializeComponent is passed as a delegate, so BaseControl.Initialize decides when the
        // XAML loads.
        Initialize(InitializeComponent);
    }

    public BaseNavigationParameter Nav
    {
        get => (BaseNavigationParameter)GetValue(NavProperty);
        set => SetValue(NavProperty, value);
    }

    public IBaseViewModel VM
    {
        get => (IBaseViewModel)GetValue(VMProperty);
        set => SetValue(VMProperty, value);
    }

    public bool OnlyPaging
    {
        // The false default in the metadata means an unset flag still holds a boxed bool, so this
        // unboxing cast has a value to read.
        get => (bool)GetValue(OnlyPagingProperty);
        set => SetValue(OnlyPagingProperty, value);
    }

    public bool HidePaging
    {
        get => (bool)GetValue(HidePagingProperty);
        set => SetValue(HidePagingProperty, value);
    }

    public bool HideNavigation
    {
        get => (bool)GetValue(HideNavigationProperty);
        set => SetValue(HideNavigationProperty, value);
    }

    public bool HideSelection
    {
        get => (bool)GetValue(HideSelectionProperty);
        set => SetValue(HideSelectionProperty, value);
    }
}
