/*
 * Shows the validation messages for one named property of a bound API.BindableBase next to a red
 * icon, and hides itself when there are none. Setting Value subscribes to that object's
 * ErrorsChanged event. Each event for the configured Property clears the wrap panel, asks the
 * object for that property's errors, and adds one small wrapping TextBlock per non-blank message.
 * The layout is built in code in the constructor. The control stays collapsed until an event
 * leaves at least one message.
 */
using BrilaTro.Helpers;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common.Controls
{
    public class ErrorList : UserControl
    {
        #region Dependency Properties
        /// <summary>
        /// Changing this property subscribes to the new object's ErrorsChanged in
        /// OnValuePropertyChanged; a null value subscribes nothing.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value),
            typeof(API.BindableBase),
            typeof(ErrorList),
            new PropertyMetadata(null, OnValuePropertyChanged));
        /// <summary>
        /// Compared with ordinal string equality against each event's PropertyName. With the
        /// default empty string, only events whose PropertyName is exactly empty match, never ones
        /// whose PropertyName is null.
        /// </summary>
        public static readonly DependencyProperty PropertyProperty = DependencyProperty.Register(
            nameof(Property),
            typeof(string),
            typeof(ErrorList),
            new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty ErrorListSelectionModeProperty =
            DependencyProperty.Register(
                nameof(ErrorListSelectionMode),
                typeof(ListViewSelectionMode),
                typeof(ErrorList),
                new PropertyMetadata(default(ListViewSelectionMode)));

        public static readonly DependencyProperty ErrorListOrientationProperty =
            DependencyProperty.Register(
                nameof(ErrorListOrientation),
                typeof(Orientation),
                typeof(ErrorList),
                new PropertyMetadata(default(Microsoft.UI.Xaml.Controls.Orientation)));
        #endregion Dependency Properties
        #region Properties 
        public API.BindableBase Value
        {
            get => (API.BindableBase)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }
        public string Property
        {
            get => (string)GetValue(PropertyProperty);
            set => SetValue(PropertyProperty, value);
        }
        public ListViewSelectionMode ErrorListSelectionMode
        {
            get => (ListViewSelectionMode)GetValue(ErrorListSelectionModeProperty);
            set => SetValue(ErrorListSelectionModeProperty, value);
        }

        public Microsoft.UI.Xaml.Controls.Orientation ErrorListOrientation
        {
            get => (Microsoft.UI.Xaml.Controls.Orientation)GetValue(ErrorListOrientationProperty);
            set => SetValue(ErrorListOrientationProperty, value);
        }
        #endregion Properties
        #region Controls
        internal FontIcon Icon { get; set; }
        internal WrapPanel WrapList { get; set; }
        #endregion Controls
        /// <summary>
        /// Builds two columns, auto then star, in one auto-height row, and places the icon and the
        /// wrap panel into it through AddToGrid.
        /// </summary>
        public ErrorList()
        {
            Icon = new FontIcon
            {
                FontSize = 12,
                Foreground = new SolidColorBrush(Colors.Red),
                HorizontalAlignment = HorizontalAlignment.Left,
                IsTabStop = false,
                Glyph = "\uE783",
                Margin = new Thickness(0, 2, 0, 0),
                VerticalAlignment = VerticalAlignment.Top
            };

            WrapList = new WrapPanel
            {
                HorizontalSpacing = 0,
                IsTabStop = false,
                Margin = new Thickness(3, 0, 0, 0),
                Orientation = Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
                VerticalAlignment = VerticalAlignment.Bottom,
                VerticalSpacing = 0
            };

            var grid = new Grid
            {
                IsTabStop = false,
                VerticalAlignment = VerticalAlignment.Bottom
            };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
                         
            grid.AddToGrid(Icon, 0, 0);
            grid.AddToGrid(WrapList, 0, 1);

            Content = grid;

            // Starts collapsed so the control takes no space until an ErrorsChanged event produces
            // at least one message.
            Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Does not detach handlers from a previous Value and does not rebuild the list right away.
        /// The displayed messages change only on the next ErrorsChanged event from the current
        /// Value for the configured Property.
        /// </summary>
        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ErrorList ctrl)
            {
                if (e.NewValue is API.BindableBase value)
                {
                    // The handler captures only a weak reference, so the bound object's event does
                    // not keep this control alive.
                    var weakCtrl = new System.WeakReference<ErrorList>(ctrl);
                    value.ErrorsChanged += (s, a) =>
                    {
                        // Ignored once this control is gone or shows another Value.
                        if (!weakCtrl.TryGetTarget(out var owner) || !ReferenceEquals(owner.Value, value))
                        {
                            return;
                        }
                        if (a.PropertyName == owner.Property)
                        {
                            // Collapsing and clearing first means each event rebuilds the list
                            // from scratch instead of appending to earlier messages.
                            owner.Visibility = Visibility.Collapsed;
                            owner.WrapList.Children.Clear(); 
                            var errs = value.GetErrors(a.PropertyName);
                            // When GetErrors returns null, the control is left collapsed and
                            // empty.
                            if (errs != null)
                            {
                                foreach (var error in errs)
                                {
                                    // Null, blank or whitespace-only messages get no TextBlock.
                                    if (!string.IsNullOrWhiteSpace(error.ErrorMessage))
                                    {
                                        var msg = new TextBlock
                                        {
                                            FontSize = 10,
                                            HorizontalAlignment = HorizontalAlignment.Right,
                                            IsTabStop = false,
                                            Text = error.ErrorMessage,
                                            TextWrapping = TextWrapping.Wrap,
                                            VerticalAlignment = VerticalAlignment.Bottom
                                        };
                                        owner.WrapList.Children.Add(msg);
                                    }
                                }
                                // Example: errors with the messages "Required" and "  " yield one
                                // TextBlock, so the count is 1 and the comparison is true before
                                // MakeVisibility. An all-blank set gives a count of 0 and false.
                                owner.Visibility = (owner.WrapList.Children?.Count > 0).MakeVisibility();
                            }                            
                        }
                    };
                }
            }
        }
    }
}
