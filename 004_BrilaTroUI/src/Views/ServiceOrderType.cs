/*
 * Marks a service order position as Before, After, or Other, the default zero value.
 */
using BrilaTro.Controls;
using System.CodeDom.Compiler;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace BrilaTro.UI.Views;

public enum ServiceOrderType
{
    Other,
    Before,
    After
}
