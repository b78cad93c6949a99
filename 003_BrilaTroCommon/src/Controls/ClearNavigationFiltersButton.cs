/*
 * Shows a "Clear Filters" button once a filter property of the bound navigation object moves away
 * from a saved snapshot, and restores the snapshot on click. Assigning Nav deep-clones it into
 * originalValues and subscribes to its PropertyChanged. Until the button's Loaded event fires,
 * filter changes only refresh that snapshot, so values set during page setup become the baseline.
 * After Loaded, a differing filter value makes the collapsed button visible. Clicking copies every
 * public property of the snapshot back onto Nav, except names in IgnoredPropertyNames, then
 * collapses the button again.
 */
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace BrilaTro.Common.Controls
{
    public class ClearNavigationFiltersButton<T> : Button
        where T : BaseNavigationParameter, new()
    {
        /// <summary>
        /// This default collection is one instance shared by all buttons, so each button assigns its
        /// own in its constructor.
        /// </summary>
        public static readonly DependencyProperty IgnoredPropertyNamesProperty =
            DependencyProperty.Register(nameof(IgnoredPropertyNames),
                typeof(ICollection<string>),
                typeof(ClearNavigationFiltersButton<T>),
                new PropertyMetadata(new ObservableCollection<string>()));

        public static readonly DependencyProperty NavProperty =
            DependencyProperty.Register(nameof(Nav),
                typeof(T),
                typeof(ClearNavigationFiltersButton<T>),
                new PropertyMetadata(null, OnNavPropertyChanged));
        /// <summary>
        /// Deep copy taken by SetOriginalValues. It is the baseline for comparison and the source
        /// of values when clearing, and it stays null until a non-null Nav is assigned.
        /// </summary>
        private T originalValues;

        /// <summary>
        /// Starts true and is cleared by the Loaded handler. While true, filter changes re-snapshot
        /// instead of revealing the button.
        /// </summary>
        private bool loading = true;

        public ClearNavigationFiltersButton()
        {
            Loaded += ClearFiltersButton_Loaded;
            // Replaces the shared default collection from the property metadata, so adding names
            // to one button does not affect the others.
            IgnoredPropertyNames = new ObservableCollection<string>();
            Style = Application.Current.Resources["DefaultButton"] as Style;
            VerticalAlignment = VerticalAlignment.Bottom;
            // Starts hidden and is only shown by Nav_PropertyChanged after a filter value differs.
            Visibility = Visibility.Collapsed;
            var sp = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Children =
                {
                    new SymbolIcon
                    {
                        Symbol = Symbol.Clear,
                    },
                    new TextBlock
                    {
                        Margin = new Thickness(5, 0, 0, 0),
                        Text = "Clear Filters"
                    }
                }
            };

            Content = sp;

            Click += BtnClearFilters_Click;
        }

        private void ClearFiltersButton_Loaded(object sender, RoutedEventArgs e)
        {
            loading = false;
        }

        public ICollection<string> IgnoredPropertyNames
        {
            get => (ICollection<string>)GetValue(IgnoredPropertyNamesProperty);
            set => SetValue(IgnoredPropertyNamesProperty, value);
        }

        public T Nav
        {
            get => (T)GetValue(NavProperty);
            set => SetValue(NavProperty, value);
        }

        private static void OnNavPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ClearNavigationFiltersButton<T> button)
            {
                // A null or wrongly typed new value fails this pattern, so the previous snapshot
                // and subscription stay as they were.
                if (e.NewValue is T nav)
                {
                    button.SetOriginalValues(nav);
                    button.SetPropertyChangedEvent(nav);
                }
            }
        }

        private void SetOriginalValues(T nav)
        {
            if (nav is null) return;

            originalValues = Tools.DeepClone(ref nav);
        }

        private void SetPropertyChangedEvent(T nav)
        {
            if (nav is null) return;

            ((ObservableObject)nav).PropertyChanged += Nav_PropertyChanged;
        }

        private void SetButtonVisibility(bool isVisible)
        {
            Visibility = isVisible.MakeVisibility();
        }

        private void Nav_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only properties whose name contains "filter" in any case count. For example
            // "StatusFilter" and "FilterText" pass, but "PageIndex" returns here.
            if (e.PropertyName.Contains("filter", StringComparison.InvariantCultureIgnoreCase) == false)
                return;

            if (loading)
            {
                SetOriginalValues(Nav);
                return;
            }

            // Compares only the changed property. Nothing here hides the button again when a value
            // returns to its original; only ClearFilters collapses it.
            if (originalValues.GetPropertyValue(e.PropertyName) != Nav.GetPropertyValue(e.PropertyName))
                SetButtonVisibility(true);
        }

        private void BtnClearFilters_Click(object sender, RoutedEventArgs e)
        {
            ClearFilters();
        }

        private void ClearFilters()
        {
            // Needs originalValues to be set, which means a non-null Nav must have been assigned.
            // Properties are listed from the snapshot's runtime type, and ignored names must match
            // exactly.
            originalValues.GetType().GetProperties()
                .ToList()
                .Where(o => !IgnoredPropertyNames.Contains(o.Name))
                .ToList()
                .ForEach(o => Nav.SetPropertyValue(o.Name, originalValues.GetPropertyValue(o.Name), false));
            // Hidden after restoring, because every non-ignored property now equals the snapshot
            // again.
            SetButtonVisibility(false);
        }
    }
}
