namespace BrilaTro.Core.Views
{
    /// <summary>
    /// Page that owns a view model of type <typeparamref name="T"/>.
    /// </summary>
    public interface ICoreContentPage<T> : ICoreContentPage
    {
        /// <summary>Typed access to the page's view model.</summary>
        T VM { get; }
    }
}
