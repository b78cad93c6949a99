/*
 * Releases the popup control asynchronously. It unhooks the handlers it attached to the current
 * definition, empties and disposes both tree grids, sets its collection, selection and owner
 * properties to null, and then lets the base class finish disposal.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;

using CommunityToolkit.Mvvm.Messaging;

using DorsaFen;

using Microsoft.Extensions.DependencyInjection;

using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.TreeGrid;

using System.ComponentModel.DataAnnotations;
using System.Dynamic;

using Button = Microsoft.UI.Xaml.Controls.Button;
using CheckBox = Microsoft.UI.Xaml.Controls.CheckBox;

namespace BrilaTro.UI.Views
{
    public sealed partial class CustomLabelPopupControl : BaseControl, IAsyncDisposable
    {
        public override async ValueTask DisposeAsync()
        {
            // The definition may never have been set, so handlers are removed only when one
            // exists. Removing them stops the definition's events from keeping this control alive.
            if (NewCustomTrainingDefinition is not null)
            {
                NewCustomTrainingDefinition.OnValidateProperty -= ValidateDefintion;
                NewCustomTrainingDefinition.PropertyChanged -= Definition_PropertyChanged;
            }

            if (this.tgFields is not null)
            {
                // Rebinding ItemsSource to an empty list detaches the grid from its current rows
                // before the grid is disposed.
                this.tgFields.SetBinding(SfTreeGrid.ItemsSourceProperty, new Binding() { Source = new List<object>() });
                this.tgFields.Dispose();
            }
            this.tgFields = null;

            if (this.tgAnchors is not null)
            {
                this.tgAnchors.SetBinding(SfTreeGrid.ItemsSourceProperty, new Binding() { Source = new List<object>() });
                this.tgAnchors.Dispose();
            }
            this.tgAnchors = null;

            CurrentText = null;
            FieldDefinitions = null;
            NewCustomTrainingDefinition = null;
            VisibleFieldDefinitions = null;
            VisibleAnchorDefinitions = null;
            TreeGridAnchorDefinitions = null;
            TreeGridFieldDefinitions = null;
            SelectedFieldDefinition = null;
            Options = null;
            FilteredFieldDefinitions = null;
            Categories = null;
            OwnerFlyout = null;
            OwnerPopup = null;
            DataTypes = null;

            // Base disposal runs last, after this control's own state has been cleared.
            await base.DisposeAsync();
        }
    }
}
