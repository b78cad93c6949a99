/*
 * Holds a service group's display data (name, description, icon and expanded state) as observable
 * properties that the toolkit's ObservableProperty attribute generates from the underscored
 * fields. The constructors assign those fields directly, so values set there raise no change
 * notifications.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.API;

namespace BrilaTro.Common.ViewModels
{
    public partial class ServiceGroupDetail : BindableBase
    {
        [ObservableProperty]
        private string _name;

        [ObservableProperty]
        private string _description;

        [ObservableProperty]
        private IconElement _icon;

        /// <summary>
        /// Stays false unless the four-argument constructor sets it.
        /// </summary>
        [ObservableProperty]
        private bool _isExpanded;

        public ServiceGroupDetail()
        {
        }

        public ServiceGroupDetail(string name)
        {
            _name = name;
        }

        public ServiceGroupDetail(
            string name,
            string description,
            IconElement icon)
        {
            _name = name;
            _description = description;
            _icon = icon;
        }

        public ServiceGroupDetail(
            string name,
            string description,
            IconElement icon,
            bool isExpanded)
        {
            _name = name;
            _description = description;
            _icon = icon;
            _isExpanded = isExpanded;
        }
    }
}
