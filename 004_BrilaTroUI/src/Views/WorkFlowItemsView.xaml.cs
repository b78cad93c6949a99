/*
 * Closes the generic content-view base over the work-items view model and navigation types.
 */
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class  WorkFlowItemsViewX: BaseContentView<WorkItemsViewModel, WorkItemsNavigation>;
