/*
 * Gives the audit view a concrete base by closing BaseContentView over AuditViewModel and
 * AuditNavigationParameter; AuditViewX adds no members of its own.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.Common.Views
{
    public class AuditViewX : BaseContentView<AuditViewModel, AuditNavigationParameter>
    {
        public AuditViewX()
        {
        }

    }
}
