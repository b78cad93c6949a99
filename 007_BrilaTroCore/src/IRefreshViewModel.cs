/*
 * Refresh contract: a refresh optionally checking unsaved changes, and requested refreshes.
 */
using BrilaTro.API;
using System.Threading.Tasks;

namespace BrilaTro.Core
{
    public interface IRefreshViewModel
    {
        Task RefreshAsync(bool checkUnsaved = true);

        Task RefreshRequestedAsync(string? resfreshContext = null);
    }
}
