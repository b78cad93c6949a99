/*
 * Enum data admin page built on BaseContentView. It hides the base VM with its own settable
 * property and hides the base Icon with one backed by a dependency property registered for this
 * class.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public sealed partial class AdminEnumDataView : BaseContentView<AdminEnumDataViewModel, BaseNavigationParameter> {
 new public AdminEnumDataViewModel VM { get; set; } = null!;

 /// <summary>
 /// Reads and writes go through IconProperty, so XAML and bindings can set it.
 /// </summary>
 new public IconSource Icon {
    get { return (IconSource)GetValue(IconProperty); }
    set { SetValue(IconProperty, value); }
  }

 /// <summary>
 /// Hides the base IconProperty with one registered for this class.
 /// </summary>
 new public static readonly DependencyProperty IconProperty =
   DependencyProperty.Register("Icon", typeof(IconSource), typeof(AdminEnumDataView), null);

  public AdminEnumDataView() {
    this.InitializeComponent();
  }
}
