namespace BrilaTro.Common;

public enum ProjectActionType
{
    /// <summary>
    /// Admin is the default (0) value.
    /// </summary>
    Admin,
    Training,
    Classification,
    Extraction,
    Verification,
    Purchase,
    Bundles,
    Services,
}
