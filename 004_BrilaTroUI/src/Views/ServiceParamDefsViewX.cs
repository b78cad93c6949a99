/*
 * Non-generic base for the parameter-definitions view, fixing BaseContentView's view model and
 * navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.Views;

public class ServiceParamDefsViewX : BaseContentView<ServiceParamDefsViewModel, BaseParamDefNavigation> { }
