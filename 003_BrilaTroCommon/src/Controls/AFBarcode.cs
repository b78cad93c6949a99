/*
 * Subclasses Syncfusion's SfBarcode control unchanged, adding no members of its own.
 */
using BrilaTro.Core;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Controls;

public class AFBarcode: Syncfusion.UI.Xaml.Barcode.SfBarcode
{
    
}
