/*
 * Builds the email data-type control: a non-generic class fixes the generic base to
 * EmailDataTypeViewModel, and the partial control derives from it.
 */
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Gives the partial control below a non-generic base.
    /// </summary>
    public class DataTypeEmailControlX : BaseDataTypeControl<EmailDataTypeViewModel>
    {

    }

    public sealed partial class DataTypeEmailControl : DataTypeEmailControlX
    {
        /// <summary>
        /// InitializeComponent is passed as a delegate, not called, so CoreControl's Initialize
        /// decides when the XAML-generated setup runs.
        /// </summary>
        public DataTypeEmailControl()
        {
            ((BrilaTro.Core.Views.CoreControl)this).Initialize(InitializeComponent);
        }
    }
}
