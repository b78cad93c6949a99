/*
 * Bindable grid cell that pairs a typed value with an integer id and an optional background brush;
 * every setter goes through the base class SetProperty, and the cell's text is just its value.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.ViewModels
{
    public class UsageCell<T> : BindableBase
    {
        private int _pdId;
        private T _value;
        private SolidColorBrush? _background;
    
        public int PDId
        {
            get => _pdId;
            set => SetProperty(ref _pdId, value);
        }
    
        public T Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
    
        public SolidColorBrush? Background
        {
            get => _background;
            set => SetProperty(ref _background, value);
        }
    
        /// <summary>
        /// Interpolation turns a null Value into an empty string instead of throwing.
        /// </summary>
        public override string ToString()
        {
            return $"{Value}";
        }
    }
}
