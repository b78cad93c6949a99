using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views;

public sealed partial class GenericPage<T, T2, T3> : BaseContentView<T2, T3> where T3 : BaseNavigationParameter where T : BaseContentView<T2, T3> where T2 : BaseContentViewModel<T3>, new() {
  /// <summary>
  /// Getter-only with no initializer, so the value is always false.
  /// </summary>
  public override bool IsDebugEnabled {
    get;
  }

 /// <summary>
 /// Hides the base VM and returns the view model held by the base view.
 /// </summary>
 new public T2 VM {
    get => base.VM;
  }

 new public T VW {
    get;
  } = default!;

  new public IconSource Icon { get; set; } = new SymbolIconSource();

  public GenericPage() {
    this.InitializeComponent();
  }
}
