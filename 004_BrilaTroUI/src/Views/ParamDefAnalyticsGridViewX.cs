/*
 * Fixes the base content view's type arguments to the analytics view model and navigation type.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ParamDefAnalyticsGridViewX : BaseContentView<ParamDefAnalyticsViewModel, ParamDefNavigation>;
