/*
 * Exercises the static parameter registry and the breadcrumb stack of NavigationService. A
 * parameter can be found by its Id as soon as it is constructed, and it leaves the registry when
 * disposed. The stack tests add pages with null arguments, so they check only the order of pages
 * and the IsRoot and IsCurrent flags, never real navigation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BrilaTro.Core.ViewModels;
using Xunit;

namespace BrilaTro.Core.Tests;

/// <summary>
/// Navigation: the parameters pages are opened with (passed by Id) and the breadcrumb stack of a
/// frame. The service is made without its frame, which needs a WinUI runtime; pages are left out.
/// </summary>
public class NavigationServiceTests
{
    private static NavigationService StackWithoutFrame()
    {
        // GetUninitializedObject runs no constructor, so no field is set. Breadcrumbs must
        // therefore be assigned before AddPage or Pop use it.
        var svc = (NavigationService)RuntimeHelpers.GetUninitializedObject(typeof(NavigationService));
        svc.Breadcrumbs = [];
        return svc;
    }

    [Fact]
    public async Task Parameter_IsFoundByItsId_UntilDisposed()
    {
        var nav = new CoreNavigationParameter();

        Assert.Same(nav, NavigationService.GetParam(nav.Id));
        Assert.Same(nav, NavigationService.CastParam(nav.Id));
        Assert.Same(nav, NavigationService.CastParam(nav));
        // An Id that was never registered gives null rather than throwing.
        Assert.Null(NavigationService.CastParam(Guid.NewGuid()));

        await nav.DisposeAsync();

        Assert.True(nav.Disposing);
        Assert.Null(NavigationService.GetParam(nav.Id));
    }

    [Fact]
    public void Stack_TheLastPageIsCurrentAndTheFirstIsRoot()
    {
        var svc = StackWithoutFrame();

        var root = svc.AddPage(null, null, null);
        var second = svc.AddPage(null, null, null);

        Assert.True(root.IsRoot);
        Assert.False(root.IsCurrent);
        Assert.True(second.IsCurrent);
        Assert.False(second.IsRoot);
        Assert.Same(second, svc.GetTopMostPage());
        Assert.Same(root, svc.GetBackPage());
    }

    [Fact]
    public void Pop_RemovesTheTopAndMakesThePreviousCurrent()
    {
        var svc = StackWithoutFrame();
        var root = svc.AddPage(null, null, null);
        var top = svc.AddPage(null, null, null);

        Assert.Same(top, svc.Pop());

        Assert.Equal([root], svc.Breadcrumbs);
        Assert.True(root.IsCurrent);
    }

    [Fact]
    public void SelectingABreadcrumb_PopsBackToIt()
    {
        var svc = StackWithoutFrame();
        var root = svc.AddPage(null, null, null);
        var middle = svc.AddPage(null, null, null);
        svc.AddPage(null, null, null);
        svc.AddPage(null, null, null);

        // Setting the selection pops every page above the chosen one, two pages here, and then
        // resets the selection to null.
        svc.SelectedBreadcrumb = middle;

        Assert.Equal([root, middle], svc.Breadcrumbs);
        Assert.True(middle.IsCurrent);
        Assert.Null(svc.SelectedBreadcrumb);

        // Goes from two pages down to the first page alone.
        svc.NavigateToRoot();
        Assert.Equal([root], svc.Breadcrumbs);
    }
}
