/*
 * Edits one user group, either a blank new one or one passed in through navigation. LoadAsync runs
 * the base load, then LoadEditGroup picks or builds the item to edit. Each time SelectedItem
 * changes, the name validator is moved onto the new item. The "CreateSave" command checks the
 * name, then creates or updates the group through GroupClient. On a 2xx reply with a result, it
 * puts the returned group in SelectedItem and signals completion; exceptions are recorded and
 * reported.
 */
namespace BrilaTro.UI.ViewModels
{
    using System;
    using System.Threading.Tasks;
    using BrilaTro.API;
    using BrilaTro.Common.ViewModels;
    using DorsaFen;
    using Microsoft.UI.Xaml.Data;

    [Bindable]
    public class UserGroupEditViewModel : BaseSelectedViewModel<GroupViewModel, UserGroupsNavigation>
    {
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <see cref="UserGroupEditViewModel"/> class.
        /// </summary>
        public UserGroupEditViewModel()
        {
        }

        #endregion Constructor(s)

        #region Public Properties

        /// <summary>
        /// True when there is no navigation parameter or it carries no group. It reads only the
        /// parameter, so it stays true after a create replaces SelectedItem.
        /// </summary>
        public bool IsNew => this.NavigationParameter?.Group == null;

        #endregion Public Properties

        #region Public Methods

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
        }

        public override async Task LoadAsync(UserGroupsNavigation n)
        {
            await base.LoadAsync(n);

            // A null parameter or a null group produces a fresh item rather than an error.
            this.LoadEditGroup(this.NavigationParameter?.Group);
        }

        public void LoadEditGroup(GroupViewModel? group)
        {
            if (group == null)
            {
                // UserId falls back to CurrentUserId when it is null. New items get no BeginEdit;
                // only existing ones do.
                this.SelectedItem = new GroupViewModel
                {
                    UserId = this.UserId ?? this.CurrentUserId,
                    Status = GroupStatus.Active,
                    Type = GroupType.Standard
                };
            }
            else
            {
                this.SelectedItem = group;
                // Starts an edit on the passed group, which the update path closes with EndEdit
                // before sending.
                this.SelectedItem.BeginEdit();
            }
        }

        /// <inheritdoc/>
        public override bool CanCommandAction(in string p)
        {
            return base.CanCommandAction(p);
        }

        public override async Task CommandActionAsync(string p)
        {
            // CreateSave is handled here and then still passed to the base, so the base sees every
            // command, this one included.
            if (p == "CreateSave")
            {
                await this.CreateSaveSelectedItemAsync();
            }

            await base.CommandActionAsync(p);
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);
        }

        #endregion Public Methods

        public override void SelectedItemChanging(in GroupViewModel newItem, in GroupViewModel prevItem)
        {
            if (prevItem != null)
            {
                prevItem.OnValidateProperty -= this.ValidateItemProperty;
            }

            if (newItem != null)
            {
                // Removing before adding keeps exactly one subscription when the same item is
                // selected again.
                newItem.OnValidateProperty -= this.ValidateItemProperty;
                newItem.OnValidateProperty += this.ValidateItemProperty;
            }

            base.SelectedItemChanging(newItem, prevItem);
        }

        /// <summary>
        /// Validates the entire object or a specific property.
        /// </summary>
        /// <param name="value">The object being validated.</param>
        /// <param name="propertyName">Name of the specific property to validate (can be null).</param>
        /// <returns>A <see cref="System.ComponentModel.DataAnnotations.ValidationResult"/> containing the result of the validation.</returns>
        private System.ComponentModel.DataAnnotations.ValidationResult? ValidateItemProperty(object value, string propertyName)
        {
            // Anything that is not a group passes validation.
            if (value is not GroupViewModel cast)
            {
                return null;
            }
            // Only Name is checked; for example, a name of "   " fails, as does null or empty.
            if (propertyName == nameof(GroupViewModel.Name) && String.IsNullOrWhiteSpace(cast.Name))
            {
                return new System.ComponentModel.DataAnnotations.ValidationResult("Group Name cannot be empty.");
            }

            return null; // Return null if validation passes.
        }

        public async Task CreateSaveSelectedItemAsync()
        {
            if (this.SelectedItem == null)
            {
                return;
            }

            this.SetBusy("Saving User Group...");
            try
            {
                // Forces Name validation so that a name the user never touched is still flagged
                // before HasErrors is read.
                this.SelectedItem.RaisePropertyValidation(nameof(GroupViewModel.Name));

                if (this.SelectedItem.HasErrors)
                {
                    // This early return skips the HideBusy at the end, so busy is cleared here.
                    this.HideBusy();
                    return;
                }

                if (this.IsNew)
                {
                    // create new item
                    var result = await this.Context.GroupClient.CreateAsync(this.SelectedItem);

                    // Only 2xx codes with a non-null Result change the item. Any other reply
                    // leaves SelectedItem as it was and shows no message.
                    if (result.StatusCode >= 200 && result.StatusCode < 300)
                    {
                        if (result.Result != null)
                        {
                            this.SelectedItem = result.Result;
                            this.SendToast("Create User Group", "Successfully created the user group.");
                            this.OnCompleted(this.SelectedItem);
                        }
                    }
                }
                else
                {
                    // Commits the pending edit on the item before it is sent for update.
                    this.SelectedItem.EndEdit();
                    // update selected item
                    var result = await this.Context.GroupClient.UpdateAsync(this.SelectedItem);

                    if (result.StatusCode >= 200 && result.StatusCode < 300)
                    {
                        if (result.Result != null)
                        {
                            this.SelectedItem = result.Result;
                            this.SendToast("Save User Group", "Successfully saved the user group.");
                            this.OnCompleted(this.SelectedItem);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Errors are logged on the view model and a message is shown; execution then falls
                // through to HideBusy.
                this.AddError(ee);
                this.SendException("Save User Group", "An exception occurred while saving the user group. See error log for more information.");
            }
            finally { }

            // Runs after both success and caught exceptions, because the finally block is empty.
            this.HideBusy();
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            await base.DisposeAsync(forceGC);
        }
    }
}
