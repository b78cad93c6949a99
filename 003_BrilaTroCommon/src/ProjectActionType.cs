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
    // The running-action states ActionTypeEnabledConverter (004) tests: None when no action runs.
    None,
    Process,
    ClassDocs,
    ClassifyDoc,
    DefDocs,
    Buying,
    Bundle,
    Service,
}
