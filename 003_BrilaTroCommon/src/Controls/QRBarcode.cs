/*
 * Subclasses Syncfusion's QRBarcode control unchanged, adding no members of its own.
 */
using BrilaTro.Core;

namespace BrilaTro.Common.Controls;

public class QRBarcode: Syncfusion.UI.Xaml.Barcode.QRBarcode
{
    
}
