/*
 * Declares a content view whose base type is parameterized with WorkItemsViewModel and
 * WorkItemsNavigation, adding no members of its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro;
using Syncfusion.UI.Xaml.Grid;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using static System.Net.Mime.MediaTypeNames;
namespace BrilaTro.UI.Views;

public class WorkFlowGridViewX : BaseContentView<WorkItemsViewModel, WorkItemsNavigation>
{
    /// <summary>
    /// Adds no setup, so any initialization comes from the parameterless base constructor.
    /// </summary>
    public WorkFlowGridViewX()
    {
    }
}
