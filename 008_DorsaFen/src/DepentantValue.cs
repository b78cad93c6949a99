/*
 * A named value with help text and an optional integer parameter, each property raising change
 * notification through SetProperty; the options classes create one for each value they can depend
 * on.
 */
using BrilaTro.API;
using System.ComponentModel.DataAnnotations;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorsaFen
{
    public class DepentantValue : BindableBase
    {
        /// <summary>
        /// Null until set; neither constructor assigns it.
        /// </summary>
        private int? parameter;

        public DepentantValue() 
        {
        }

        /// <summary>
        /// Only the name is required; value and info default to null, and the country code entries
        /// pass null explicitly.
        /// </summary>
        public DepentantValue(string name, string? value = null, string? info = null)
        {
            Name = name;
            Value = value;
            Info = info;
        }
        public int? Parameter 
        { 
            get => parameter;
            set => SetProperty(ref parameter, value);
        }

        private string? _name;
        /// <summary>
        /// Name of Option
        /// </summary>
        public string? Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        private string? _value;
        /// <summary>
        /// Value of the paramater
        /// </summary>
        public string? Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        private string? _info;
        /// <summary>
        /// Infomation about the option
        /// </summary>
        public string? Info
        {
            get => _info;
            set => SetProperty(ref _info, value);
        }
    }
}
