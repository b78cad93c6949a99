namespace BrilaTro.Common;

/// <summary>
/// The permission checks of the views, by what the user is about to do or open. Tools' permission helpers receive
/// the level as its name (nameof) and decide per name.
/// </summary>
public class CheckPermissionDialog
{
    public enum EditLevel
    {
        New,
        Update,
        Save,
        Delete,
        Enable,
        Disable,
        Open,
        Owner,
        Admin,
        About,
        AddService,
        AllDocs,
        ApiDefs,
        Audit,
        AutoLearning,
        Balance,
        Bundles,
        Classes,
        Configure,
        DefDocs,
        DownloadDocs,
        Events,
        InitProcess,
        KeyDefs,
        LoginLogout,
        MainBalance,
        MainMarketPlace,
        MainPayments,
        MainProfile,
        MainProjects,
        MainRoles,
        MainServices,
        MainUserProfile,
        MainUsers,
        Marketplace,
        ParamDefs,
        PreviewDocs,
        Process,
        Purchase,
        Register,
        RequestDocs,
        ResultDocs,
        ServiceCharges,
        Services,
        Settings,
        Stats,
        Train,
        TrainingDocs,
        UploadPreview,
        Users,
        ViewRatings,
        Wizard,
        WizardValidate,
        WorkFlow
    }
}
