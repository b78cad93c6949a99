using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Core.Controls;

public partial class ProgressControl : CoreControl
{
     public ProgressControl()
     {
        Initialize(InitializeComponent);
     }

     // Using a DependencyProperty as the backing store for VM.  This enables animation, styling, binding, etc...
     public ICoreViewModel VM
     {
        get { return (ICoreViewModel)GetValue(VMProperty); }
        set { SetValue(VMProperty, value); }
     }

     /// <summary>
     /// The registered name must stay "VM": the XAML binds VM.IsBusy, VM.BusyProgress and
     /// VM.BusyText through this property, and it defaults to null.
     /// </summary>
     public static readonly DependencyProperty VMProperty =
         DependencyProperty.Register("VM", typeof(ICoreViewModel), typeof(ProgressControl), new PropertyMetadata(null));
}
