/*
 * Enumerates the six kinds of flow node, from Definition through Project.
 */
using BrilaTro.Controls;
using System.CodeDom.Compiler;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace BrilaTro.UI;

public enum FlowNodeType
{
    Definition,
    Document,
    Parameter,
    Service,
    Transaction,
    Project
}
