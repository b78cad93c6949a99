/*
 * Shows or collapses the control from the Availability of its PD and the ShowHidden flag, and
 * exposes six bindable command properties typed to ParameterDefViewModel. DetermineVisibility is
 * the one place where Visibility is decided. It runs after initialization, when ShowHidden
 * changes, after the base handles a new selected item or a new PD, and when PD reports a change to
 * Availability. Each override calls its base first, so the visibility check sees whatever state
 * the base has just set.
 */
using BrilaTro.API;

using BrilaTro.Core.Common;

using BrilaTro.Core.Views;

using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;

using CommunityToolkit.Mvvm.Input;

using Microsoft.UI.Xaml;

using Microsoft.UI.Xaml.Controls;

using Microsoft.UI.Xaml.Input;

using Syncfusion.UI.Xaml.Grid;

using System;





using System.Threading.Tasks;

using ValueType = BrilaTro.API.ValueType;



// To learn more about WinUI, the WinUI project structure,

// and more about our project templates, see: http://aka.ms/winui-project-info.



namespace BrilaTro.UI.Views;



public sealed partial class ResultDataTypeControl : ResultDataTypeControlX

{

    /// <summary>
    /// Passes the generated InitializeComponent to Initialize, so the base decides when the XAML is
    /// loaded and the override below can apply visibility right after it.
    /// </summary>
    public ResultDataTypeControl()
    {

        this.Initialize(InitializeComponent);

    }


    /// <summary>
    /// Runs the base setup first, then applies the current ShowHidden value; a property-changed
    /// callback fires only when the value changes, so the starting value is applied here instead.
    /// </summary>
    public override void Initialize(Action initializeComponent)
    {

        base.Initialize(initializeComponent);

        this.DetermineVisibility(this.ShowHidden);

    }


    #region Commands


    /// <summary>
    /// The command properties all default to null and have no change callback; setting one only
    /// stores it for bindings to pick up.
    /// </summary>
    public static readonly DependencyProperty AddParameterDefinitionCommandProperty =

        DependencyProperty.Register(

            nameof(AddParameterDefinitionCommand),

            typeof(IRelayCommand<ParameterDefViewModel>),

            typeof(ResultDataTypeControl),

            new PropertyMetadata(null)

        );

    public IRelayCommand<ParameterDefViewModel> AddParameterDefinitionCommand

    {

        get => (IRelayCommand<ParameterDefViewModel>)GetValue(AddParameterDefinitionCommandProperty);

        set => SetValue(AddParameterDefinitionCommandProperty, value);

    }

    

    public static readonly DependencyProperty ParameterConfigureCommandProperty =

        DependencyProperty.Register(

            nameof(ParameterConfigureCommand),

            typeof(IRelayCommand<ParameterDefViewModel>),

            typeof(ResultDataTypeControl),

            new PropertyMetadata(null)

        );

    public IRelayCommand<ParameterDefViewModel> ParameterConfigureCommand

    {

        get => (IRelayCommand<ParameterDefViewModel>)GetValue(ParameterConfigureCommandProperty);

        set => SetValue(ParameterConfigureCommandProperty, value);

    }





    public static readonly DependencyProperty ParameterHistoryCommandProperty =

    DependencyProperty.Register(

        nameof(ParameterHistoryCommand),

        typeof(IRelayCommand<ParameterDefViewModel>),

        typeof(ResultDataTypeControl),

        new PropertyMetadata(null)

    );

    public IRelayCommand<ParameterDefViewModel> ParameterHistoryCommand

    {

        get => (IRelayCommand<ParameterDefViewModel>)GetValue(ParameterHistoryCommandProperty);

        set => SetValue(ParameterHistoryCommandProperty, value);

    }




    public static readonly DependencyProperty ParameterDeleteCommandProperty =

    DependencyProperty.Register(

        nameof(ParameterDeleteCommand),

        typeof(IRelayCommand<ParameterDefViewModel>),

        typeof(ResultDataTypeControl),

        new PropertyMetadata(null)

    );

    public IRelayCommand<ParameterDefViewModel> ParameterDeleteCommand

    {

        get => (IRelayCommand<ParameterDefViewModel>)GetValue(ParameterDeleteCommandProperty);

        set => SetValue(ParameterDeleteCommandProperty, value);

    }




