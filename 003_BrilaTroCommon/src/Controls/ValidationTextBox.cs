/*
 * Extends a WinUI TextBox with a header made of a caption TextBlock and an ErrorList, built once
 * in the constructor and assigned to the box's own Header. Each dependency property has a static
 * change callback that checks the sender and the type of the new value, then hands it to a private
 * Set method. That method updates the caption, the ErrorList or the box's size. Height is
 * redeclared so that one value sets both the box's Height and its MinHeight. NaN sizes and null
 * values are dropped before they reach the header or the size.
 */
using System;

using BrilaTro.API;
using BrilaTro.Helpers;

using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

using Windows.Foundation;

using FontWeight = Windows.UI.Text.FontWeight;

namespace BrilaTro.Common.Controls
{
    /// <summary>
    /// Being a TextBox itself, it takes Text, input and styling straight from the base class; the
    /// header and the Height handling are what this class adds.
    /// </summary>
    public class ValidationTextBox : TextBox
    {
        #region Private Members

        /// <summary>
        /// Set as this TextBox's Header, so assigning Header from outside replaces the caption and
        /// the ErrorList together.
        /// </summary>
        private Grid _headerPanel;
        private TextBlock _headerTextBlock;
        private ErrorList _headerErrorNotification;

        #endregion Private Members

        #region Constructors

        public ValidationTextBox()
        {
            // Built before any property change callback can reach the Set methods, which still
            // test their fields for null.
            GenerateHeaderContent();
        }

        #endregion Constructors

        #region Private Methods

        private void GenerateHeaderContent()
        {
            _headerPanel = new Grid();
            _headerPanel.ColumnSpacing = 5;

            // Auto then Star columns: the caption takes only the width it needs and the ErrorList
            // gets the rest.
            _headerPanel.ColumnDefinitions.Add(
                new ColumnDefinition()
                {
                    Width = new GridLength(1, GridUnitType.Auto)
                });

            _headerPanel.ColumnDefinitions.Add(
                new ColumnDefinition()
                {
                    Width = new GridLength(1, GridUnitType.Star)
                });

            // The right margin of 10 adds to the panel's ColumnSpacing of 5, leaving 15 between
            // caption and ErrorList. It stays collapsed until SetHeaderText receives non-empty
            // text.
            _headerTextBlock =
                new TextBlock()
                {
                    IsTabStop = false,
                    Margin = new Thickness(0, 0, 10, 0),
                    Style = Application.Current.Resources["CaptionTextBlockStyle"] as Style,
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Visibility = Visibility.Collapsed
                };

            _headerErrorNotification =
                new ErrorList()
                {
                    ErrorListOrientation = Orientation.Horizontal,
                    ErrorListSelectionMode = ListViewSelectionMode.None,
                    HorizontalAlignment = HorizontalAlignment.Right,
                    IsTabStop = false,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0)
                };

            _headerPanel.AddToGrid(_headerTextBlock, 0, 0);
            _headerPanel.AddToGrid(_headerErrorNotification, 0, 1);

            this.Header = _headerPanel;
        }

