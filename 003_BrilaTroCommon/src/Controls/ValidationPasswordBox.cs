/*
 * Wraps a WinUI PasswordBox in a ContentControl and places a header above it, made of a caption
 * TextBlock and an ErrorList. The constructor builds the whole visual tree once, so every later
 * change arrives through a dependency property. Each registered property has a static change
 * callback that checks the sender and the type of the new value, then calls a private Set method.
 * That method pushes the value onto the inner PasswordBox, TextBlock or ErrorList. Password is
 * kept in step with the inner box by a two-way binding rather than by a callback, and NaN sizes
 * are dropped before they reach any inner control.
 */
using System;

using BrilaTro.API;
using BrilaTro.Helpers;

using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

using Windows.Foundation;

using FontWeight = Windows.UI.Text.FontWeight;

namespace BrilaTro.Common.Controls
{
    public class ValidationPasswordBox : ContentControl
    {
        #region Private Members

        /// <summary>
        /// Root of the control's Content. It has one Star row and one Star column and holds only
        /// the PasswordBox, which carries the header in its own Header.
        /// </summary>
        private Grid _content;
        private Grid _headerPanel;
        /// <summary>
        /// Must be created before GenerateHeaderContent runs, because that method assigns this
        /// box's Header; swapping the order would dereference a null field.
        /// </summary>
        private PasswordBox _passwordBox;
        private TextBlock _headerTextBlock;
        /// <summary>
        /// Receives ErrorValue and ErrorProperty. It is built with horizontal orientation, no
        /// selection and no tab stop, so it stays out of keyboard navigation.
        /// </summary>
        private ErrorList _headerErrorNotification;

        #endregion Private Members

        #region Constructors

        public ValidationPasswordBox()
        {
            // Everything is built here, before any property change callback can reach the Set
            // methods, which still test their fields for null before use.
            GenerateContent();
        }

        #endregion Constructors

        #region Private Methods

        private void GenerateContent()
        {
            _content = new Grid();
            _passwordBox = new PasswordBox();
            // Binding the inner Password to this control's own Password, TwoWay with the
            // PropertyChanged trigger, copies every keystroke back to the outer property at once.
            // A value set on the outer property shows up in the box; no change callback is
            // registered for Password because the binding does this work.
            _passwordBox.SetBinding(PasswordBox.PasswordProperty, new Binding()
            {
                Path = new PropertyPath("Password"),
                Mode = BindingMode.TwoWay,
                Source = this,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            });
            // A single Star column and Star row let the PasswordBox fill whatever space the
            // control is given.
            _content.ColumnDefinitions.Add(
                new ColumnDefinition()
                {
                    Width = new GridLength(1, GridUnitType.Star)
                });

            _content.RowDefinitions.Add(
                new RowDefinition()
                {
                    Height = new GridLength(1, GridUnitType.Star)
                });

            _content.AddToGrid(_passwordBox, 0, 0);

            // Must follow the PasswordBox creation above, since the header is attached to that
            // box.
            GenerateHeaderContent();

            // Assigned last, so the tree is complete when it becomes the control's content.
            this.Content = _content;
        }

        private void GenerateHeaderContent()
        {
            // ColumnSpacing of 5 puts a gap between the caption and the error list.
            _headerPanel = new Grid();
            _headerPanel.ColumnSpacing = 5;

            // An Auto column followed by a Star column: the first cell takes only the width its
            // content needs and the second takes the rest, where the right-aligned ErrorList sits.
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

            // Starts collapsed so an empty header takes no room, until SetHeaderText receives
            // non-empty text. The as cast yields null if the CaptionTextBlockStyle resource is not
            // a Style.
            _headerTextBlock =
                new TextBlock()
                {
                    IsTabStop = false,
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

            // The panel becomes the PasswordBox's header rather than this control's, so it sits
            // directly above the input field.
            _passwordBox.Header = _headerPanel;
        }

        /// <summary>
        /// Empty text collapses the caption instead of leaving a blank line; any other text is
        /// shown. Null never arrives, because the callback forwards only string values.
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

            _headerTextBlock.Text = value;
            _headerTextBlock.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// NaN, the registered default, means no size was chosen, so the TextBlock keeps the size
        /// its style gives it.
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
        /// A null value is not forwarded, so the ErrorList keeps whatever Value it was given last.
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
        /// Likewise, a null or empty property name leaves the ErrorList's Property as it was.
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

        /// <summary>
        /// Enum.IsDefined rejects integers cast to PasswordRevealMode that name no member, such as
        /// (PasswordRevealMode)99, so only real modes reach the inner box.
        /// </summary>
        private void SetPasswordRevealMode(PasswordRevealMode value)
        {
            if (!Enum.IsDefined(typeof(PasswordRevealMode), value) ||
                _passwordBox == null)
            {
                return;
            }

            _passwordBox.PasswordRevealMode = value;
        }

        /// <summary>
        /// NaN is skipped, so the inner box keeps its own minimum width until a number is set.
        /// </summary>
        private void SetPasswordMinWidth(double value)
        {
            if (double.IsNaN(value) ||
                _passwordBox == null)
            {
                return;
            }

            _passwordBox.MinWidth = value;
        }

        /// <summary>
        /// Same rule as SetPasswordMinWidth: a NaN width is ignored and any number goes straight to
        /// the inner box.
        /// </summary>
        private void SetPasswordWidth(double value)
        {
            if (double.IsNaN(value) ||
                _passwordBox == null)
            {
                return;
            }

            _passwordBox.Width = value;
        }
        #endregion Private Methods

        #region Public Properties

        /// <summary>
        /// Backed by PasswordProperty and mirrored into the inner box by the binding set up in
        /// GenerateContent.
        /// </summary>
        public string Password
        {
            get
            {
                return (string)GetValue(PasswordProperty);
            }
            set
            {
                SetValue(PasswordProperty, value);
            }
        }

        public PasswordRevealMode PasswordRevealMode
        {
            get
            {
                return (PasswordRevealMode)GetValue(PasswordRevealModeProperty);
            }
            set
            {
                SetValue(PasswordRevealModeProperty, value);
            }
        }
        /// <summary>
        /// Like the other callbacks here, it runs only when the stored value changes. The Peek
        /// default is therefore never pushed to the inner box, though a later change back to Peek
        /// is.
        /// </summary>
        private static void OnPasswordRevealModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationPasswordBox instance)
            {
                if (e.NewValue is PasswordRevealMode value)
                {
                    instance.SetPasswordRevealMode(value);
                }
            }
        }

