using System.Threading;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPageDefinitionsClient : IBase
    {
        /// <summary>Reads the parameter definition of a page layout row</summary>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> ReadParameterDefinitionAsync(int? id, bool? includeSettings);

        /// <summary>Reads the parameter definition of a page layout row</summary>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> ReadParameterDefinitionAsync(int? id, bool? includeSettings, CancellationToken cancellationToken);
    }
}
