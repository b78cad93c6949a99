/*
 * A WinUI control that shows or hides an edit button (btnEdit) and edit panel (wpEdit) based on
 * the EditableValueState of the parameter definition in PD. Assigning PD moves the PropertyChanged
 * subscription from the old view model to the new one and recomputes both visibilities. Every
 * later change on PD recomputes them again. ST, Command and CanEdit are plain dependency
 * properties with no change callback here.
 */
using BrilaTro.API;
using BrilaTro.Common.Converters;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using System;
using System.ComponentModel;
using System.Text;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceInfoControl : BaseControl
{
    public ServiceInfoControl()
    {
        this.Initialize(InitializeComponent);
    }




    public ParameterDefViewModel PD
    {
        get => (ParameterDefViewModel)GetValue(PDProperty);
        set => SetValue(PDProperty, value);
    }


    public static readonly DependencyProperty PDProperty =
        DependencyProperty.Register(nameof(PD), typeof(ParameterDefViewModel), typeof(ServiceInfoControl), new PropertyMetadata(default, new PropertyChangedCallback(OnPDPropertyChanged)));


    /// <summary>
    /// Static because dependency property callbacks are static, so the instance is recovered from d
    /// before any work is done.
    /// </summary>
    private static void OnPDPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ServiceInfoControl svc)
        {
            // Unsubscribing keeps a replaced view model from still driving this control's
            // visibility and from holding a handler that points back to it.
            if (e.OldValue is ParameterDefViewModel oldPd)
                oldPd.PropertyChanged -= svc.Value_PropertyChanged;

            // When PD becomes null, nothing is subscribed and both visibilities keep their last
            // values.
            if (e.NewValue is ParameterDefViewModel pd)
            {
                svc.SetPDEvents(pd);
                svc.SetControlsVisibility(pd);
            }
        }
    }


    private void SetPDEvents(ParameterDefViewModel pd)
    {
        pd.PropertyChanged += Value_PropertyChanged;
    }

    /// <summary>
    /// Reacts to every property name, not only EditableValueState, so any change on PD triggers a
    /// full recompute.
    /// </summary>
    private void Value_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is not ParameterDefViewModel pd)
            return;

        SetControlsVisibility(pd);
    }

    private void SetControlsVisibility(ParameterDefViewModel pd)
    {
        var converter = new EditableStateVisibilityConverter();

        // The converter is used directly because btnEdit and wpEdit are not bound to PD's state;
        // "edit" and "editingonly" pick the two visibilities from the same EditableValueState, the
        // panel by the Editing flag alone, so a value typed into it (BindableValueChanged) keeps it.
        var vis = converter.Convert(pd.EditableValueState, null, "edit", null) as Visibility?;
        var moreVis = converter.Convert(pd.EditableValueState, null, "editingonly", null) as Visibility?;

        // If the converter returns something other than a Visibility, the `as` cast yields null
        // and the element collapses.
        btnEdit.Visibility = vis ?? Visibility.Collapsed;
        wpEdit.Visibility = moreVis ?? Visibility.Collapsed;
    }

    public ServiceTypeViewModel ST
    {
        get => (ServiceTypeViewModel)GetValue(STProperty);
        set => SetValue(STProperty, value);
    }

    public static readonly DependencyProperty STProperty =
        DependencyProperty.Register(nameof(ST), typeof(ServiceTypeViewModel), typeof(ServiceInfoControl), new PropertyMetadata(default));


    public AsyncRelayCommand<string> Command
    {
        get => (AsyncRelayCommand<string>)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(AsyncRelayCommand<string>), typeof(ServiceInfoControl), new PropertyMetadata(default));


    public bool CanEdit
    {
        get => (bool)GetValue(CanEditProperty);
        set => SetValue(CanEditProperty, value);
    }

    /// <summary>
    /// Defaults to false, so editing stays off until a value is set.
    /// </summary>
    public static readonly DependencyProperty CanEditProperty =
        DependencyProperty.Register(nameof(CanEdit), typeof(bool), typeof(ServiceInfoControl), new PropertyMetadata(defaultValue: false));
}
