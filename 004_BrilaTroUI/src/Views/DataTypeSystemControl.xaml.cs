/*
 * Pairs the system data type view model with a XAML control, using an intermediate class that
 * fixes the generic base's type so the XAML partial class has a non-generic parent.
 */
#pragma warning disable CS8669
using BrilaTro.Common;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public class DataTypeSystemControlX : BaseDataTypeControl<SystemDataTypeViewModel>
{
   public DataTypeSystemControlX()
   {
   }
}

public sealed partial class DataTypeSystemControl : DataTypeSystemControlX
{
   public DataTypeSystemControl()
   {
      // The base's Initialize receives the generated InitializeComponent and invokes it, instead
      // of the constructor calling it directly.
      Initialize(InitializeComponent);
   }
}