    public static readonly DependencyProperty ParameterRefreshCommandProperty =

    DependencyProperty.Register(

        nameof(ParameterRefreshCommand),

        typeof(IRelayCommand<ParameterDefViewModel>),

        typeof(ResultDataTypeControl),

        new PropertyMetadata(null)

    );

    public IRelayCommand<ParameterDefViewModel> ParameterRefreshCommand

    {

        get => (IRelayCommand<ParameterDefViewModel>)GetValue(ParameterRefreshCommandProperty);

        set => SetValue(ParameterRefreshCommandProperty, value);

    }




    public static readonly DependencyProperty ViewChildrenCommandProperty =

        DependencyProperty.Register(

            nameof(ViewChildrenCommand),

            typeof(IRelayCommand<ParameterDefViewModel>),

            typeof(ResultDataTypeControl),

            new PropertyMetadata(null)

        );

    public IRelayCommand<ParameterDefViewModel> ViewChildrenCommand

    {

        get => (IRelayCommand<ParameterDefViewModel>)GetValue(ViewChildrenCommandProperty);

        set => SetValue(ViewChildrenCommandProperty, value);

    }



    #endregion Commands




    /// <summary>
    /// Defaults to false, so an item whose Availability is Hidden starts collapsed; every later
    /// change goes through OnShowHiddenPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty ShowHiddenProperty = DependencyProperty.Register(

        nameof(ShowHidden), 

        typeof(bool), 

        typeof(ResultDataTypeControl), 
        
        new PropertyMetadata(

            false, OnShowHiddenPropertyChanged

    ));

    public bool ShowHidden

    {

        get => (bool)GetValue(ShowHiddenProperty);

        set => SetValue(ShowHiddenProperty, value);

    }

    private static void OnShowHiddenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)

    {

        // If the sender is not this control type or the new value is not a bool, nothing is
        // recomputed.
        if (d is ResultDataTypeControl control && e.NewValue is bool showHidden)

        {

            control.DetermineVisibility(showHidden);

        }

    }


    /// <summary>
    /// Availability Hidden makes the outcome depend on showHidden; every other Availability leaves
    /// the control visible.
    /// </summary>
    private void DetermineVisibility(bool showHidden)
    {

        // With no PD, Visibility is left as it is rather than reset, so the last applied state
        // stays.
        if (PD == null) return;


        // For any Availability other than Hidden, only a Collapsed control is switched to Visible;
        // one that is already Visible is not touched.
        if (this.PD.Availability != Availability.Hidden)
        {

            if (Visibility == Microsoft.UI.Xaml.Visibility.Collapsed)
            {

                Visibility = Microsoft.UI.Xaml.Visibility.Visible;
            }
        }
        else
        {
            // Example: Availability Hidden with ShowHidden false gives Collapsed; setting
            // ShowHidden to true gives Visible, and setting it back to false collapses it again.
            if (showHidden == true)
            {

                Visibility = Microsoft.UI.Xaml.Visibility.Visible;

                // Returning here skips the collapse below.
                return;

            }
            Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;

        }

    }
    
    #region Overrides

    /// <summary>
    /// The base call is awaited first, so visibility is recomputed only after the base has finished
    /// handling the new selected item.
    /// </summary>
    protected override async Task OnVMSelectedItemChangedAsync(ParameterDefViewModel e)
    {

        await base.OnVMSelectedItemChangedAsync(e);


        DetermineVisibility(this.ShowHidden);

    }

    /// <summary>
    /// Recomputes after the base handles the new value, since a different PD may carry a different
    /// Availability.
    /// </summary>
    protected override void OnPDChanged(ParameterDefViewModel pd)
    {

        base.OnPDChanged(pd);

        DetermineVisibility(this.ShowHidden);

    }

    /// <summary>
    /// The base handler runs before the switch, so every property change still reaches the base,
    /// whether or not it touches visibility.
    /// </summary>
    protected override void OnPDPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {

        base.OnPDPropertyChanged(sender, e);


        switch (e.PropertyName)
        {
            // Other property changes leave visibility alone, since only Availability affects it.
            case nameof(ParameterDefViewModel.Availability):

                this.DetermineVisibility(this.ShowHidden);
                break;

        }
    }


    #endregion Overrides



}
