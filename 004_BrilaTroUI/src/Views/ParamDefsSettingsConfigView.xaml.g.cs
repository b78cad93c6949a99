using System.Collections.Generic;
using System.Threading.Tasks;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views
{
    public partial class ParamDefsSettingsConfigView : ParamDefsSettingsConfigViewX
    {
        public ParamDefsSettingsConfigView()
        {
            this.Initialize(() => InitializeComponent());
        }

        public override void OnVMPropertyChanging(object sender, string PropertyName)
        {
            if (PropertyName == nameof(VM.SelectedGroup))
                DetachDVEvents();

            base.OnVMPropertyChanging(sender, PropertyName);
        }

        private void DataTypeSettingsCard_DataTypeChanged(BaseDataTypeControl sender)
        {
            AttachDVEvents(sender);
            sender.UpdateVisualFromVM();
        }

        public void Settings_OnBeforeSaving(object sender, BrilaTro.API.ParameterDefViewModel e)
        {
            UpdatePDs();
            VM?.TriggerOnBeforeSave(e);
        }

        private void UpdatePDs()
        {
            if (this.lvSettings.Items?.Count == 0) return;

            var cards = this.lvSettings.FindChildrenOfType<Views.DataTypeSettingsCard>();

            foreach (var item in cards)
            {
                item.UpdateVMFromVisual();
            }
        }

        private void AttachDVEvents()
        {
            if (this.lvSettings.Items?.Count == 0) return;

            var cards = this.lvSettings.FindChildrenOfType<Views.DataTypeSettingsCard>();

            foreach (var item in cards)
            {
                AttachDVEvents(item.GetDataTypeControl());
            }
        }

        private void AttachDVEvents(BaseDataTypeControl dataTypeCtrl)
        {
            if (dataTypeCtrl == null)
            {
                return;
            }

            if (dataTypeCtrl.GetVM() == null)
            {
                return;
            }

            dataTypeCtrl.GetVM()?.AttachDefaultValueChangedAction(VM.DefaultValueChanged);
        }

        private List<DataTypeSettingsCard> DetachDVEvents()
        {
            if (this.lvSettings.Items?.Count == 0) return null;

            var cards = this.lvSettings.FindChildrenOfType<Views.DataTypeSettingsCard>();

            foreach (var item in cards)
            {
                if (item.GetDataTypeControl()?.GetVM() != null)
                    item.GetDataTypeControl()?.GetVM()?.DetachDefaultValueChangedAction(null);
            }

            return cards;
        }

        private void DisposeDataViews(bool forceGC = false)
        {
            var cards = DetachDVEvents();

            if (cards == null) return;

            foreach (var item in cards)
                item.DisposeAsync().ConfigureAwait(false);
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            DisposeDataViews(forceGC);

            this.lvSettings.SetBinding(ListView.ItemsSourceProperty, new Microsoft.UI.Xaml.Data.Binding
            {
                Source = new List<object>()
            });

            this.lvSettings.DataContext = null;

            this.grdMain.DataContext = null;
            await base.DisposeAsync(forceGC);
            this.DataContext = null;
        }
    }
}
