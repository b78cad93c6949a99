/*
 * Project navigation parameter extended with a service id, which may be null.
 */
namespace BrilaTro.Common;

public interface IBaseServiceNavigation : IBaseProjectNavigation
{
    int? ServiceId { get; set; }
}
