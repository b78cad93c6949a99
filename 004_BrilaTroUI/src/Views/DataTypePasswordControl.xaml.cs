/*
 * Password editor view: the XAML-backed class derives from a non-generic class that fixes the
 * shared data-type control base to the password view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using BrilaTro.UI.ViewModels;
using BrilaTro.Core.Views;
using System.Runtime.CompilerServices;
using Microsoft.UI;
using CommunityToolkit.WinUI.Controls;

namespace BrilaTro.UI.Views
{
    public class DataTypePasswordControlX : BaseDataTypeControl<PasswordDataTypeViewModel>
    {
        public DataTypePasswordControlX() : base()
        {
        }
    }
    public sealed partial class DataTypePasswordControl : DataTypePasswordControlX
    {
        public DataTypePasswordControl()
        {
            // The base's Initialize receives the generated setup method as a delegate and does not
            // call it here.
            Initialize(InitializeComponent);
        }
    }
}
