/*
 * Fixes the generic content view to the enum data view model and base navigation parameter as a
 * non-generic base.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;


public class AdminEnumDataViewX : BaseContentView<AdminEnumDataViewModel, BaseNavigationParameter>
{

}
