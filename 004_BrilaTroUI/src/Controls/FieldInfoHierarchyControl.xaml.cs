/*
 * Shows one FieldInfoRec as a bordered entry whose brushes and verification indicator follow the
 * record's state, and turns focus, pointer and text events into commands supplied by the host.
 * Setting Rec hooks the record's PropertyChanged event and, unless IgnoreUXChanges is set, its
 * UXPropertyChanged event, then paints the brushes at once. Afterwards a VerificationStatus change
 * updates only the indicator, while any UX change repaints every brush. Focus and pointer handlers
 * write the record's UX flags, and DisposeAsync clears the commands and the record so no handlers
 * stay on the record.
 */
using System.ComponentModel;
using System.Threading.Tasks;

using BrilaTro.Helpers;
using BrilaTro.UI.Converters;
using BrilaTro.UI.Models;

using CommunityToolkit.Mvvm.Input;

using DorsaFen;

using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Controls
{


    public sealed partial class FieldInfoHierarchyControl : UserControl, IAsyncDisposable
    {
        /// <summary>
        /// The four converters are fetched once per control and called directly in SetBrushes with
        /// the record itself as the value, not through XAML bindings.
        /// </summary>
        FieldInfoBackGroundBrushConverter _backgroundBrushConverter = Tools.GetConverter<FieldInfoBackGroundBrushConverter>();
        FieldInfoBorderBrushConverter _borderBrushConverter = Tools.GetConverter<FieldInfoBorderBrushConverter>();
        FieldInfoConfidenceBrushConverter _confidenceBrushConverter = Tools.GetConverter<FieldInfoConfidenceBrushConverter>();
        TrainingBrushConverter _trainingBrushConverter = Tools.GetConverter<TrainingBrushConverter>();

        public FieldInfoHierarchyControl()
        {
            this.InitializeComponent();
        }

        public FieldInfoRec Rec
        {
            get { return (FieldInfoRec)GetValue(RecProperty); }
            // The old Rec is unhooked before SetValue so this control stops listening to it;
            // OnRecChanged also unhooks the old value and hooks the new one, so setting through
            // SetValue directly (as a binding does) leaves no handlers on the old Rec.
            set
            {
                DeregisterRecEvents(Rec);
                SetValue(RecProperty, value);
            }
        }

        public static readonly DependencyProperty RecProperty =
            DependencyProperty.Register(nameof(Rec), typeof(FieldInfoRec), typeof(FieldInfoHierarchyControl), new PropertyMetadata(null, OnRecChanged));

        /// <summary>
        /// Property-changed callback for Rec. It runs whether the value comes from the setter or
        /// from a binding. A null new value only unhooks the old record and leaves the last brushes
        /// on screen.
        /// </summary>
        private static void OnRecChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FieldInfoHierarchyControl control)
            {
                if (e.OldValue is FieldInfoRec oldRec)
                {
                    control.DeregisterRecEvents(oldRec);
                }
                if (e.NewValue is FieldInfoRec rec)
                {
                    control.RegisterRecEvents(rec);
                    control.SetBrushes(rec);
                }
            }
        }

        /// <summary>
        /// IgnoreUXChanges is read at the moment of hooking, so a control in that mode never hears
        /// UX changes and keeps the brushes it painted when Rec was set.
        /// </summary>
        private void RegisterRecEvents(FieldInfoRec rec)
        {
            if (rec == null) { return; }
            rec.PropertyChanged += Rec_PropertyChanged;
            if (IgnoreUXChanges) { return; }
            rec.UXPropertyChanged += Rec_UXPropertyChanged;
        }

        /// <summary>
        /// This mirrors RegisterRecEvents. Whether UXPropertyChanged is unhooked depends on
        /// IgnoreUXChanges at the time of this call, not at the time of hooking.
        /// </summary>
        private void DeregisterRecEvents(FieldInfoRec rec)
        {
            if (rec == null) { return; }
            rec.PropertyChanged -= Rec_PropertyChanged;
            if (IgnoreUXChanges) { return; }
            rec.UXPropertyChanged -= Rec_UXPropertyChanged;
        }

        /// <summary>
        /// Only VerificationStatus is handled. Other property changes on the record are ignored
        /// here.
        /// </summary>
        private void Rec_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(FieldInfoRec.VerificationStatus):
                    fiIndicator.Visibility = Rec.GetVerificationVisibility();
                    break;
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every UX property name, whatever it is,
        /// repaints all the brushes from the current Rec.
        /// </summary>
        private void Rec_UXPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                default:
                    SetBrushes(Rec);
                    break;
            }
        }

        /// <summary>
        /// The copy filter skips the property named UX, so the copy keeps its own UX object and the
        /// live record's UX object is not shared with it.
        /// </summary>
        private void SetBrushes(FieldInfoRec rec)
        {
            if (rec == null) { return; }

            var recCopy = new FieldInfoRec();
            rec.AssignByProperties(recCopy, (c, p) => p.Name != nameof(FieldInfoRec.UX));
            // In this mode the UX flags are cleared on recCopy, not on the live Rec, so the
            // converters below see a Rec with no checked, filtered, focused, grouped, hover or
            // selected state, while the live Rec keeps its flags.
            if (IgnoreUXChanges)
            {
                recCopy.UX.IsChecked = false;
                recCopy.UX.IsFiltered = false;
                recCopy.UX.IsFocused = false;
                recCopy.UX.IsGrouped = false;
                recCopy.UX.IsMouseOver = false;
                recCopy.UX.IsSelected = false;
            }
            // The copy is painted only in IgnoreUXChanges mode. Otherwise the live record, with
            // its current UX flags, drives the converters.
            var source = IgnoreUXChanges ? recCopy : rec;
            var backgroundBrush = _backgroundBrushConverter.Convert(source, null, null, null) as SolidColorBrush;
            var borderBrush = _borderBrushConverter.Convert(source, null, null, null) as SolidColorBrush;
            var foreBrush = _confidenceBrushConverter.Convert(source, null, null, null) as SolidColorBrush;
            var trainingBrush = _trainingBrushConverter.Convert(source, null, null, null) as SolidColorBrush;

            brdRec.Background = backgroundBrush;
            brdRec.BorderBrush = borderBrush;
            // The border brush is reused as the foreground of the verify and accept buttons, so
            // those buttons change colour with the border.
            btnVerify.Foreground = borderBrush;
            txtMain.Foreground = foreBrush;
            fiTraining.Foreground = trainingBrush;
            btnAccept.Foreground = borderBrush;
        }

        /// <summary>
        /// The command is run with the current Rec each time the text box text changes.
        /// </summary>
        public AsyncRelayCommand<FieldInfoRec> OnTextChangedCommand
        {
            get { return (AsyncRelayCommand<FieldInfoRec>)GetValue(OnTextChangedCommandProperty); }
            set { SetValue(OnTextChangedCommandProperty, value); }
        }

        public static readonly DependencyProperty OnTextChangedCommandProperty =
            DependencyProperty.Register(nameof(OnTextChangedCommand), typeof(AsyncRelayCommand<FieldInfoRec>), typeof(FieldInfoHierarchyControl), new PropertyMetadata(null));

        /// <summary>
        /// Gets the current Rec when focus or the pointer enters and null when it leaves, so the
        /// host can tell which record, if any, is active.
        /// </summary>
        public AsyncRelayCommand<FieldInfoRec> OnFocusReceivedCommand
        {
            get { return (AsyncRelayCommand<FieldInfoRec>)GetValue(OnFocusReceivedCommandProperty); }
            set { SetValue(OnFocusReceivedCommandProperty, value); }
        }

        public static readonly DependencyProperty OnFocusReceivedCommandProperty =
            DependencyProperty.Register(nameof(OnFocusReceivedCommand), typeof(AsyncRelayCommand<FieldInfoRec>), typeof(FieldInfoHierarchyControl), new PropertyMetadata(null));

        public AsyncRelayCommand<FieldInfoRec> OnVerificationActionCommand
        {
            get { return (AsyncRelayCommand<FieldInfoRec>)GetValue(OnVerificationActionCommandProperty); }
            set { SetValue(OnVerificationActionCommandProperty, value); }
        }

        public static readonly DependencyProperty OnVerificationActionCommandProperty =
            DependencyProperty.Register(nameof(OnVerificationActionCommand), typeof(AsyncRelayCommand<FieldInfoRec>), typeof(FieldInfoHierarchyControl), new PropertyMetadata(null));

        public AsyncRelayCommand<FieldInfoRec> OnAcceptActionCommand
        {
            get { return (AsyncRelayCommand<FieldInfoRec>)GetValue(OnAcceptActionCommandProperty); }
            set { SetValue(OnAcceptActionCommandProperty, value); }
        }

        public static readonly DependencyProperty OnAcceptActionCommandProperty =
            DependencyProperty.Register(nameof(OnAcceptActionCommand), typeof(AsyncRelayCommand<FieldInfoRec>), typeof(FieldInfoHierarchyControl), new PropertyMetadata(null));

        /// <summary>
        /// No handler in this code runs this command. It takes the record paired with a string.
        /// </summary>
        public AsyncRelayCommand<(FieldInfoRec, string)> OnLabelEditActionCommand
        {
            get { return (AsyncRelayCommand<(FieldInfoRec, string)>)GetValue(OnLabelEditActionCommandProperty); }
            set { SetValue(OnLabelEditActionCommandProperty, value); }
        }

        public static readonly DependencyProperty OnLabelEditActionCommandProperty =
            DependencyProperty.Register(nameof(OnLabelEditActionCommand), typeof(AsyncRelayCommand<(FieldInfoRec, string)>), typeof(FieldInfoHierarchyControl), new PropertyMetadata(null));

        public string HeaderPrefix
        {
            get { return (string)GetValue(HeaderPrefixProperty); }
            set { SetValue(HeaderPrefixProperty, value); }
        }

        public static readonly DependencyProperty HeaderPrefixProperty =
            DependencyProperty.Register(nameof(HeaderPrefix), typeof(string), typeof(FieldInfoHierarchyControl), new PropertyMetadata(null));

        public bool AllowEdit
        {
            get { return (bool)GetValue(AllowEditProperty); }
            set { SetValue(AllowEditProperty, value); }
        }

        public static readonly DependencyProperty AllowEditProperty =
            DependencyProperty.Register(nameof(AllowEdit), typeof(bool), typeof(FieldInfoHierarchyControl), new PropertyMetadata(false));

        /// <summary>
        /// This is the only flag here that defaults to true. The other Allow and Show flags default
        /// to false.
        /// </summary>
        public bool AllowDelete
        {
            get { return (bool)GetValue(AllowDeleteProperty); }
            set { SetValue(AllowDeleteProperty, value); }
        }

        public static readonly DependencyProperty AllowDeleteProperty =
            DependencyProperty.Register(nameof(AllowDelete), typeof(bool), typeof(FieldInfoHierarchyControl), new PropertyMetadata(true));

        public bool ShowHeader
        {
            get { return (bool)GetValue(ShowHeaderProperty); }
            set { SetValue(ShowHeaderProperty, value); }
        }

        public static readonly DependencyProperty ShowHeaderProperty =
            DependencyProperty.Register(nameof(ShowHeader), typeof(bool), typeof(FieldInfoHierarchyControl), new PropertyMetadata(false));

        public bool AllowVerify
        {
            get { return (bool)GetValue(AllowVerifyProperty); }
            set { SetValue(AllowVerifyProperty, value); }
        }

        public static readonly DependencyProperty AllowVerifyProperty =
            DependencyProperty.Register(nameof(AllowVerify), typeof(bool), typeof(FieldInfoHierarchyControl), new PropertyMetadata(false));

        public bool AllowAccept
        {
            get { return (bool)GetValue(AllowAcceptProperty); }
            set { SetValue(AllowAcceptProperty, value); }
        }

        public static readonly DependencyProperty AllowAcceptProperty =
            DependencyProperty.Register(nameof(AllowAccept), typeof(bool), typeof(FieldInfoHierarchyControl), new PropertyMetadata(false));

        /// <summary>
        /// Read both when events are hooked and on every brush paint. Set it before Rec so the
        /// event hooking matches the mode.
        /// </summary>
        public bool IgnoreUXChanges
        {
            get { return (bool)GetValue(IgnoreUXChangesProperty); }
            set { SetValue(IgnoreUXChangesProperty, value); }
        }

        public static readonly DependencyProperty IgnoreUXChangesProperty =
            DependencyProperty.Register(nameof(IgnoreUXChanges), typeof(bool), typeof(FieldInfoHierarchyControl), new PropertyMetadata(false));

        /// <summary>
        /// Keyboard focus and pointer entry are handled the same way: the record is marked focused,
        /// then the host is told about it.
        /// </summary>
        private void FieldInfoHierarchyControl_GotFocus(object sender, RoutedEventArgs e)
        {
            SetHierarchyIsFocused(true);
            OnFocusReceivedCommand?.Execute(Rec);
        }

        private void FieldInfoHierarchyControl_LostFocus(object sender, RoutedEventArgs e)
        {
            SetHierarchyIsFocused(false);
            OnFocusReceivedCommand?.Execute(null);
        }

        private void FieldInfoHierarchyControl_PointerEntered(object sender, PointerRoutedEventArgs e)
        {
            SetHierarchyIsFocused(true);
            OnFocusReceivedCommand?.Execute(Rec);
        }

        private void FieldInfoHierarchyControl_PointerExited(object sender, PointerRoutedEventArgs e)
        {
            SetHierarchyIsFocused(false);
            OnFocusReceivedCommand?.Execute(null);
        }

        /// <summary>
        /// The order matters. SetHierarchyIsFocused runs while IsSelected is still false, so
        /// IsFocused becomes true before the record is marked selected.
        /// </summary>
        private void Textbox_GotFocus(object sender, RoutedEventArgs e)
        {
            SetHierarchyIsFocused(true);
            if(Rec != null) { Rec.UX.IsSelected = true; }
        }

        /// <summary>
        /// Here SetHierarchyIsFocused runs while IsSelected is still true, so it returns at once
        /// and IsFocused is not cleared by this handler. Only IsSelected goes back to false.
        /// </summary>
        private void Textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            SetHierarchyIsFocused(false);
            if (Rec != null) { Rec.UX.IsSelected = false; }
        }

        private void Textbox_TextChanged(object sender, TextChangedEventArgs e)
        {
            OnTextChangedCommand?.Execute(Rec);
        }

        /// <summary>
        /// While the record is selected, focus and pointer changes leave IsFocused alone. For
        /// example, moving the pointer out of a row whose text box has focus does not unfocus it.
        /// RaiseChanges(true) is called only when IsFocused was written.
        /// </summary>
        private void SetHierarchyIsFocused(bool isFocused)
        {
            if (Rec == null || Rec.UX.IsSelected) { return; }
            Rec.UX.IsFocused = isFocused;
            Rec.RaiseChanges(true);
        }

        /// <summary>
        /// Rec_PropertyChanged updates the indicator only on a later VerificationStatus change, so
        /// the starting visibility is set here when the control loads.
        /// </summary>
        private void ctrlFieldControl_Loaded(object sender, RoutedEventArgs e)
        {
            fiIndicator.Visibility = Rec.GetVerificationVisibility();
        }

        /// <summary>
        /// Setting Rec to null goes through the setter and then OnRecChanged, which unhooks the
        /// record's handlers. The awaited task is already complete, so disposal finishes
        /// synchronously.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            this.DataContext = null;
            OnAcceptActionCommand = null;
            OnFocusReceivedCommand = null;
            OnLabelEditActionCommand = null;
            OnTextChangedCommand = null;
            OnVerificationActionCommand = null;
            Rec = null;
            await Task.FromResult(true);
        }
    }
}
