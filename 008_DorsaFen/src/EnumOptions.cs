/*
 * Holds the name of an enum type and its option names, filled from a JSON array of strings either
 * by Parse or by the string constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Text.Json;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorsaFen
{
    /// <summary>
    /// Enum Options
    /// </summary>
    public class EnumOptions : BaseOption
    {
        #region properties
        private string? typename; // typename of the enum
        /// <summary>
        /// Typename of the enum
        /// </summary>
        public string? TypeName 
        { 
            get => typename; 
            set => SetProperty(ref typename, value);
        }
        private ObservableCollection<string>? options;
        /// <summary>
        /// Options contained in the enum
        /// </summary>
        public ObservableCollection<string>? Options 
        { 
            get => options; 
            set => SetProperty(ref options, value);
        }
        #endregion

        #region functions
        public EnumOptions()
        {

        }
        public EnumOptions(string values)
        {
            Parse(values);
        }
        #endregion

        #region parsing
        public void Parse(string values)
        {
            // System.Text.Json replaces the whole collection: '["Red","Green"]' yields two
            // options, the JSON literal null yields a null Options, and malformed text throws
            // JsonException.
            Options = JsonSerializer.Deserialize<ObservableCollection<string>>(values);
        }
        #endregion
    }
}
