using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.Views
{
    public sealed partial class NotificationOptionView : NotificationOptionViewX
    {
        public NotificationOptionView()
        {
            // The base class receives InitializeComponent as a callback, so it decides when the
            // XAML tree is built relative to its own setup.
            Initialize(InitializeComponent);
        }

        // Using a DependencyProperty as the backing store for Option.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty OptionProperty =
            DependencyProperty.Register("Option", typeof(NotificationOption), typeof(NotificationOptionView), new PropertyMetadata(null, OnOptionPropertyChanged));
        public NotificationOption Option
        {
            get { return (NotificationOption)GetValue(OptionProperty); }
            set { SetValue(OptionProperty, value); }
        }
        /// <summary>
        /// Pushes a new option into the view model. Null is ignored, so clearing Option leaves the
        /// view model holding the previous option. The same instance is ignored too, so binding
        /// updates that return the view model's own option do not assign it again.
        /// </summary>
        private static void OnOptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is NotificationOptionView v)
            {
                // Here you can use a Debugger to find out when the UI Changes the Property Value 
                if (e.NewValue is NotificationOption o && v.VM.Option != o)
                {
                    v.VM.Option = o;
                }
            }
        }


        // Using a DependencyProperty as the backing store for Area.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AreaProperty =
            DependencyProperty.Register("Area", typeof(NotificationArea), typeof(NotificationOptionView), new PropertyMetadata(null, OnAreaPropertyChanged));

        public NotificationArea Area
        {
            get { return (NotificationArea)GetValue(AreaProperty); }
            set { SetValue(AreaProperty, value); }
        }

        /// <summary>
        /// Forwards the area to the view model. Null is ignored, so the view model keeps its last
        /// non-null area.
        /// </summary>
        private static void OnAreaPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is NotificationOptionView v)
            {
                // Here you can use a Debugger to find out when the UI Changes the Property Value 
                if (e.NewValue is NotificationArea area)
                {
                    v.VM.Area = area;
                }
            }
        }


        // Using a DependencyProperty as the backing store for Map.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(NotificationOption), typeof(NotificationOptionView), new PropertyMetadata(null, OnMapPropertyChanged));

        public Dictionary<NotificationArea, ObservableCollection<NotificationEvent>> Map
        {
            get { return (Dictionary<NotificationArea, ObservableCollection<NotificationEvent>>)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        /// <summary>
        /// Forwards the event map by reference, so the view model and the caller share the same
        /// dictionary and collections. Null is ignored, as with Area.
        /// </summary>
        private static void OnMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is NotificationOptionView v)
            {
                // Here you can use a Debugger to find out when the UI Changes the Property Value 
                if (e.NewValue is Dictionary<NotificationArea, ObservableCollection<NotificationEvent>> map)
                {
                    v.VM.Map = map;
                }
            }
        }


        // Using a DependencyProperty as the backing store for Header.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string), typeof(NotificationOptionView), new PropertyMetadata(null, OnHeaderPropertyChanged));
        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }
        /// <summary>
        /// Stores the header trimmed, for example "  Alerts " becomes "Alerts".
        /// </summary>
        private static void OnHeaderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is NotificationOptionView v)
            {
                // Here you can use a Debugger to find out when the UI Changes the Property Value 
                if (e.NewValue is string header)
                {
                    // This re-enters the callback once with the trimmed text. The loop stops
                    // because setting an equal string raises no further change.
                    v.Header = header.Trim();
                }                
            }
        }

        /// <summary>
        /// Shows the settings grid when true and the alternative panel when false. It defaults to
        /// false, so the settings grid stays hidden until a caller sets it.
        /// </summary>
        public bool Configured
        {
            get { return (bool)GetValue(ConfiguredProperty); }
            set { SetValue(ConfiguredProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Configured.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ConfiguredProperty =
            DependencyProperty.Register("Configured", typeof(bool), typeof(NotificationOptionView), new PropertyMetadata(false, OnConfiguredPropertyChanged));
        private static void OnConfiguredPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
