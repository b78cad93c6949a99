/*
 * Code-behind for a XAML view whose constructor hands its markup loader to Initialize.
 */
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class DataTypeBooleanControl : DataTypeBooleanControlX
{
    public DataTypeBooleanControl()
    {
        // InitializeComponent is passed uncalled, so the markup loads only when Initialize invokes
        // it.
        this.Initialize(InitializeComponent);
    }
}
