/*
 * Outcome codes that persistence operations return for adds, lookups and writes.
 */
namespace BrilaTro.Core.Common
{
    public enum PersistenceStatus
    {
        Added, 
        Exists, 
        NotAdded, 
        ProjectFound, 
        ProjectNotFound,
        WriteError,
        ExistingProductionError
    }
}
