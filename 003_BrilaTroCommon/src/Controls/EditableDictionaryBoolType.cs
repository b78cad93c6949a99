/*
 * Pairs a string key with a nullable bool, with both setters going through
 * BindableBase.SetProperty.
 */
using BrilaTro.API;

namespace BrilaTro.Common.Controls
{
    public class EditableDictionaryBoolType : BindableBase
    {
        private string _key;
        private bool? _value;

        public string Key { get => _key; set => SetProperty(ref _key, value); }
        public bool? Value { get => _value; set => SetProperty(ref _value, value); }
    }
}
