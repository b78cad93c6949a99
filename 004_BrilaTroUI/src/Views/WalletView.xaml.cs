namespace BrilaTro.UI.Views
{
  /// <summary>
  /// WalletView.
  /// </summary>
  public sealed partial class WalletView : global::BrilaTro.UI.Views.WalletViewX
  {
    public WalletView()
    {
      // Initialize receives InitializeComponent as a delegate, so the base class decides when the
      // XAML tree is built relative to its own setup.
      this.Initialize(InitializeComponent);
    }

    /// <summary>
    /// OnVMPropertyChanged.
    /// </summary>
    /// <param name="sender">Observable object that provides notifications when a viewmodel property is changed.</param>
    /// <param name="PropertyName">The name of the viewmodel property that has a new value.</param>
    public override void OnVMPropertyChanged(object sender, string PropertyName)
    {
      // Only defers to the base handler; this view adds no property-specific reaction.
      base.OnVMPropertyChanged(sender, PropertyName);
    }
  }
}
