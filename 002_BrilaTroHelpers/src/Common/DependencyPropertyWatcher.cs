/*
 * Watches a property on another DependencyObject by binding it one-way into this object's own
 * Value dependency property. Each change to the bound value runs OnPropertyChanged, which raises
 * PropertyChanged. Value casts the stored object to T on read.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Helpers.Common;

public class DependencyPropertyWatcher<T> : DependencyObject, IDisposable
{
  public static readonly DependencyProperty ValueProperty =
      DependencyProperty.Register(nameof(Value), typeof(object), typeof(DependencyPropertyWatcher<T>),
          new PropertyMetadata(null, OnPropertyChanged));

  public event EventHandler? PropertyChanged;

  public DependencyPropertyWatcher(DependencyObject target, string propertyPath)
  {
    Target = target;
    var binding = new Binding { Source = target, Path = new PropertyPath(propertyPath), Mode = BindingMode.OneWay };
    // The binding feeds source changes into ValueProperty, so its metadata callback fires on each
    // update.
    BindingOperations.SetBinding(this, ValueProperty, binding);
  }

  public DependencyObject Target { get; private set; }

  public T Value => (T)GetValue(ValueProperty);

  public static void OnPropertyChanged(object sender, DependencyPropertyChangedEventArgs args)
  {
    var changed = (DependencyPropertyWatcher<T>)sender;
    changed.PropertyChanged?.Invoke(changed, EventArgs.Empty);
  }

  public void Dispose()
  {
    // Clearing the local value also removes the binding, so no further change notifications
    // arrive.
    ClearValue(ValueProperty);
  }
}
