/*
 * Fixes the generic page's type arguments to the analytics grid view, its view model and the
 * navigation type.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ParamDefAnalyticsGridPageX : GenericPage<ParamDefAnalyticsGridView, ParamDefAnalyticsViewModel, ParamDefNavigation>;
