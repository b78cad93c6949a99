/*
 * Holds two lookup type name strings, one const and one static readonly.
 */
namespace BrilaTro
{
    public static class EnumDataLookupConstants
    {
        public const string EnumDataLookupType = "EnumDataLookupType";
        public static readonly string DeploymentModelEnumType = "EnumDataLookupTypeAzureOpenAIDeploymentModel";
    }
}
