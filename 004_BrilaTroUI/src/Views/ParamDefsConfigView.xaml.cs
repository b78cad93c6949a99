/*
 * Declares an empty content view typed by the parameter-definitions view model and its navigation
 * type.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ParamDefsConfigViewX : BaseContentView<ParamDefsViewModel, BaseParamDefNavigation> { }
