using BrilaTro.API;
using BrilaTro.Core;
using DorsaFen;

namespace BrilaTro.Common;

/// <summary>
/// Saving the records a grid edited: the view models' Save/ConfirmAndSave methods hand their data here.
/// </summary>
public static partial class Tools
{
    private const EditableState ChangeFlags = EditableState.New | EditableState.Modified | EditableState.Changed | EditableState.Deleted | EditableState.BindableValueChanged | EditableState.Added;

    /// <summary>
    /// A record counts as changed when it was added (New, or Added or Changed as a grid marks added rows), edited
    /// (Modified, or BindableValueChanged from its editor) or deleted.
    /// </summary>
    public static bool IsChanged(BindableBase r) => r != null && (r.EditableValueState & ChangeFlags) != EditableState.None;

    /// <summary>
    /// Asks the user (title caption) whether to save the changed records of data, and saves them when the answer is
    /// yes. Nothing changed: nothing is asked and the save has completed (onSaveCompleted runs). A no leaves the changes
    /// in place and reports abort.
    /// </summary>
    public static async Task<(int addedCounter, int updatedCounter, int deletedCounter, int errorCount, bool abort)> ConfirmAndSaveEditorChangesAsync<TData>(
        string caption,
        List<TData> data,
        Func<IList<TData>, TData, Task> createAction,
        Func<IList<TData>, TData, Task> updateAction,
        Func<IList<TData>, TData, Task> deleteAction,
        Func<IList<TData>, TData, Task> beforeAction = null,
        Func<IList<TData>, TData, Task> afterAction = null,
        Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
        Action<TData> onsave = null,
        Action onSaveCompleted = null,
        IErrorHandler parentVm = null,
        bool skipConfirmation = false) where TData : BindableBase
    {
        var changed = data?.Where(IsChanged).ToList() ?? [];
        if (changed.Count == 0)
        {
            onSaveCompleted?.Invoke();
            return (0, 0, 0, 0, false);
        }

        if (!skipConfirmation && !await DisplayAlertAsync(caption, $"Do you want to save {changed.Count} changed record(s)?", "Yes", "No"))
            return (0, 0, 0, 0, true);

        var (added, updated, deleted, errors) = await SaveChangedDataAsync(changed, createAction, updateAction, deleteAction, beforeAction, afterAction,
            exceptionAction, onsave, onSaveCompleted, parentVm);
        return (added, updated, deleted, errors, false);
    }

    /// <summary>
    /// Saves the changed records of data (see <see cref="IsChanged"/>) without asking.
    /// </summary>
    public static async Task<(int addedCounter, int updatedCounter, int deletedCounter, int errorCount)> SaveEditorChangesAsync<TData>(
        List<TData> data,
        Func<IList<TData>, TData, Task> createAction,
        Func<IList<TData>, TData, Task> updateAction,
        Func<IList<TData>, TData, Task> deleteAction,
        Func<IList<TData>, TData, Task> beforeAction = null,
        Func<IList<TData>, TData, Task> afterAction = null,
        Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
        Action<TData> onsave = null,
        Action onSaveCompleted = null,
        IErrorHandler parentVm = null) where TData : BindableBase
    {
        return await SaveChangedDataAsync(data?.Where(IsChanged).ToList() ?? [], createAction, updateAction, deleteAction, beforeAction, afterAction,
            exceptionAction, onsave, onSaveCompleted, parentVm);
    }

    /// <summary>
    /// Saves each record of changeddata with the action its state calls for: a deleted record goes to deleteAction
    /// (one that was added and never saved is only dropped), an added one (New, Added or Changed) to createAction, any
    /// other change to updateAction. beforeAction and afterAction run around each action, onsave after each saved
    /// record, whose change flags are then cleared. A failing record keeps its flags and is counted as an error; it
    /// goes to exceptionAction, or to the view model's errors when there is none. onSaveCompleted runs at the end.
    /// </summary>
    public static async Task<(int addedCounter, int updatedCounter, int deletedCounter, int errorCount)> SaveChangedDataAsync<TData>(
        IList<TData> changeddata,
        Func<IList<TData>, TData, Task> createAction,
        Func<IList<TData>, TData, Task> updateAction,
        Func<IList<TData>, TData, Task> deleteAction,
        Func<IList<TData>, TData, Task> beforeAction = null,
        Func<IList<TData>, TData, Task> afterAction = null,
        Func<IList<TData>, TData, Exception, Task> exceptionAction = null,
        Action<TData> onsave = null,
        Action onSaveCompleted = null,
        IErrorHandler parentVm = null) where TData : BindableBase
    {
        int added = 0, updated = 0, deleted = 0, errors = 0;
        var records = changeddata?.Where(r => r != null).ToList() ?? [];
        foreach (var r in records)
        {
            var state = r.EditableValueState;
            bool isAdded = (state & (EditableState.New | EditableState.Added | EditableState.Changed)) != EditableState.None;
            try
            {
                if (state.HasFlag(EditableState.Deleted) && isAdded)
                {
                    r.EditableValueState &= ~(ChangeFlags & ~EditableState.Deleted);
                    continue;
                }

                if (beforeAction != null)
                    await beforeAction(records, r);

                if (state.HasFlag(EditableState.Deleted))
                {
                    if (deleteAction != null)
                        await deleteAction(records, r);
                    deleted++;
                }
                else if (isAdded)
                {
                    if (createAction != null)
                        await createAction(records, r);
                    added++;
                }
                else
                {
                    if (updateAction != null)
                        await updateAction(records, r);
                    updated++;
                }

                if (afterAction != null)
                    await afterAction(records, r);

                r.EndEdit();
                r.EditableValueState &= ~(ChangeFlags & ~EditableState.Deleted);
                onsave?.Invoke(r);
            }
            catch (Exception ex)
            {
                errors++;
                if (exceptionAction != null)
                    await exceptionAction(records, r, ex);
                else
                    parentVm?.AddError(ex);
            }
        }

        onSaveCompleted?.Invoke();
        return (added, updated, deleted, errors);
    }
}
