using BrilaTro.Helpers;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Controls
{
    /// <summary>
    /// Tokenizing text box that adjusts its inner WrapPanel once after loading and applies
    /// TextboxHeight to its inner parts.
    /// </summary>
    public class AFTokenizingTextbox : TokenizingTextBox
    {
        public AFTokenizingTextbox() 
        {
            HookSingleFireEvents(); // Use this to call the fixer after load event
        }

        private void HookSingleFireEvents()
        {
            Loaded += AFTokenizingTextbox_Loaded;
        }

        /// <summary>
        /// The handler unhooks itself, so a control that is unloaded and loaded again is not fixed
        /// a second time.
        /// </summary>
        private void AFTokenizingTextbox_Loaded(object sender, RoutedEventArgs e)
        {
            // Need to Fix bugs here in teh textbox control

            FixWrapPanelStretching();

            SetTextboxHeight(TextboxHeight);

            // Remove the loaded event, after running once
            Loaded -= AFTokenizingTextbox_Loaded;
        }

        private void FixWrapPanelStretching()
        {
            // AutoFind the Wrap panel within our provided control
            WrapPanel wrapPanel = Tools.FindChildOfType<WrapPanel>(this);

            if (wrapPanel == null) return;

            // Remove whole Stretching bug it has
            wrapPanel.HorizontalAlignment = HorizontalAlignment.Left;
            wrapPanel.MinWidth = 50;
            wrapPanel.StretchChild = StretchChild.None;
        }

        public static readonly DependencyProperty TextboxHeightProperty =
        DependencyProperty.Register(
            nameof(TextboxHeight),
            typeof(double),
            typeof(AFTokenizingTextbox),
            new PropertyMetadata(double.NaN, TextboxHeightPropertyChanged)
        );

        public double TextboxHeight
        {
            get => (double)GetValue(TextboxHeightProperty);
            set => SetValue(TextboxHeightProperty, value);
        }

        /// <summary>
        /// Values set before the inner parts exist are reapplied when the control first loads.
        /// </summary>
        private static void TextboxHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is AFTokenizingTextbox textboxEditor && e.NewValue is double newWidth)
            {
                textboxEditor.SetTextboxHeight(newWidth);
            }
        }

        /// <summary>
        /// Each missing part stops the rest, so without the TextBox neither Root nor the
        /// AutoSuggestBox is resized. NaN, the default, changes nothing and leaves earlier heights
        /// in place.
        /// </summary>
        private void SetTextboxHeight(double height)
        {
            if (double.IsNaN(height)) return;

            TextBox editor = Tools.FindChildOfType<TextBox>(this);

            if (editor == null) return;

            editor.MinHeight = height;

            Border root = Tools.FindChild<Border>(this, name: "Root");
            if (root == null) return;

            root.MinHeight = height;

            AutoSuggestBox suggestions = Tools.FindChildOfType<AutoSuggestBox>(this);

            if (suggestions == null) return;

            // The suggestion box is 5 shorter, e.g. 40 gives 35.
            suggestions.MinHeight = height - 5;
        }
    }
}
