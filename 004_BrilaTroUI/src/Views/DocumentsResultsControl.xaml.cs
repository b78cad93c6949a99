/*
 * A WinUI control that exposes a field hierarchy item and three commands taking a
 * FieldInfoHierarchy as dependency properties, so that XAML can bind them. The constructor passes
 * the generated InitializeComponent to the base class through Initialize. DisposeAsync sets all
 * four properties to null and then awaits the base class's disposal.
 */
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;

using CommunityToolkit.Mvvm.Input;

using Microsoft.UI.Xaml;

using Windows.UI;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentsResultsControl : DocumentsResultsControlX, IAsyncDisposable
{

    /// <summary>
    /// Backing store for Field, with a default of null. Any change to the value calls
    /// OnFieldPropertyChanged with the old and new values.
    /// </summary>
    public static readonly DependencyProperty  FieldProperty = DependencyProperty.Register(nameof(FieldProperty),
                                                                                         typeof(FieldInfoHierarchy),
                                                                                         typeof(DocumentsResultsControl),
                                                                                         new PropertyMetadata(null, OnFieldPropertyChanged));

    /// <summary>
    /// The getter and setter go through the dependency property, so values set by a binding and
    /// values set in code share one store.
    /// </summary>
    public FieldInfoHierarchy Field
    {
        get => (FieldInfoHierarchy) GetValue(FieldProperty);
        set => SetValue(FieldProperty, value);
    }

    /// <summary>
    /// The three command properties default to null, so the control holds no command until one is
    /// bound or assigned.
    /// </summary>
    public static readonly DependencyProperty ParameterConfigureCommandProperty
        = DependencyProperty.Register(nameof(ParameterConfigureCommand),
                                      typeof(IRelayCommand<FieldInfoHierarchy>),
                                      typeof(DocumentsResultsControl),
                                      new PropertyMetadata(null));

    public  IRelayCommand<FieldInfoHierarchy> ParameterConfigureCommand
    {
        get => (IRelayCommand<FieldInfoHierarchy>) GetValue(ParameterConfigureCommandProperty);
        set => SetValue(ParameterConfigureCommandProperty, value);
    }

    public static readonly DependencyProperty ParameterRefreshCommandProperty
        = DependencyProperty.Register(nameof(ParameterRefreshCommand),
                                      typeof(IRelayCommand<FieldInfoHierarchy>),
                                      typeof(DocumentsResultsControl),
                                      new PropertyMetadata(null));

    public  IRelayCommand<FieldInfoHierarchy> ParameterRefreshCommand
    {
        get => (IRelayCommand<FieldInfoHierarchy>) GetValue(ParameterRefreshCommandProperty);
        set => SetValue(ParameterRefreshCommandProperty, value);
    }

    public static readonly DependencyProperty ViewChildrenCommandProperty
        = DependencyProperty.Register(nameof(ViewChildrenCommand),
                                      typeof(IRelayCommand<FieldInfoHierarchy>),
                                      typeof(DocumentsResultsControl),
                                      new PropertyMetadata(null));

    public  IRelayCommand<FieldInfoHierarchy> ViewChildrenCommand
    {
        get => (IRelayCommand<FieldInfoHierarchy>) GetValue(ViewChildrenCommandProperty);
        set => SetValue(ViewChildrenCommandProperty, value);
    }

    public DocumentsResultsControl()
    {
        // The generated InitializeComponent is passed as a delegate rather than called directly,
        // and the override forwards it to the base class.
        Initialize(InitializeComponent);
    }

    public override void Initialize(Action initializeComponent)
    {
        base.Initialize(initializeComponent);
    }

    public static void OnFieldPropertyChanged(DependencyObject       d,
                                              DependencyPropertyChangedEventArgs e)
    {
        // The pattern check skips any owner that is not this control type. e.NewValue is null when
        // Field is cleared, as DisposeAsync does.
        if (d is DocumentsResultsControl dt)
        {
            var newField = e.NewValue as FieldInfoHierarchy;
        }
    }


    public override async ValueTask DisposeAsync()
    {
        // Nulling the properties releases the control's references to the bound item and commands.
        // Clearing a non-null Field also raises OnFieldPropertyChanged.
        Field = null;
        ParameterConfigureCommand = null;
        ParameterRefreshCommand = null;
        ViewChildrenCommand = null;

        // The base class is disposed last, after this control's own properties are cleared.
        await base.DisposeAsync();
    }



}
