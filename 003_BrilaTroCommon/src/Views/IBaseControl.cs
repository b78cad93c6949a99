using BrilaTro.Core.Views;

namespace BrilaTro.Common.Views;

/// <summary>
/// A control of this part (<see cref="BaseControl"/>).
/// </summary>
public interface IBaseControl : ICoreControl
{
}
