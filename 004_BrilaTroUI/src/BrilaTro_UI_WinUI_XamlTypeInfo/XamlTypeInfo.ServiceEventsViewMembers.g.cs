namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_3293_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_3293_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean)Value;
        }
        private object get_3294_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.VM;
        }
        private void set_3294_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.ServiceEventsViewModel)Value;
        }
        private object get_3295_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_3295_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_3296_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_3296_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.AutoProgress = (global::System.Boolean)Value;
        }
        private object get_3297_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_3297_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_3298_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_3298_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.DisableBladeView = (global::System.Boolean)Value;
        }
        private object get_3299_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_3299_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_3300_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_3300_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_3301_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_3301_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        private object get_3302_EnumFlagsControl_Label(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.Label;
        }
        private void set_3302_EnumFlagsControl_Label(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.Label = (global::System.String)Value;
        }
        private object get_3303_EnumFlagsControl_SelectedItems(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.SelectedItems;
        }
        private void set_3303_EnumFlagsControl_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceEventType>)Value;
        }
        private object get_3304_EnumFlagsControl_None(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.None;
        }
        private void set_3304_EnumFlagsControl_None(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.None = (global::System.String)Value;
        }
        private object get_3305_EnumFlagsControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.Value;
        }
        private void set_3305_EnumFlagsControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.Value = (global::BrilaTro.API.ServiceEventType)Value;
        }
        private object get_3306_EnumFlagsControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.Options;
        }
        private void set_3306_EnumFlagsControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String>>)Value;
        }
        private object get_3307_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String>)instance;
            return that.Key;
        }
        private void set_3307_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String>)instance;
            that.Key = (global::BrilaTro.API.ServiceEventType)Value;
        }
        private object get_3308_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String>)instance;
            return that.Value;
        }
        private void set_3308_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String>)instance;
            that.Value = (global::System.String)Value;
        }
        private object get_3309_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String>)instance;
            return that.Checked;
        }
        private void set_3309_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, global::System.String>)instance;
            that.Checked = (global::System.Boolean)Value;
        }
        private object get_3310_EnumFlagsControl_ExcludeOptions(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.ExcludeOptions;
        }
        private void set_3310_EnumFlagsControl_ExcludeOptions(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.ExcludeOptions = (global::System.Collections.Generic.IList<global::System.String>)Value;
        }
        private object get_3311_EnumFlagsControl_Selection(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.Selection;
        }
        private void set_3311_EnumFlagsControl_Selection(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.Selection = (global::System.String)Value;
        }
        private object get_3312_EnumFlagsControl_ControlHeight(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.ControlHeight;
        }
        private void set_3312_EnumFlagsControl_ControlHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.ControlHeight = (global::System.Int32)Value;
        }
        private object get_3313_EnumFlagsControl_FontSize(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.FontSize;
        }
        private void set_3313_EnumFlagsControl_FontSize(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.FontSize = (global::System.Int32)Value;
        }
        private object get_3314_EnumFlagsControl_LabelMargin(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.LabelMargin;
        }
        private void set_3314_EnumFlagsControl_LabelMargin(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.LabelMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_3315_EnumFlagsControl_LabelPadding(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.LabelPadding;
        }
        private void set_3315_EnumFlagsControl_LabelPadding(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.LabelPadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_3316_EnumFlagsControl_Padding(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.Padding;
        }
        private void set_3316_EnumFlagsControl_Padding(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_3317_EnumFlagsControl_ButtonHeight(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.ButtonHeight;
        }
        private void set_3317_EnumFlagsControl_ButtonHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.ButtonHeight = (global::System.Double)Value;
        }
        private object get_3318_EnumFlagsControl_ButtonWidth(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            return that.ButtonWidth;
        }
        private void set_3318_EnumFlagsControl_ButtonWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>)instance;
            that.ButtonWidth = (global::System.Double)Value;
        }
        private object get_3319_EnumFlagsControl_Label(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.Label;
        }
        private void set_3319_EnumFlagsControl_Label(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.Label = (global::System.String)Value;
        }
        private object get_3320_EnumFlagsControl_SelectedItems(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.SelectedItems;
        }
        private void set_3320_EnumFlagsControl_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceEventStatus>)Value;
        }
        private object get_3321_EnumFlagsControl_None(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.None;
        }
        private void set_3321_EnumFlagsControl_None(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.None = (global::System.String)Value;
        }
        private object get_3322_EnumFlagsControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.Value;
        }
        private void set_3322_EnumFlagsControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.Value = (global::BrilaTro.API.ServiceEventStatus)Value;
        }
        private object get_3323_EnumFlagsControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.Options;
        }
        private void set_3323_EnumFlagsControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String>>)Value;
        }
        private object get_3324_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String>)instance;
            return that.Key;
        }
        private void set_3324_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String>)instance;
            that.Key = (global::BrilaTro.API.ServiceEventStatus)Value;
        }
        private object get_3325_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String>)instance;
            return that.Value;
        }
        private void set_3325_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String>)instance;
            that.Value = (global::System.String)Value;
        }
        private object get_3326_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String>)instance;
            return that.Checked;
        }
        private void set_3326_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, global::System.String>)instance;
            that.Checked = (global::System.Boolean)Value;
        }
        private object get_3327_EnumFlagsControl_ExcludeOptions(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.ExcludeOptions;
        }
        private void set_3327_EnumFlagsControl_ExcludeOptions(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.ExcludeOptions = (global::System.Collections.Generic.IList<global::System.String>)Value;
        }
        private object get_3328_EnumFlagsControl_Selection(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.Selection;
        }
        private void set_3328_EnumFlagsControl_Selection(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.Selection = (global::System.String)Value;
        }
        private object get_3329_EnumFlagsControl_ControlHeight(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.ControlHeight;
        }
        private void set_3329_EnumFlagsControl_ControlHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.ControlHeight = (global::System.Int32)Value;
        }
        private object get_3330_EnumFlagsControl_FontSize(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.FontSize;
        }
        private void set_3330_EnumFlagsControl_FontSize(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.FontSize = (global::System.Int32)Value;
        }
        private object get_3331_EnumFlagsControl_LabelMargin(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.LabelMargin;
        }
        private void set_3331_EnumFlagsControl_LabelMargin(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.LabelMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_3332_EnumFlagsControl_LabelPadding(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.LabelPadding;
        }
        private void set_3332_EnumFlagsControl_LabelPadding(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.LabelPadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_3333_EnumFlagsControl_Padding(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.Padding;
        }
        private void set_3333_EnumFlagsControl_Padding(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_3334_EnumFlagsControl_ButtonHeight(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.ButtonHeight;
        }
        private void set_3334_EnumFlagsControl_ButtonHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.ButtonHeight = (global::System.Double)Value;
        }
        private object get_3335_EnumFlagsControl_ButtonWidth(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            return that.ButtonWidth;
        }
        private void set_3335_EnumFlagsControl_ButtonWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>)instance;
            that.ButtonWidth = (global::System.Double)Value;
        }
        private object get_3336_ClearNavigationFiltersButton_Nav(object instance)
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.Nav;
        }
    }
}
