  /*
   * A WinUI date-filter control built on BaseControl that exposes a navigation parameter and a
   * header margin as dependency properties, so both can be bound or styled from XAML.
   */
  using BrilaTro.Common.ViewModels;
  using BrilaTro.Common.Views;
  using Microsoft.UI.Xaml;
  
  namespace BrilaTro.Common.Controls;
  
  public sealed partial class NavDateFilterControl : BaseControl
  {
    public NavDateFilterControl()
    {
      // Passes the generated InitializeComponent to the base Initialize method rather than calling
      // it directly.
      Initialize(InitializeComponent);
    }
  
    /// <summary>
    /// The metadata default is null, so Nav reads null until a binding or caller sets it.
    /// </summary>
    public static readonly DependencyProperty NavProperty = DependencyProperty.Register(
      nameof(Nav),
      typeof(BaseNavigationParameter),
      typeof(NavDateFilterControl),
      new PropertyMetadata(null)
    );
  
    public BaseNavigationParameter? Nav
    {
      get => (BaseNavigationParameter?)GetValue(NavProperty);
      set => SetValue(NavProperty, value);
    }
  
    /// <summary>
    /// The default margin is negative only at the bottom (-5).
    /// </summary>
    public static readonly DependencyProperty HeaderMarginProperty = DependencyProperty.Register(
      nameof(HeaderMargin),
      typeof(Thickness),
      typeof(NavDateFilterControl),
      new PropertyMetadata(new Thickness(0, 0, 0, -5))
    );
  
    public Thickness HeaderMargin
    {
      get => (Thickness)GetValue(HeaderMarginProperty);
      set => SetValue(HeaderMarginProperty, value);
    }
  }
