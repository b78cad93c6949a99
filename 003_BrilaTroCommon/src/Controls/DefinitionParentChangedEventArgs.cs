/*
 * Carries the parent id a drop resolved to and the dropped definitions to handlers of the tree
 * grid's parent-changed event.
 */
using BrilaTro.API;
using System;
using System.Collections.Generic;

namespace BrilaTro.Common.Controls;

public class DefinitionParentChangedEventArgs : EventArgs
{
    #region Properties

    public int? NewParentId { get; set; }
    public List<ParameterDefViewModel>? Records { get; set; }

    #endregion Properties
}
