/*
 * Disposable object that also reports whether it has been disposed.
 */
namespace BrilaTro.Helpers;

internal interface ICancelable : IDisposable
{
  bool IsDisposed { get; }
}
