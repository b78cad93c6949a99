/*
 * Enumerates parameter tree node kinds, with None as the default zero value.
 */
using BrilaTro.Controls;
using System.CodeDom.Compiler;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace BrilaTro.UI;

public enum ParamNodeType
{
    None,
    Service,
    ParamDef,
    Parameter,
    Verification,
    Setting,
    Charge
}
