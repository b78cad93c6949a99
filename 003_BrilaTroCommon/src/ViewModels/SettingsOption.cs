/*
 * Bindable settings entry built on a parameter definition setting. It holds a default value, an
 * optional value type, and a BaseOption that Init derives from them.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;

namespace BrilaTro.Common.ViewModels
{
    [Bindable]
    public class SettingsOption : ParameterDefSettingViewModel
    {
        private BaseOption _option;

        private API.ValueType? _valueType;

        public SettingsOption() { }

        public SettingsOption(string defaultValue)
        {
            // Writes the field directly, so no change notification is raised during construction.
            _defaultValue = defaultValue;
        }

        public SettingsOption(string defaultValue,API.ValueType vt) : this(defaultValue)
        {
            _valueType = vt;
        }


        public BaseOption Option
        {
            get { return _option; }
            set { SetProperty(ref _option, value); }
        }

        public API.ValueType? ValueType
        {
            get { return _valueType; }
            set { SetProperty(ref _valueType, value); }
        }

        private string _defaultValue;

        public string DefaultValue
        {
            get { return _defaultValue; }
            set { SetProperty(ref _defaultValue, value); }
        }


        public void Init()
        {
            // Builds the option from the current ValueType and Data. A null ValueType becomes the
            // enum's default value. Assigning the field skips notification, so bindings to Option
            // are not told about the new value.
            _option = BrilaTro.API.Tools.GetBaseOption(ValueType.GetValueOrDefault(), Data);
        }
    }
}
