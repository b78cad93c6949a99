/*
 * Builds a content dialog that shows a message above one labelled text box per field and writes
 * each edit back into the matching element of InputValues. The constructors only store the title,
 * message, field tuples and button texts; the controls are built in the Loaded handler. Each box
 * carries its array index in Tag, which the shared TextChanged handler uses to update that element
 * in place. The first box is kept in a field so it can take focus once loaded, and that focus
 * handler is detached when the dialog closes.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls
{
    public class InputDialog : ContentDialog
    {
        /// <summary>
        /// Holds only the first field's box, used for focusing and for detaching its Loaded
        /// handler.
        /// </summary>
        private TextBox inputBox;

        public string Message { get; set; }

        /// <summary>
        /// Each Value changes as the user types, so after editing the array holds the current text
        /// rather than the defaults.
        /// </summary>
        public (string FieldName, string Value)[] InputValues { get; set; }

        public InputDialog()
        {
            Loaded += InputDialog_Loaded;
            Closed += InputDialog_Closed;
        }

        /// <summary>
        /// With no tuples passed, params yields an empty array, which Loaded turns into one
        /// unlabeled empty field.
        /// </summary>
        public InputDialog(string title, string message, params (string FieldName, string DefaultValue)[] inputValues) : this()
        {
            Title = title;
            Message = message;
            InputValues = inputValues;
        }

        /// <summary>
        /// Only a close button is shown, and it is the default button.
        /// </summary>
        public InputDialog(string title, string message, string cancel, params (string FieldName, string DefaultValue)[] inputValues) : this(title, message, inputValues)
        {
            CloseButtonText = cancel;
            DefaultButton = ContentDialogButton.Close;
        }

        /// <summary>
        /// Primary is the default, so Enter triggers the accept button.
        /// </summary>
        public InputDialog(string title, string message, string accept, string cancel, params (string FieldName, string DefaultValue)[] inputValues) : this(title, message, inputValues)
        {
            CloseButtonText = cancel;
            PrimaryButtonText = accept;
            DefaultButton = ContentDialogButton.Primary;
        }

        public InputDialog(string title, string message, string primary, string secondary, string cancel, params (string FieldName, string DefaultValue)[] inputValues) : this(title, message, inputValues)
        {
            CloseButtonText = cancel;
            PrimaryButtonText = primary;
            SecondaryButtonText = secondary;
            DefaultButton = ContentDialogButton.Primary;
        }

        private void InputDialog_Loaded(object sender, RoutedEventArgs e)
        {
            var panel = new StackPanel { HorizontalAlignment = HorizontalAlignment.Stretch, MaxWidth = 550, MinWidth = 100, VerticalAlignment = VerticalAlignment.Stretch };
            var textBlock = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center, FontSize = 18, Text = Message, VerticalAlignment = VerticalAlignment.Center, TextWrapping = TextWrapping.Wrap };
            panel.Children.Add(textBlock);
            // This substitution ensures at least one box exists, because the code below always
            // indexes element 0.
            if (InputValues == null || InputValues.Length == 0)
                InputValues = [(string.Empty, string.Empty)];
            var grid = new Grid { VerticalAlignment = VerticalAlignment.Center };
            // The Auto label column sizes to its text and the Star column gives the box the
            // remaining width.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            var inputLabel = new TextBlock { Margin = new Thickness(0, 10, 0, 0), Text = InputValues[0].FieldName, TextWrapping = TextWrapping.Wrap, VerticalAlignment = VerticalAlignment.Center };
            // Tag holds the boxed int index that InputBox_TextChanged reads to find which element
            // to update.
            inputBox = new TextBox { Tag = 0, HorizontalAlignment = HorizontalAlignment.Stretch, Margin = new Thickness(10, 15, 10, 0), MinWidth = 100, Text = InputValues[0].Value, TextWrapping = TextWrapping.Wrap, VerticalAlignment = VerticalAlignment.Center };
            inputBox.TextChanged += InputBox_TextChanged;
            inputBox.Loaded += InputBox_Loaded;
            Grid.SetColumn(inputLabel, 0);
            grid.Children.Add(inputLabel);
            Grid.SetColumn(inputBox, 1);
            grid.Children.Add(inputBox);
            panel.Children.Add(grid);
            if (InputValues != null)
            {
                // Fields after the first are built the same way, each with its own index as Tag
                // but without the focus handler.
                for (var index = 1; index < InputValues.Length; index++)
                {
                    var grid2 = new Grid { VerticalAlignment = VerticalAlignment.Center };
                    grid2.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
                    grid2.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    var inputLabel2 = new TextBlock { Margin = new Thickness(0, 10, 0, 0), Text = InputValues[index].FieldName, TextWrapping = TextWrapping.Wrap, VerticalAlignment = VerticalAlignment.Center };
                    var inputBox2 = new TextBox { Tag = index, HorizontalAlignment = HorizontalAlignment.Stretch, Margin = new Thickness(10, 15, 10, 0), MinWidth = 100, Text = InputValues is { Length: > 0 } ? InputValues[index].Value : string.Empty, VerticalAlignment = VerticalAlignment.Center };
                    inputBox2.TextChanged += InputBox_TextChanged;
                    Grid.SetColumn(inputLabel2, 0);
                    grid2.Children.Add(inputLabel2);
                    Grid.SetColumn(inputBox2, 1);
                    grid2.Children.Add(inputBox2);
                    panel.Children.Add(grid2);
                }
            }
            // The panel replaces any previous content each time Loaded fires.
            Content = panel;
        }

        private void InputDialog_Closed(ContentDialog sender, ContentDialogClosedEventArgs args)
        {
            // Only the focus handler is detached; the TextChanged handlers stay attached to their
            // boxes.
            if (inputBox != null)
                inputBox.Loaded -= InputBox_Loaded;
        }

        private void InputBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender is not TextBox inputBox)
                return;
            int index;
            // A box whose Tag is not an int is ignored.
            if (inputBox.Tag is int tagValue)
                index = tagValue;
            else
                return;
            if (InputValues == null)
                return;
            if (index > InputValues.Length)
                return;
            // For example, typing "abc" in the second box (Tag 1) sets InputValues[1].Value to
            // "abc", changing the array element directly.
            InputValues[index].Value = inputBox.Text;
        }

        private void InputBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Focuses the first field's box through the field, whatever control raised the event.
            inputBox.Focus(FocusState.Programmatic);
        }
    }
}
