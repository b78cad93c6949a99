/*
 * SearchResult<T> pairs a reference object with an observable collection of key/value rows. Both
 * properties are set through the base class's SetProperty. SearchResultItem is one such row and
 * also carries a Checked flag. The remaining classes close the generic SearchControl<T> over each
 * record type, plus string and object, so XAML has a non-generic type name for each; they add no
 * members.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;

namespace BrilaTro.Common.Controls;

// -------------------------
// Search results model
// -------------------------
public class SearchResult<T> : BrilaTro.API.BindableBase where T : class
{
    /// <summary>
    /// Starts with a null Reference and an empty collection.
    /// </summary>
    public SearchResult()
    {
        ResultData = new ObservableCollection<SearchResultItem>();
    }

    public SearchResult(T reference)
    {
        Reference = reference;
        ResultData = new ObservableCollection<SearchResultItem>();
    }

    /// <summary>
    /// Stores the given collection instance itself, so the caller and this result share it; passing
    /// null leaves ResultData null.
    /// </summary>
    public SearchResult(T reference, ObservableCollection<SearchResultItem> resultData)
    {
        Reference = reference;
        ResultData = resultData;
    }

    private T _reference;

    public T Reference
    {
        get => _reference;
        set => SetProperty(ref _reference, value);
    }

    private ObservableCollection<SearchResultItem> _resultData;

    /// <summary>
    /// Replacing the property swaps out the whole collection; adding to or removing from the
    /// current one raises the ObservableCollection's own change events.
    /// </summary>
    public ObservableCollection<SearchResultItem> ResultData
    {
        get => _resultData;
        set => SetProperty(ref _resultData, value);
    }
}

public class SearchResultItem : DorsaFen.IKeyValueCheckPair<string, string>
{
    /// <summary>
    /// Checked is not set here and starts as false.
    /// </summary>
    public SearchResultItem(string key, string value)
    {
        Key = key;
        Value = value;
    }

    public string Key { get; set; }
    public string Value { get; set; }
    public bool Checked { get; set; }

    /// <summary>
    /// string.Equals(object) is ordinal and case-sensitive, and it is false for anything that is
    /// not a string. For example, a Key of "a" matches "a" but not "A", and it does not match a
    /// boxed char 'a'. A null Key throws here.
    /// </summary>
    public bool MatchKey(object key) { return Key.Equals(key); }
    /// <summary>
    /// Returns the string Key typed as object.
    /// </summary>
    public object GetKey() { return Key; }
}

/// <summary>
/// XAML cannot name generic type arguments, so each record type gets a closed, non-generic search
/// control.
/// This first one is qualified to pick the Common.ViewModels type of its name: the statement's lines.
/// </summary>
public class AccountBalanceItemSearchControl : SearchControl<Common.ViewModels.AccountBalanceItem>
{
}
/// <summary>
/// The type argument is used as it is spelled.
/// </summary>
public class BackgoundWorkItemSearchControl : SearchControl<BackgoundWorkItem>
{
}
/// <summary>
/// Closed over the base model type, so it can hold any BindableBase-derived object.
/// </summary>
public class BindableBaseSearchControl : SearchControl<BrilaTro.API.BindableBase>
{
}
public class BundlesViewModelSearchControl : SearchControl<BundlesViewModel>
{
}
public class ClassesViewModelSearchControl : SearchControl<ClassesViewModel>
{
}
public class ContactViewModelSearchControl : SearchControl<ContactViewModel>
{
}
public class DataTypeViewModelSearchControl : SearchControl<DataTypeViewModel>
{
}
public class DocParamSummarySearchControl : SearchControl<DocParamSummary>
{
}
public class DocumentDataViewModelSearchControl : SearchControl<DocumentDataViewModel>
{
}
public class DocumentExtractionSearchControl : SearchControl<DocumentExtraction>
{
}
public class DocumentParameterViewModelSearchControl : SearchControl<DocumentParameterViewModel>
{
}
public class DocumentsSummarySearchControl : SearchControl<DocumentsSummary>
{
}
public class DocumentTreeNodeSearchControl : SearchControl<DocumentTreeNode>
{
}
public class DocumentViewModelSearchControl : SearchControl<DocumentViewModel>
{
}
/// <summary>
/// Qualified so that it closes over the Common.ViewModels type. The unqualified DocumentViewModel
/// two classes above resolves through the file's usings and namespace.
/// </summary>
public class CommonDocumentViewModelSearchControl : SearchControl<Common.ViewModels.DocumentViewModel>
{
}
public class EnumDataViewModelSearchControl : SearchControl<EnumDataViewModel>
{
}
public class NotificationAttachmentViewModelSearchControl : SearchControl<NotificationAttachmentViewModel>
{
}
public class NotificationOptionSearchControl : SearchControl<NotificationOption>
{

}
public class NotificationPreferencesSearchControl : SearchControl<NotificationPreferences>
{
}
public class NotificationSettingSearchControl : SearchControl<NotificationSetting>
{
}
public class NotificationViewModelSearchControl : SearchControl<NotificationViewModel>
{
}
public class ParameterDefSettingViewModelSearchControl : SearchControl<ParameterDefSettingViewModel>
{
}
public class ParameterDefViewModelSearchControl : SearchControl<ParameterDefViewModel>
{
}
public class PaymentViewModelSearchControl : SearchControl<PaymentViewModel>
{
}
public class PermissionViewModelSearchControl : SearchControl<PermissionViewModel>
{
}
public class ProjectViewModelSearchControl : SearchControl<ProjectViewModel>
{
}
public class RatingViewModelSearchControl : SearchControl<RatingViewModel>
{
}
public class RoleViewModelSearchControl : SearchControl<RoleViewModel>
{
}
public class ServiceChargeViewModelSearchControl : SearchControl<ServiceChargeViewModel>
{
}
public class ServiceEventViewModelSearchControl : SearchControl<ServiceEventViewModel>
{
}
public class ServiceTypeChargeViewModelSearchControl : SearchControl<ServiceTypeChargeViewModel>
{
}
public class ServiceTypeViewModelSearchControl : SearchControl<ServiceTypeViewModel>
{

}
public class SettingViewModelSearchControl : SearchControl<SettingViewModel>
{
}
public class TransactionsAuditViewModelSearchControl : SearchControl<TransactionsAuditViewModel>
{
}
public class UserActivateViewModelSearchControl : SearchControl<UserActivateViewModel>
{
}
public class UserEditViewModelSearchControl : SearchControl<UserEditViewModel>
{
}
public class GroupViewModelSearchControl : SearchControl<GroupViewModel>
{
}
public class GroupRoleViewModelSearchControl : SearchControl<GroupRoleViewModel>
{
}
public class GroupRoleUserViewModelSearchControl : SearchControl<GroupRoleUserViewModel>
{
}
/// <summary>
/// Also qualified to select the Common.ViewModels type of this name.
/// </summary>
public class UserGroupUserRolesViewModelSearchControl : SearchControl<Common.ViewModels.UserGroupUserRolesViewModel>
{
}
public class UserInviteViewModelSearchControl : SearchControl<UserInviteViewModel>
{
}

public class UserPasswordResetViewModelSearchControl : SearchControl<UserPasswordResetViewModel>
{
}
public class UserViewModelSearchControl : SearchControl<UserViewModel>
{
}

public class VerificationSummarySearchControl : SearchControl<VerificationSummary>
{
}
public class VerificationViewModelSearchControl : SearchControl<VerificationViewModel>
{
}
public class WorkFlowSummarySearchControl : SearchControl<WorkFlowSummary>
{
}
public class WorkItemViewModelSearchControl : SearchControl<WorkItemViewModel>
{
}
/// <summary>
/// Closed over plain strings, for lists with no record type.
/// </summary>
public class StringListSearchControl : SearchControl<string>
{

}
/// <summary>
/// Closed over object, so items of any reference type can be used.
/// </summary>
public class ObjectListSearchControl : SearchControl<object>
{

}
