/*
 * Exposes a control's data type view model and copies values between visuals and view model both
 * ways.
 */
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.UI.Models;
using BrilaTro.UI.Controls;
using BrilaTro.UI.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public interface IDataTypeControl
{
    IDataTypeViewModel GetVM();
    void UpdateVisualFromVM();
    void UpdateVMFromVisual();
}
