using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using System.Collections.Generic;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Code-Behind for the NotificationSettingsView Xaml partial class.
    /// </summary>
    public sealed partial class NotificationSettingView : NotificationSettingViewX
    {
        /// <summary>
        /// Constructor for creating a <see cref="NotificationSettingView"/> Xaml partial class.
        /// </summary>
        public NotificationSettingView() => Initialize(InitializeComponent);

        /// <summary>
        /// The Setting to pass to the <see cref="NotificationSettingViewModel"/>.
        /// </summary>
        public NotificationSetting Setting
        {
            // The getter reads the dependency property only; it does not read back from VM, so
            // edits made through VM.Setting are seen here only if they change the same object.
            get => (NotificationSetting)GetValue(SettingProperty);
            set => SetValue(SettingProperty, value);
        }
        /// <summary>
        /// The dependency property is the host-facing entry point; the change callback copies each
        /// new value into VM, which the XAML binds to.
        /// </summary>
        public static readonly DependencyProperty SettingProperty =
            DependencyProperty.Register(nameof(Setting), typeof(NotificationSetting), typeof(NotificationSettingView), new PropertyMetadata(null, OnSettingPropertyChanged));
        /// <summary>
        /// Called when the NotificationSetting is changed.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnSettingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null or non-NotificationSetting value is ignored, so clearing Setting leaves the
            // view model holding the previous setting rather than resetting it.
            if (d is NotificationSettingView view && e.NewValue is NotificationSetting setting)
                view.VM.Setting = setting;
        }

        /// <summary>
        /// A List of NotificationEvent options to pass to the <see cref="NotificationSettingViewModel"/>.
        /// </summary>
        public List<KeyValueCheckPair<NotificationEvent, string>> Events
        {
            get => (List<KeyValueCheckPair<NotificationEvent, string>>)GetValue(EventsProperty);
            set => SetValue(EventsProperty, value);
        }
        /// <summary>
        /// Registered with a null default, so VM.Events stays unset until the host assigns a list.
        /// </summary>
        public static readonly DependencyProperty EventsProperty =
            DependencyProperty.Register(nameof(Events), typeof(List<KeyValueCheckPair<NotificationEvent, string>>), typeof(NotificationSettingView), new PropertyMetadata(null, OnEventsPropertyChanged));

        /// <summary>
        /// Called when the Events List is changed.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnEventsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only a non-null list is forwarded; setting Events to null keeps the view model's
            // last list.
            if (d is NotificationSettingView view && e.NewValue is List<KeyValueCheckPair<NotificationEvent, string>> events)
                view.VM.Events = events;
        }

        /// <summary>
        /// RelayCommand for the <see cref="NotificationSettingViewModel"/>
        /// </summary>
        public RelayCommand AddButtonCommand
        {
            get => (RelayCommand)GetValue(AddButtonCommandProperty);
            set => SetValue(AddButtonCommandProperty, value);
        }
        public static readonly DependencyProperty AddButtonCommandProperty =
            DependencyProperty.Register(nameof(AddButtonCommand), typeof(RelayCommand), typeof(NotificationSettingView), new PropertyMetadata(null, AddButtonCommandPropertyChanged));

        /// <summary>
        /// Called when the AddButtonCommand is changed.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void AddButtonCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null command is not passed on, so the view model keeps the old command and the Add
            // button stays visible after the host clears it.
            if (d is NotificationSettingView view && e.NewValue is RelayCommand command)
                view.VM.AddButtonCommand = command;
        }

        /// <summary>
        /// RelayCommand for the <see cref="NotificationSettingViewModel"/>
        /// </summary>
        public RelayCommand<NotificationSetting> RemoveButtonCommand
        {
            get => (RelayCommand<NotificationSetting>)GetValue(RemoveButtonCommandProperty);
            set => SetValue(RemoveButtonCommandProperty, value);
        }
        public static readonly DependencyProperty RemoveButtonCommandProperty =
            DependencyProperty.Register(nameof(RemoveButtonCommand), typeof(RelayCommand<NotificationSetting>), typeof(NotificationSettingView), new PropertyMetadata(null, RemoveButtonCommandPropertyChanged));

        /// <summary>
        /// Called when the RemoveButtonCommand is changed.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void RemoveButtonCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null command is not passed on, so the Remove button stays bound to the previous
            // command; when invoked it receives the current VM.Setting as its parameter.
            if (d is NotificationSettingView view && e.NewValue is RelayCommand<NotificationSetting> command)
                view.VM.RemoveButtonCommand = command;
        }
        /// <summary>
        /// Rejects any row that is not a ContactViewModel or whose Address is null or empty, so the
        /// grid never commits a contact that has no address to send to.
        /// </summary>
        private void GrdData_RowValidating(object sender, Syncfusion.UI.Xaml.DataGrid.RowValidatingEventArgs e)
        {
            e.IsValid = e.RowData is ContactViewModel contact && !string.IsNullOrEmpty(contact.Address);
        }
    }
}