        /// <summary>
        /// Empty text collapses the caption; otherwise the ErrorList is set right-aligned again
        /// before the text is shown. The ErrorList is not null-checked here because it is created
        /// together with the caption.
        /// </summary>
        private void SetHeaderText(string value)
        {
            if (_headerTextBlock == null)
            {
                return;
            }

            if (String.IsNullOrEmpty(value))
            {
                _headerTextBlock.Visibility = Visibility.Collapsed;

                return;
            }

            _headerErrorNotification.HorizontalAlignment = HorizontalAlignment.Right;
            _headerTextBlock.Text = value;
            _headerTextBlock.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// NaN, the default, means no size was chosen, so the caption keeps the size from its
        /// style.
        /// </summary>
        private void SetHeaderFontSize(double value)
        {
            if (double.IsNaN(value) ||
                _headerTextBlock == null)
            {
                return;
            }

            _headerTextBlock.FontSize = value;
        }
        private void SetHeaderFontWeight(FontWeight value)
        {
            if (_headerTextBlock == null)
            {
                return;
            }

            _headerTextBlock.FontWeight = value;
        }

        /// <summary>
        /// A null value is not forwarded, so the ErrorList keeps the Value it was given last.
        /// </summary>
        private void SetErrorValue(BindableBase value)
        {
            if (value == null ||
                _headerErrorNotification == null)
            {
                return;
            }

            _headerErrorNotification.Value = value;
        }

        /// <summary>
        /// A null or empty name leaves the ErrorList's Property unchanged.
        /// </summary>
        private void SetErrorProperty(string value)
        {
            if (String.IsNullOrEmpty(value) ||
                _headerErrorNotification == null)
            {
                return;
            }

            _headerErrorNotification.Property = value;
        }

        #endregion Private Methods

        #region Public Properties

        public string HeaderText
        {
            get
            {
                return (string)GetValue(HeaderTextProperty);
            }
            set
            {
                SetValue(HeaderTextProperty, value);
            }
        }
        /// <summary>
        /// Only string values pass, so setting HeaderText to null changes nothing on screen, while
        /// an empty string collapses the caption.
        /// </summary>
        private static void OnHeaderTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationTextBox instance)
            {
                if (e.NewValue is string value)
                {
                    instance.SetHeaderText(value);
                }
            }
        }

        public double HeaderFontSize
        {
            get
            {
                return (double)GetValue(HeaderFontSizeProperty);
            }
            set
            {
                SetValue(HeaderFontSizeProperty, value);
            }
        }
        private static void OnHeaderFontSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationTextBox instance)
            {
                if (e.NewValue is double value)
                {
                    instance.SetHeaderFontSize(value);
                }
            }
        }

        public FontWeight HeaderFontWeight
        {
            get
            {
                return (FontWeight)GetValue(HeaderFontWeightProperty);
            }
            set
            {
                SetValue(HeaderFontWeightProperty, value);
            }
        }
        private static void OnHeaderFontWeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationTextBox instance)
            {
                if (e.NewValue is FontWeight value)
                {
                    instance.SetHeaderFontWeight(value);
                }
            }
        }

        public BindableBase ErrorValue
        {
            get
            {
                return (BindableBase)GetValue(ErrorValueProperty);
            }
            set
            {
                SetValue(ErrorValueProperty, value);
            }
        }
        private static void OnErrorValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationTextBox instance)
            {
                if (e.NewValue is BindableBase value)
                {
                    instance.SetErrorValue(value);
                }
            }
        }

        public string ErrorProperty
        {
            get
            {
                return (string)GetValue(ErrorPropertyProperty);
            }
            set
            {
                SetValue(ErrorPropertyProperty, value);
            }
        }
        private static void OnErrorPropertyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationTextBox instance)
            {
                if (e.NewValue is string value)
                {
                    instance.SetErrorProperty(value);
                }
            }
        }

        /// <summary>
        /// The new modifier hides FrameworkElement.Height for code typed as ValidationTextBox. It
        /// reads and writes this class's HeightProperty, whose callback writes the number through
        /// to the base property.
        /// </summary>
        public new double Height
        {
            get
            {
                return (double)GetValue(HeightProperty);
            }
            set
            {
                SetValue(HeightProperty, value);
            }
        }
        private static void OnHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationTextBox instance)
            {
                if (e.NewValue is double value)
                {
                    instance.SetHeight(value);
                }
            }
        }

        /// <summary>
        /// Copies the value into both base.Height and MinHeight, so a Height of 40 gives a box 40
        /// high that layout cannot shrink below 40. NaN is skipped, so setting NaN after a number
        /// leaves the earlier sizes in place.
        /// </summary>
        private void SetHeight(double value)
        {
            if (double.IsNaN(value))
            {
                return;
            }

            base.Height = value;
            this.MinHeight = value;
        }
        /// <summary>
        /// Set from XAML (ResendView); nothing in the box animates yet.
        /// </summary>
        public bool UseAnimation { get; set; }
        #endregion Public Properties

        #region Dependency Properties

        /// <summary>
        /// Defaults to an empty string, so the caption stays collapsed until text is set.
        /// </summary>
        public static readonly DependencyProperty HeaderTextProperty =
            DependencyProperty.Register("HeaderText", typeof(string), typeof(ValidationTextBox),
                new PropertyMetadata(string.Empty, OnHeaderTextPropertyChanged));

        public static readonly DependencyProperty HeaderFontSizeProperty =
            DependencyProperty.Register("HeaderFontSize", typeof(double), typeof(ValidationTextBox),
                new PropertyMetadata(double.NaN, OnHeaderFontSizePropertyChanged));

        public static readonly DependencyProperty HeaderFontWeightProperty =
            DependencyProperty.Register("HeaderFontWeight", typeof(FontWeight), typeof(ValidationTextBox),
                new PropertyMetadata(Microsoft.UI.Text.FontWeights.Normal, OnHeaderFontWeightPropertyChanged));

        public static readonly DependencyProperty ErrorValueProperty =
            DependencyProperty.Register("ErrorValue", typeof(BindableBase), typeof(ValidationTextBox),
                new PropertyMetadata(null, OnErrorValuePropertyChanged));


        public static readonly DependencyProperty ErrorPropertyProperty =
            DependencyProperty.Register("ErrorProperty", typeof(string), typeof(ValidationTextBox),
                new PropertyMetadata(string.Empty, OnErrorPropertyPropertyChanged));

        /// <summary>
        /// Defaults to NaN, so the base Height and MinHeight are left alone until a number is set.
        /// </summary>
        public static readonly DependencyProperty HeightProperty =
            DependencyProperty.Register("Height", typeof(double), typeof(ValidationTextBox),
                new PropertyMetadata(double.NaN,
                    OnHeightPropertyChanged));

        #endregion Dependency Properties
    }
}
