/*
 * Edits date/time parameters, keeping the default date and the default time as two separate
 * selections. On load, a stored default in yyyyMMdd form fills DefaultDateTime. When either
 * selection changes, the base is told the default changed, and GetDefaultValue joins the two parts
 * into one string. OptionChanged fills any missing date and time patterns from the current
 * culture's short patterns before the base handles the change.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.ComponentModel;
using System.Globalization;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class DateTimeDataTypeViewModel : BaseDataTypeViewModel<DateTimeOptions, BaseParamDefNavigation>
    {
        private DateTime? _defaultDateTime;
        private DateTime? _selectedDefaultDateOption;
        private DateTime? _selectedDefaultTimeOption;

        public DateTimeDataTypeViewModel() : base()
        {
            Title = "DateTime";
        }

        public DateTime? DefaultDateTime { get => _defaultDateTime; set => SetProperty(ref _defaultDateTime, value); }
        public DateTime? SelectedDefaultDateOption { get => _selectedDefaultDateOption; set => SetProperty(ref _selectedDefaultDateOption, value); }
        public DateTime? SelectedDefaultTimeOption { get => _selectedDefaultTimeOption; set => SetProperty(ref _selectedDefaultTimeOption, value); }

        public override async Task InitOptionAsync(DateTimeOptions option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata)
        {

            // Reads SelectedItem, not pd. Text with a time part, such as a fourteen-digit value,
            // fails the exact eight-digit parse and leaves DefaultDateTime unset.
            if (!string.IsNullOrWhiteSpace(SelectedItem.DefaultValue) && DateTime.TryParseExact(SelectedItem.DefaultValue, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dopt))
            {
                DefaultDateTime = dopt;
            }
            IsCustomFormat = true;
            // Guarantees a non-null Cultures list once initialisation finishes.
            option.Cultures ??= new System.Collections.ObjectModel.ObservableCollection<string>();
            await Task.FromResult(true);
        }
        public override string GetDefaultValue(DateTimeOptions options, ParameterDefViewModel pd)
        {
            // Date as yyyyMMdd followed by time as HHmmss. With only a time selected the result is
            // just six digits; with neither it is an empty string.
            return $"{SelectedDefaultDateOption?.ToString("yyyyMMdd") ?? ""}{SelectedDefaultTimeOption?.ToString("HHmmss") ?? ""}";
        }

        public override void OptionChanged(BaseOption option)
        {
            // ??= keeps patterns already set, and a null Culture leaves missing patterns null.
            Option.SelectedDateOption ??= Culture?.DateTimeFormat.ShortDatePattern;
            Option.SelectedTimeOption ??= Culture?.DateTimeFormat.ShortTimePattern;
            base.OptionChanged(option);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SelectedDefaultDateOption):
                case nameof(SelectedDefaultTimeOption):
                    OnDefaultValueChangedInternal();
                    break;
            }
            base.OnPropertyChanged(args);
        }
    }
}
