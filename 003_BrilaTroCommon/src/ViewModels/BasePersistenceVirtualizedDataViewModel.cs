/*
 * A persistence data view model that turns incremental loading on by returning true, while keeping
 * the base class's persistence lookups, hooks and delayed Service notifications unchanged.
 */
using BrilaTro.Core;
namespace BrilaTro.Common.ViewModels
{
    using BrilaTro.API;
    using DorsaFen;
    using System;

    public class BasePersistenceVirtualizedDataViewModel<T, TNav> : BasePersistenceDataViewModel<T, TNav>, IAsyncDisposable
        where T : BindableBase, IUX, new()
        where TNav : BaseServiceNavigation, IBaseNavigationParameter, new()
    {
        #region Constructors

        public BasePersistenceVirtualizedDataViewModel() { }
        #endregion Constructors

        #region Methods

        public override bool IsIncrementalLoadingEnabled() => true;

        #endregion
    }
}
