/*
 * Fixes the generic data-type base control's view-model type to NumericDataTypeViewModel in a
 * non-generic subclass.
 */
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;

namespace BrilaTro.UI.Views;

public class DataTypeNumberControlX : BaseDataTypeControl<NumericDataTypeViewModel>
{
}
