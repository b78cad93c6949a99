namespace BrilaTro.Core;

/// <summary>
/// Navigation parameter contract of the common view models; the paging and filter members
/// come from ICoreNavigationParameter.
/// </summary>
public interface IBaseNavigationParameter : ICoreNavigationParameter
{
}
