/*
 * Code-behind for a service-selection view that passes InitializeComponent to a base initializer
 * and clears the list's selection after loading.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Grid;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceSelectView : ServiceSelectViewX
{
  public ServiceSelectView()
  {
    this.Initialize(InitializeComponent);
  }

  private void ServiceList_Loaded(object sender, RoutedEventArgs e)
  {
    // Index -1 means no item is selected; senders that are not a ListView are ignored.
    if (sender is ListView lv)
      lv.SelectedIndex = -1;
  }
}
