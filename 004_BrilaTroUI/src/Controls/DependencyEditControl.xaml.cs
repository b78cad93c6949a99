/*
 * A settings card that lets a dependent value either keep a constant typed by the user or be bound
 * to a data item parameter picked from a dialog. The Dependant and ServiceTypePD properties
 * together resolve PD: whenever either one changes and the other is already set, PD becomes
 * ServiceTypePD.GetChild(Dependant.Parameter). The select command opens a dialog whose list comes
 * from ServiceTypePD's held results or, when those are empty, from a hierarchy fetched through the
 * parameter definition client. A pick writes its Id back to Dependant and turns off constant
 * editing, and the clear command undoes both.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI.Controls;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Windows.UI.Popups;
using WinRT;
namespace BrilaTro.UI.Controls
{
    /// <summary>
    /// A control that allows constant or data item by parameter
    /// </summary>
    public sealed partial class DependencyEditControl : SettingsCard
    {
        public AsyncRelayCommand SelectParameterCommand { get; }
        public RelayCommand ClearParameterCommand { get; }
        public DependencyEditControl()
        {
            InitializeComponent();
            // Both input widths start at 200 for every instance; a width set in markup or by a
            // binding afterwards replaces these values.
            ConstantWidth = 200;
            ParameterWidth = 200;
            // The async method is wrapped in an AsyncRelayCommand so the dialog can be awaited
            // from a button binding.
            SelectParameterCommand = new AsyncRelayCommand(SelectParameterCommandActionInternalAsync);
            ClearParameterCommand = new RelayCommand(ClearParameterCommandActionInternal);
        }
        private async Task SelectParameterCommandActionInternalAsync()
        {
            // An awaited null (cancel or no selection) leaves PD and the constant entry as they
            // were.
            var selected = await SelectParameterDefAsync();
            if (selected == null)
            {
                return;
            }
            // PD is known to be non-null past the check above, so the conditional access below
            // always writes selected.Id into Dependant.Parameter.
            PD = selected;
            // Turning constant editing off here is what switches the card from constant mode to
            // parameter mode.
            AllowEditDependencyValue = false;
            if (Dependant != null)
            {
                Dependant.Parameter = PD?.Id;
            }
        }
        private void ClearParameterCommandActionInternal()
        {
            // Clearing works even with no Dependant bound: only the control's own state changes
            // then, and constant editing is turned back on.
            PD = null;
            if (Dependant != null)
            {
                Dependant.Parameter = null;
            }
            AllowEditDependencyValue = true;
        }
        #region Properties
        /// <summary>
        /// Changes to Dependant run DependantChanged, which refreshes the headers and re-resolves
        /// PD.
        /// </summary>
        public static readonly DependencyProperty DependantProperty =
        DependencyProperty.Register(
            nameof(Dependant),
            typeof(DepentantValue),
            typeof(DependencyEditControl),
            new PropertyMetadata(
                null,
                DependantChanged)
            );

        public DepentantValue Dependant
        {
            get => (DepentantValue)GetValue(DependantProperty);
            set => SetValue(DependantProperty, value);
        }
        /// <summary>
        /// For a non-null new value, headers come from its Name: a Name of "Timeout" gives
        /// ConstantHeader "Timeout" and ParameterHeader "Timeout Parameter". A null new value
        /// leaves the headers and PD unchanged.
        /// </summary>
        public static void DependantChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DependencyEditControl ctrl)
            {
                var val = e.NewValue as DepentantValue;
                if (val != null)
                {
                    ctrl.ConstantHeader = val.Name;
                    ctrl.ParameterHeader = val.Name + " Parameter";
                    // If ServiceTypePD is not set yet, PD is resolved later by
                    // ServiceTypePDChanged, so either assignment order ends with PD resolved.
                    if (ctrl.ServiceTypePD != null)
                    {
                        ctrl.PD = ctrl.ServiceTypePD.GetChild(val.Parameter);
                    }
                }
            }
        }
        /// <summary>
        /// PD has no change callback, so resolving it through the property callbacks does not touch
        /// AllowEditDependencyValue; only the two commands change that flag.
        /// </summary>
        public static readonly DependencyProperty PDProperty =
        DependencyProperty.Register(
        nameof(PD),
        typeof(ParameterDefViewModel),
        typeof(DependencyEditControl),
        new PropertyMetadata(
            null)
        );
        public ParameterDefViewModel PD
        {
            get => (ParameterDefViewModel)GetValue(PDProperty);
            set => SetValue(PDProperty, value);
        }
        public static readonly DependencyProperty ServiceTypePDProperty =
        DependencyProperty.Register(
         nameof(ServiceTypePD),
         typeof(ParameterDefViewModel),
         typeof(DependencyEditControl),
         new PropertyMetadata(
             null,
              ServiceTypePDChanged)
         );
        public ParameterDefViewModel ServiceTypePD
        {
            get => (ParameterDefViewModel)GetValue(ServiceTypePDProperty);
            set => SetValue(ServiceTypePDProperty, value);
        }
        /// <summary>
        /// Counterpart of DependantChanged: resolves PD only when the new value is non-null and
        /// Dependant is already set.
        /// </summary>
        public static void ServiceTypePDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DependencyEditControl ctrl)
            {
                var val = e.NewValue as ParameterDefViewModel;
                if (val != null)
                {
                    if (ctrl.Dependant != null)
                    {
                        ctrl.PD = val.GetChild(ctrl.Dependant.Parameter);
                    }
                }
            }
        }
        /// <summary>
        /// ConstantHeader and ParameterHeader are filled from Dependant.Name in DependantChanged.
        /// </summary>
        public static readonly DependencyProperty ConstantHeaderProperty =
            DependencyProperty.Register(
                nameof(ConstantHeader),
                typeof(string),
                typeof(DependencyEditControl),
                new PropertyMetadata(
                    null,
                    null)
            );

        public string ConstantHeader
        {
            get => (string)GetValue(ConstantHeaderProperty);
            set => SetValue(ConstantHeaderProperty, value);
        }
        public static readonly DependencyProperty ParameterHeaderProperty =
            DependencyProperty.Register(
                nameof(ParameterHeader),
                typeof(string),
                typeof(DependencyEditControl),
                new PropertyMetadata(
                    null,
                    null)
            );

        public string ParameterHeader
        {
            get => (string)GetValue(ParameterHeaderProperty);
            set => SetValue(ParameterHeaderProperty, value);
        }

        public static readonly DependencyProperty ConstantWidthProperty =
            DependencyProperty.Register(
                nameof(ConstantWidth),
                typeof(int),
                typeof(DependencyEditControl),
                new PropertyMetadata(
                    null,
                    null)
            );
        public int ConstantWidth
        {
            get => (int)GetValue(ConstantWidthProperty);
            set => SetValue(ConstantWidthProperty, value);
        }
        public static readonly DependencyProperty ParameterWidthProperty =
            DependencyProperty.Register(
                nameof(ParameterWidth),
                typeof(int),
                typeof(DependencyEditControl),
                new PropertyMetadata(
                    null,
                    null)
            );
        public int ParameterWidth
        {
            get => (int)GetValue(ParameterWidthProperty);
            set => SetValue(ParameterWidthProperty, value);
        }
        #region AllowEditDependencyValue
        //
        // Summary:
        //     Identifies the AllowEditDependencyValue dependency property.
        public static readonly DependencyProperty AllowEditDependencyValueProperty =
            DependencyProperty.Register(
                nameof(AllowEditDependencyValue),
                typeof(bool),
                typeof(DependencyEditControl),
                new PropertyMetadata(
                    true,
                    OnAllowEditDependencyValuePropertyChanged)
            );

        //
        // Summary:
        //     Gets or sets whether to show the Value TextBox
        public bool AllowEditDependencyValue
        {
            get => (bool)GetValue(AllowEditDependencyValueProperty);
            set => SetValue(AllowEditDependencyValueProperty, value);
        }

        private static void OnAllowEditDependencyValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DependencyEditControl ctrl)
            {
                if (e.NewValue is bool newItem)
                {

                }
            }
        }
        #endregion
        #endregion
        #region SelectParamDef
        /// <summary>
        /// Reads Dependant.Name and ServiceTypePD directly, so both must be set before this runs.
        /// It returns the selected item only when the primary button closed the dialog with an item
        /// selected, and returns null in every other case.
        /// </summary>
        public async Task<ParameterDefViewModel?> SelectParameterDefAsync()
        {
            var dlg = new ParamDefSelectDialog($"Select a parameter for {Dependant.Name}", "Ok", "Cancel", null);
            // Keeping the dialog alive after it hides lets its VM.SelectedItem still be read once
            // ShowAsync has returned.
            dlg.AutoDisposeOnHide = false;//want a popup that we can reference for data
            ObservableCollection<ParameterDefViewModel> data = ServiceTypePD.GetResults();
            // A server fetch happens only when the held results are null or empty. The request
            // asks for the DataItem category under ServiceTypePD's project and id.
            if (data == null || data.Count == 0)
            {
                //there was no hierachy hold onto so get current children
                var resp = await BrilaTro.Helpers.Tools.GetContext().ParamDefClient.GetHierachyAsync(ServiceTypePD.ProjectId,
                                                                                   ServiceTypePD.Id,
                                                                                   false,
                                                                                   true,
                                                                                   true,
                                                                                   new List<ParameterDefinitionCategory?>() { ParameterDefinitionCategory.DataItem },
                                                                                   null,
                                                                                   null);
                // Only a 2xx status replaces data. On any other status data stays null or empty,
                // and the dialog opens with an empty list.
                if (resp.StatusCode >= 200 && resp.StatusCode < 300)
                {
                    data = resp.Result.GetResults();
                }
            }
            // The dialog gets its own collection, so changes there do not reach ServiceTypePD's
            // results. A null data becomes an empty list.
            dlg.VM.Data = new ObservableCollection<ParameterDefViewModel>(data ?? new ObservableCollection<ParameterDefViewModel>());
            // The handler subscribed here has an empty body, so closing the popup has no effect in
            // this control.
            dlg.PopupClosed += Dlg_PopupClosed;
            var result = await dlg.ShowAsync(null, 0, true);
            if (result == ContentDialogResult.Primary)
            {
                // A primary result with nothing selected falls through to the null return, the
                // same as cancel.
                if (dlg?.VM?.SelectedItem != null)
                {
                    return dlg.VM.SelectedItem;
                }
            }
            dlg.Dispose();
            return null;
        }
        private void Dlg_PopupClosed(GenericPopup sender)
        {
        }
        /// <summary>
        /// Delegates to Tools.FindAndHideDialog and returns the dialog it hands back.
        /// </summary>
        private ContentDialog HideIfPopup()
        {
            return BrilaTro.Helpers.Tools.FindAndHideDialog();
        }
        /// <summary>
        /// Passes the show task to DorsaFen.Utilities.Await rather than awaiting it here, so this
        /// method stays synchronous.
        /// </summary>
        private void ShowHiddenPopup(ContentDialog contentDialog)
        {
            DorsaFen.Utilities.Await(BrilaTro.Helpers.Tools.ShowHiddenDialogAsync(contentDialog));
        }
        #endregion

    }
}
