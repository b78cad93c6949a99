using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;

namespace BrilaTro.Common.Views;

/// <summary>
/// A content view of this part, found from any element inside it (Extensions.FindVW) together with its view model.
/// </summary>
public interface IBaseContentView : ICoreContentView
{
    ICoreViewModel VM { get; }
}

/// <summary>
/// Typed form of <see cref="IBaseContentView"/>, implemented by <see cref="BaseContentView{TVM, TNav}"/>.
/// </summary>
public interface IBaseContentView<TVM, TNav> : IBaseContentView, ICoreContentView<TVM, TNav>
    where TVM : ICoreViewModel
    where TNav : ICoreNavigationParameter
{
    new TVM VM { get; }

    ICoreViewModel IBaseContentView.VM => VM;
}
