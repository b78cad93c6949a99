/*
 * Pairs a settable key with a settable XAML string.
 */
namespace BrilaTro.Common;

public interface IXamlPresenter
{
    string Key { get; set; }

    string XAML { get; set; }
}
