/*
 * Edits the notification settings of one NotificationOption and exposes, as Events, the selectable
 * events for the current area. AddCommand and RemoveCommand change Option.Settings in place.
 * OnPropertyChanged hooks the property setters: a new Option gets an empty Settings list if it had
 * none, and a new Area or Map rebuilds Events from Map's entry for Area. Both Area and Map feed
 * Events, so either may be assigned first and the list is recomputed after each change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    using BrilaTro.API;
    using BrilaTro.Common.ViewModels;
    using CommunityToolkit.Mvvm.Input;
    using DorsaFen;
    using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;


    [Bindable]
    public class NotificationOptionViewModel : BaseViewModel<BaseNavigationParameter>
    {
        private RelayCommand _addCommand;
        private RelayCommand<NotificationSetting> _removeCommand;
        private string _header;
        private NotificationSetting _selectedSetting;
        private NotificationOption _option;
        private NotificationArea _area;
        /// <summary>
        /// Events available per area; only the entry for the current Area reaches the view, through
        /// Events.
        /// </summary>
        private Dictionary<NotificationArea, ObservableCollection<NotificationEvent>> _map;
        /// <summary>
        /// Rebuilt by AreaChanged and MapChanged whenever Area or Map changes.
        /// </summary>
        private List<KeyValueCheckPair<NotificationEvent, string>> _events;

        public NotificationOptionViewModel()
        {
             AddCommand = new RelayCommand(AddCommandAction);
             RemoveCommand = new RelayCommand<NotificationSetting>(RemoveCommandAction);
        }


        public RelayCommand AddCommand
        {
            get => _addCommand;
            set => SetProperty(ref _addCommand, value);
        }


        public RelayCommand<NotificationSetting> RemoveCommand
        {
            get => _removeCommand;
            set => SetProperty(ref _removeCommand, value);
        }


        public string Header
        {
            get => _header;
            set => SetProperty(ref _header, value);
        }


        public NotificationSetting SelectedSetting
        {
            get => _selectedSetting;
            set => SetProperty(ref _selectedSetting, value);
        }

        public NotificationOption Option
        {
            get => _option;
            set => SetProperty(ref _option, value);
        }


        public NotificationArea Area
        {
            get => _area;
            set => SetProperty(ref _area, value);
        }


        public Dictionary<NotificationArea, ObservableCollection<NotificationEvent>> Map
        {
            get => _map;
            set => SetProperty(ref _map, value);
        }


        public List<KeyValueCheckPair<NotificationEvent, string>> Events
        {
            get => _events;
            set => SetProperty(ref _events, value);
        }


        /// <summary>
        /// Appends a preset setting (email type, mobile asset inspection event, enabled, one
        /// contact entry); Option must already be assigned, and its Settings list is created by the
        /// Option case in OnPropertyChanged when missing.
        /// </summary>
        private void AddCommandAction()
        {
            Option.Settings.Add(new NotificationSetting
            {
                Type = NotificationType.Email,
                Event = NotificationEvent.MobileAssetInspection,
                Enabled = true,
                Contacts = new Dictionary<string, string>() {{"test@test.com", "Tester"}}
            });
        }

        private void RemoveCommandAction(NotificationSetting notificationSetting)
        {
            Option.Settings.Remove(notificationSetting);
        }


        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(Option):
                    // Creates an empty list when the new option has none, so the add and remove
                    // commands can call Settings directly.
                    Option.Settings ??= [];
                    break;
                case nameof(Area):
                    // Events is rebuilt here, before base.OnPropertyChanged runs for Area, so the
                    // Events change is raised first.
                    AreaChanged(Area);
                    break;
                case nameof(Map):
                    MapChanged(Map);
                    break;
            }

            base.OnPropertyChanged(args);
        }

        /// <summary>
        /// A null Map or an area with no entry yields an empty Events list; otherwise the area's
        /// events are converted with GetEnumKeyValues. A null collection stored for the area leaves
        /// Events null because of the ?. operator.
        /// </summary>
        public void AreaChanged(NotificationArea area)
        {
            if (Map == null)
            {
                Events = new List<KeyValueCheckPair<NotificationEvent, string>>();
                return;
            }

            if (Map.ContainsKey(area))
            {
                Events = Map[Area]?.ToList().GetEnumKeyValues();
            }
            else
            {
                Events = new List<KeyValueCheckPair<NotificationEvent, string>>();
            }
        }

        /// <summary>
        /// Same selection as AreaChanged, but it reads the given map with the current Area.
        /// Example: map {A: [e1, e2]} with Area A gives two Events entries; with Area B it gives an
        /// empty list.
        /// </summary>
        public void MapChanged(Dictionary<NotificationArea, ObservableCollection<NotificationEvent>> map)
        {
            if (map == null)
            {
                Events = new List<KeyValueCheckPair<NotificationEvent, string>>();
                return;
            }

            if (map.ContainsKey(Area))
            {
                Events = map[Area]?.ToList().GetEnumKeyValues();
            }
            else
            {
                Events = new List<KeyValueCheckPair<NotificationEvent, string>>();
            }
        }
    }
}
