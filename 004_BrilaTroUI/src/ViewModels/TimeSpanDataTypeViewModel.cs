/*
 * Edits a time-span default as two parts, a day count chosen from a fixed list and a time of day.
 * InitOptionAsync splits the selected item's stored default into these parts. Whenever either part
 * changes, the OnPropertyChanged override rebuilds DefaultTimeSpan from them. GetDefaultValue then
 * returns DefaultTimeSpan as text.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class TimeSpanDataTypeViewModel : BaseDataTypeViewModel<TimeSpanOptions, BaseParamDefNavigation>
    {
        private TimeSpan? _defaultTimeSpan;
        private int _selectedDay;
        private DateTime _time;
        /// <summary>
        /// These are the day counts offered for selection, but a parsed default with a day count
        /// outside this list still sets SelectedDay.
        /// </summary>
        private ObservableCollection<int> _days = new ObservableCollection<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 20, 30, 40, 50, 100, 180, 365 };

        public TimeSpanDataTypeViewModel()
        {
            Title = "Timespan";
        }

        public TimeSpan? DefaultTimeSpan
        {
            get => _defaultTimeSpan;
            set { SetProperty(ref _defaultTimeSpan, value); }
        }
        public ObservableCollection<int> Days
        {
            get => _days;
            set { SetProperty(ref _days, value); }
        }
        public int SelectedDay
        {
            get => _selectedDay;
            set { SetProperty(ref _selectedDay, value); }
        }
        public DateTime Time
        {
            get => _time;
            set { SetProperty(ref _time, value); }
        }

        public override async Task InitOptionAsync(TimeSpanOptions option, ParameterDefViewModel pd, API.ValueType vt, string typedata)
        {
            if (!string.IsNullOrWhiteSpace(SelectedItem.DefaultValue))
            {
                try
                {
                    var ts = TimeSpan.Parse(SelectedItem.DefaultValue);
                    SelectedDay = ts.Days;
                    // The date part only carries the time of day, and milliseconds are dropped, so
                    // "1.02:03:04.5" becomes day 1 at 02:03:04.
                    Time = new DateTime(1, 1, 1, ts.Hours, ts.Minutes, ts.Seconds);
                }
                catch { }
            }

            await Task.FromResult(true);
        }

        public override string? GetDefaultValue(TimeSpanOptions options, ParameterDefViewModel pd)
        {
            // This is null until a day or time has been set, so no default is produced before
            // that; day 2 at 03:30:00 gives "2.03:30:00".
            return DefaultTimeSpan?.ToString();
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SelectedDay):
                case nameof(Time):
                    // Setting DefaultTimeSpan raises its own notification, which matches no case
                    // here, so the rebuild does not repeat.
                    DefaultTimeSpan = new TimeSpan(SelectedDay, Time.Hour, Time.Minute, Time.Second);
                    break;
            }
            base.OnPropertyChanged(args);
        }
    }
}