        /// <summary>
        /// Reads and writes this class's own MinWidthProperty, whose callback forwards the value to
        /// the inner PasswordBox.
        /// </summary>
        public double MinWidth
        {
            get
            {
                return (double)GetValue(MinWidthProperty);
            }
            set
            {
                SetValue(MinWidthProperty, value);
            }
        }
        private static void OnPasswordMinWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationPasswordBox instance)
            {
                if (e.NewValue is double value)
                {
                    instance.SetPasswordMinWidth(value);
                }
            }
        }

        /// <summary>
        /// Reads and writes this class's own WidthProperty, whose callback forwards the value to
        /// the inner PasswordBox.
        /// </summary>
        public double Width
        {
            get
            {
                return (double)GetValue(WidthProperty);
            }
            set
            {
                SetValue(WidthProperty, value);
            }
        }
        private static void OnPasswordWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationPasswordBox instance)
            {
                if (e.NewValue is double value)
                {
                    instance.SetPasswordWidth(value);
                }
            }
        }

        #endregion Public Properties

        #region Header Properties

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
        /// The pattern match skips a null new value, so setting HeaderText to null changes nothing
        /// on screen, while an empty string collapses the caption.
        /// </summary>
        private static void OnHeaderTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationPasswordBox instance)
            {
                if (e.NewValue is string value)
                {
                    instance.SetHeaderText(value);
                }
            }
        }

        public Double HeaderFontSize
        {
            get
            {
                return (Double)GetValue(HeaderFontSizeProperty);
            }
            set
            {
                SetValue(HeaderFontSizeProperty, value);
            }
        }
        private static void OnHeaderFontSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationPasswordBox instance)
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
            if (d is ValidationPasswordBox instance)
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
        /// <summary>
        /// A null ErrorValue fails the pattern match here before SetErrorValue's own null check is
        /// reached.
        /// </summary>
        private static void OnErrorValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ValidationPasswordBox instance)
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
            if (d is ValidationPasswordBox instance)
            {
                if (e.NewValue is string value)
                {
                    instance.SetErrorProperty(value);
                }
            }
        }

        #endregion Header Properties
        #region Dependency Properties

        /// <summary>
        /// Defaults to an empty string and has no callback; the binding from GenerateContent
        /// carries changes in both directions.
        /// </summary>
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.Register("Password", typeof(string), typeof(ValidationPasswordBox),
            new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty PasswordRevealModeProperty =
            DependencyProperty.Register("PasswordRevealMode", typeof(PasswordRevealMode), typeof(ValidationPasswordBox),
                new PropertyMetadata(PasswordRevealMode.Peek, OnPasswordRevealModePropertyChanged));

        /// <summary>
        /// The NaN defaults for MinWidth, Width and HeaderFontSize mean "unset", matching the NaN
        /// checks in the Set methods.
        /// </summary>
        public static readonly DependencyProperty MinWidthProperty =
            DependencyProperty.Register("MinWidth", typeof(double), typeof(ValidationPasswordBox),
                new PropertyMetadata(double.NaN, OnPasswordMinWidthPropertyChanged));

        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(double), typeof(ValidationPasswordBox),
                new PropertyMetadata(double.NaN, OnPasswordWidthPropertyChanged));

        public static readonly DependencyProperty HeaderTextProperty =
            DependencyProperty.Register("HeaderText", typeof(string), typeof(ValidationPasswordBox),
                new PropertyMetadata(string.Empty, OnHeaderTextPropertyChanged));

        public static readonly DependencyProperty HeaderFontSizeProperty =
            DependencyProperty.Register("HeaderFontSize", typeof(double), typeof(ValidationPasswordBox),
                new PropertyMetadata(double.NaN, OnHeaderFontSizePropertyChanged));

        /// <summary>
        /// The Normal default is never pushed by the callback, since it fires only on a change.
        /// </summary>
        public static readonly DependencyProperty HeaderFontWeightProperty =
            DependencyProperty.Register("HeaderFontWeight", typeof(FontWeight), typeof(ValidationPasswordBox),
                new PropertyMetadata(Microsoft.UI.Text.FontWeights.Normal, OnHeaderFontWeightPropertyChanged));

        public static readonly DependencyProperty ErrorValueProperty =
            DependencyProperty.Register("ErrorValue", typeof(BindableBase), typeof(ValidationPasswordBox),
                new PropertyMetadata(null, OnErrorValuePropertyChanged));


        public static readonly DependencyProperty ErrorPropertyProperty =
            DependencyProperty.Register("ErrorProperty", typeof(string), typeof(ValidationPasswordBox),
                new PropertyMetadata(string.Empty, OnErrorPropertyPropertyChanged));

        #endregion Dependency Properties
    }
}
