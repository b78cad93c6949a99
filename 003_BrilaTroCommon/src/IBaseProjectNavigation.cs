/*
 * Navigation parameter that carries a project view model, raises property changes, has a unique id
 * and disposes asynchronously.
 */
using System;
using System.ComponentModel;
using BrilaTro.API;
using BrilaTro.Core;

namespace BrilaTro.Common;

public interface IBaseProjectNavigation : IBaseNavigationParameter, ICoreNavigationParameter, INotifyPropertyChanged, IUniqueId, IAsyncDisposable
{
    ProjectViewModel Project { get; set; }
}
