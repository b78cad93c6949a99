/*
 * Records one navigation: the page, frame and event args it came from, plus a parameter taken from
 * those args. Each of these is set through SetProperty, so assigning a new value raises a property
 * change. Every instance gets a fresh Id. When a parameter is present, the constructor stamps it
 * with the service's guid and this object's Id, so the parameter can be linked back to both.
 * Disposing clears all four references once.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;

using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls;

#nullable enable
namespace BrilaTro.Core;

public partial class NavigationObject : ObservableObject, IUniqueId, IDisposable
{
    [ObservableProperty]
    private bool isRoot;

    [ObservableProperty]
    private bool isCurrent;

    public Guid Id { get; private set; }
    private Page? _page;
    public Page? Page
    {
        get => _page;
        set => SetProperty(ref _page, value);
    }

    private Frame? _frame;
    public Frame? Frame
    {
        get => _frame;
        set => SetProperty(ref _frame, value);
    }


    private NavigationEventArgs? _args;
    public NavigationEventArgs? Args
    {
        get => _args;
        set => SetProperty(ref _args, value);
    }

    private ICoreNavigationParameter? _navigationParameter;
    public ICoreNavigationParameter? NavigationParameter
    {
        get => _navigationParameter;
        set => SetProperty(ref _navigationParameter, value);
    }

    public NavigationObject(Guid svcGuid, NavigationEventArgs args, Page page, Frame frame)
    {
        Id = Guid.NewGuid();
        // The ?. lets a null args reach CastParam as a null parameter instead of throwing here.
        NavigationParameter = NavigationService.CastParam(args?.Parameter);
        Args = args;
        Frame = frame;
        Page = page;

        if (NavigationParameter is not null)
        {
            NavigationParameter.NavigationSvcGuid = svcGuid;
            NavigationParameter.NavigationObjectGuid = Id;
        }
        
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                Args = null;
                Frame = null;
                Page = null;
                NavigationParameter = null;
            }

            // This is set even when disposing is false, so any repeat call skips the clearing.
            disposedValue = true;
        }
    }

    private bool disposedValue;

    public void Dispose()
    {
        Dispose(disposing: true);

    }
}
