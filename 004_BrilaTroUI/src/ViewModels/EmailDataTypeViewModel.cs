/*
 * Editor view model for email-address parameters. It adds only the display title "Email address"
 * to the shared base behaviour.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class EmailDataTypeViewModel : BaseDataTypeViewModel<EmailOptions, BaseParamDefNavigation>
    {
        public EmailDataTypeViewModel() : base()
        {
            Title = "Email address";
        }
    }
}
