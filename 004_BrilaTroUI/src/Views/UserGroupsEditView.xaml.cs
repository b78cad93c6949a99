/*
 * Code-behind that hands InitializeComponent to the inherited Initialize method and moves keyboard
 * focus into a ValidationTextBox when that box loads.
 */
using BrilaTro.Common.Controls;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views
{
    public sealed partial class UserGroupsEditView : UserGroupsEditViewX
    {
        public UserGroupsEditView()
        {
            this.Initialize(InitializeComponent);
        }

        private void ValidationTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Senders of any other type are ignored.
            if (sender is ValidationTextBox textBox)
            {
                textBox.Focus(FocusState.Programmatic);
            }
        }
    }
}
