using BrilaTro.Core.Views;

namespace BrilaTro.Common.Views;

/// <summary>
/// A content page of this part that owns a view model of type <typeparamref name="TVM"/>.
/// </summary>
public interface IBaseContentPage<TVM> : ICoreContentPage<TVM>
{
}
