/*
 * Distinguishes desktop, mobile, Xbox and other device categories as enumeration values.
 */
using BrilaTro.Controls;
using System.CodeDom.Compiler;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace BrilaTro.UI;

public enum DeviceType
{
    Desktop,
    Mobile,
    Other,
    Xbox
}
