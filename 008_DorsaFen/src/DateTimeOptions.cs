/*
 * Extends the culture settings for date and time values with separators, the chosen date and time
 * format strings, and the lists of formats to offer. InitSubstitution supplies a punctuation table
 * only when the base step left Substitution null, InitOptions fills the format lists only when
 * they are null, and Cleanup later removes repeated formats. CleanupValue lets blank input through
 * untouched and sends the rest to the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorsaFen
{
    /// <summary>
    /// Date and Time Options
    /// </summary>
    public class DateTimeOptions : CultureBasedOptions
    {
        #region properties
        private string dateSeprator = "/";
        /// <summary>
        /// Date seprator for sending strings to the provider
        /// </summary>
        public string DateSeprator
        {
            get => dateSeprator;
            set => SetProperty(ref dateSeprator, value);
        }

        private string hourSeprator = ":";
        /// <summary>
        /// Hour seprator for sending strings to the provider
        /// </summary>
        public string HourSeprator
        {
            get => hourSeprator;
            set => SetProperty(ref hourSeprator, value);
        }
        /// <summary>
        /// Holds one chosen date format string; nothing here checks it against DateOptions.
        /// </summary>
        private string? selectedDateOption; // Selected date string for building Datetime
        public string? SelectedDateOption 
        {
            get => selectedDateOption;
            set => SetProperty(ref selectedDateOption, value);
        }
        private ObservableCollection<DateTimeFormatInfo> datetimeFormats = new ObservableCollection<DateTimeFormatInfo>();
        /// <summary>
        /// DateTime formats for sending strings to the provider
        /// </summary>
        public ObservableCollection<DateTimeFormatInfo> DatetimeFormats
        { 
            get => datetimeFormats; 
            set => SetProperty(ref datetimeFormats, value);
        }
        private string? selectedTimeOption; // Selected hour string for building Datetime
        public string? SelectedTimeOption 
        { 
            get => selectedTimeOption; 
            set => SetProperty(ref selectedTimeOption, value);
        }
        private ObservableCollection<string>? dateOptions; // Collection of date formats
        public ObservableCollection<string>? DateOptions 
        { 
            get => dateOptions;
            set => SetProperty(ref dateOptions, value);
        }
        private ObservableCollection<string>? timeOptions; // Collection of times
        public ObservableCollection<string>? TimeOptions 
        { 
            get => timeOptions;
            set => SetProperty(ref timeOptions, value);
        }
        #endregion

        #region functions
        public override void InitSubstitution()
        {
            base.InitSubstitution();
            if (Substitution != null)
                return;
            // Characters read as a time separator (';' and '.') map to ':', the others (',', '|',
            // '!', both square brackets and backslash) map to '/', and a double space maps to a
            // single one.
            TryMergeSubstitution(new Dictionary<string, string>() 
            { 
                {";", ":" },
                {".", ":" },
                {",", "/" },
                {"|", "/" },
                {"!", "/" },
                {"[", "/" },
                {"]", "/" },
                {"\\", "/" },
                {"  ", " " }
            });
        }
        public override void InitOptions()
        {
            base.InitOptions();

            // Only a null list is filled; an empty list a caller set is kept as it is. The
            // defaults repeat some entries, for example 'HH:mm:ss' appears twice among five time
            // formats, and Cleanup reduces that list to four.
            if(DateOptions == null)
                DateOptions = new ObservableCollection<string>() { "yyyy/MM/dd", "yyyy/MMM/dd", "yyyy/MM/d", "yyyy/MMM/d", "d/MM/yyyy", "dd/MM/yyyy", "dd/MMM/yyyy", "MM/dd/yyyy", "d/MMM/yyyy", "dd/MMM/yyyy", "d/MMMM/yyyy", "dd/MMMM/yyyy", "yyyyMMddHHmmss" };
            
            if (TimeOptions == null)
                TimeOptions = new ObservableCollection<string>() { "HH:mm:ss", "HHmmss", "HH", "HH:mm", "HH:mm:ss" };
        }
        /// <summary>
        /// Removes duplicate date and time options
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            // The backing fields are assigned directly, so SetProperty is not called and no change
            // notification is raised for DateOptions or TimeOptions here.
            dateOptions = dateOptions == null ? null : Utilities.ToObservableCollection(dateOptions.Distinct()); // clear duplicates
            timeOptions = timeOptions == null ? null : Utilities.ToObservableCollection(timeOptions.Distinct()); // clear duplicates
        }
        public override string? CleanupValue(string? value, bool isCaseSensative)
        {
            // Null, empty or whitespace-only input is returned as given, so a value of three
            // spaces never reaches the base cleanup.
            if (string.IsNullOrWhiteSpace(value))
                return value;

            value = base.CleanupValue(value, isCaseSensative);

            return value;
        }
        #endregion
    }
}
