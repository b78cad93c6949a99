#pragma warning disable CS0618 // obsolete warnings
#pragma warning disable CS0612 // obsolete warnings

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        private void set_7590_FieldInfoHierarchyBasicView_ConfidenceDisplay(object instance, global::System.Object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.ConfidenceDisplay = (global::System.String) Value;
        }

        private object get_7591_FieldInfoHierarchyBasicView_Charge(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.Charge;
        }

        private void set_7591_FieldInfoHierarchyBasicView_Charge(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.Charge = (global::System.Nullable<global::System.Decimal>) Value;
        }

        private object get_7592_FieldInfoHierarchyBasicView_Availability(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.Availability;
        }

        private void set_7592_FieldInfoHierarchyBasicView_Availability(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.Availability = (global::System.Nullable<global::BrilaTro.API.Availability>) Value;
        }

        private object get_7593_FieldInfoHierarchyBasicView_ParamDefAvailability(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.ParamDefAvailability;
        }

        private void set_7593_FieldInfoHierarchyBasicView_ParamDefAvailability(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.ParamDefAvailability = (global::System.Nullable<global::BrilaTro.API.Availability>) Value;
        }

        private object get_7594_FieldInfoHierarchyBasicView_VerificationType(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.VerificationType;
        }

        private void set_7594_FieldInfoHierarchyBasicView_VerificationType(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.VerificationType = (global::System.Nullable<global::BrilaTro.API.VerificationType>) Value;
        }

        private object get_7595_FieldInfoHierarchyBasicView_VerificationStatus(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.VerificationStatus;
        }

        private void set_7595_FieldInfoHierarchyBasicView_VerificationStatus(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.VerificationStatus = (global::System.Nullable<global::BrilaTro.API.VerificationStatus>) Value;
        }

        private object get_7596_FieldInfoHierarchyBasicView_VerificationCount(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.VerificationCount;
        }

        private void set_7596_FieldInfoHierarchyBasicView_VerificationCount(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.VerificationCount = (global::System.Nullable<global::System.Int32>) Value;
        }

        private object get_7597_FieldInfoHierarchyBasicView_BlockInfoString(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.BlockInfoString;
        }

        private void set_7597_FieldInfoHierarchyBasicView_BlockInfoString(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.BlockInfoString = (global::System.String) Value;
        }

        private object get_7598_FieldInfoHierarchyBasicView_IsNew(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.IsNew;
        }

        private void set_7598_FieldInfoHierarchyBasicView_IsNew(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.IsNew = (global::System.Nullable<global::System.Boolean>) Value;
        }

        private object get_7599_FieldInfoHierarchyBasicView_IsTraining(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.IsTraining;
        }

        private void set_7599_FieldInfoHierarchyBasicView_IsTraining(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.IsTraining = (global::System.Nullable<global::System.Boolean>) Value;
        }

        private object get_7600_FieldInfoHierarchyBasicView_IsTrained(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.IsTrained;
        }

        private void set_7600_FieldInfoHierarchyBasicView_IsTrained(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.IsTrained = (global::System.Nullable<global::System.Boolean>) Value;
        }

        private object get_7601_FieldInfoHierarchyBasicView_TrainedStatus(object instance)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            return typedInstance.TrainedStatus;
        }

        private void set_7601_FieldInfoHierarchyBasicView_TrainedStatus(object instance, object Value)
        {
            global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView typedInstance = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance;
            typedInstance.TrainedStatus = (global::System.String) Value;
        }

        private object get_7602_FieldInfoHierarchyBasicView_CheckedFields(object instance)
        {
            return global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView.GetCheckedFields((global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView)instance);
        }

        private object get_7603_DocumentVerificationViewModel_SelectedField(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.SelectedField;
        }

        private void set_7603_DocumentVerificationViewModel_SelectedField(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.SelectedField = (global::BrilaTro.UI.Models.FieldInfoHierarchy) Value;
        }

        private object get_7604_DocumentVerificationViewModel_SelectedBasicField(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.SelectedBasicField;
        }

        private void set_7604_DocumentVerificationViewModel_SelectedBasicField(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.SelectedBasicField = (global::BrilaTro.UI.Models.FieldInfoHierarchyBasicView) Value;
        }

        private object get_7605_DocumentVerificationViewModel_SelectedFields(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.SelectedFields;
        }

        private void set_7605_DocumentVerificationViewModel_SelectedFields(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.SelectedFields = (global::System.Collections.Generic.List<global::BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }

        private object get_7606_DocumentVerificationViewModel_SelectedVerField(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.SelectedVerField;
        }

        private void set_7606_DocumentVerificationViewModel_SelectedVerField(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.SelectedVerField = (global::BrilaTro.UI.Models.FieldInfoHierarchy) Value;
        }

        private object get_7607_DocumentVerificationViewModel_SuspiciousSymbolCount(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.SuspiciousSymbolCount;
        }

        private void set_7607_DocumentVerificationViewModel_SuspiciousSymbolCount(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.SuspiciousSymbolCount = (global::System.Int32) Value;
        }

        private object get_7608_DocumentVerificationViewModel_BitmapScales(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.BitmapScales;
        }

        private void set_7608_DocumentVerificationViewModel_BitmapScales(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.BitmapScales = (global::System.Collections.Generic.List<global::System.Nullable<global::System.Double>>) Value;
        }

        private object get_7609_Nullable_HasValue(object instance)
        {
            return ((global::System.Nullable<global::System.Double>)instance).HasValue;
        }

        private object get_7610_Nullable_Value(object instance)
        {
            return ((global::System.Nullable<global::System.Double>)instance).Value;
        }

        private object get_7611_DocumentVerificationViewModel_ProviderScales(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.ProviderScales;
        }

        private void set_7611_DocumentVerificationViewModel_ProviderScales(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.ProviderScales = (global::System.Collections.Generic.List<global::System.Nullable<global::System.Double>>) Value;
        }

        private object get_7612_DocumentVerificationViewModel_AllowDeletePage(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.AllowDeletePage;
        }

        private void set_7612_DocumentVerificationViewModel_AllowDeletePage(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.AllowDeletePage = (global::System.Boolean) Value;
        }

        private object get_7613_DocumentVerificationViewModel_CanDeletePage(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.CanDeletePage;
        }

        private void set_7613_DocumentVerificationViewModel_CanDeletePage(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.CanDeletePage = (global::System.Boolean) Value;
        }

        private object get_7614_DocumentVerificationViewModel_Zoom(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.Zoom;
        }

        private void set_7614_DocumentVerificationViewModel_Zoom(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.Zoom = (global::System.Double) Value;
        }

        private object get_7615_DocumentVerificationViewModel_ScrollPoint(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.ScrollPoint;
        }

        private void set_7615_DocumentVerificationViewModel_ScrollPoint(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.ScrollPoint = (global::Windows.Foundation.Point) Value;
        }

        private object get_7616_DocumentVerificationViewModel_TotalScales(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.TotalScales;
        }

        private object get_7617_DocumentVerificationViewModel_PointX(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.PointX;
        }

        private void set_7617_DocumentVerificationViewModel_PointX(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.PointX = (global::System.Double) Value;
        }

        private object get_7618_DocumentVerificationViewModel_PointY(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.PointY;
        }

        private void set_7618_DocumentVerificationViewModel_PointY(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.PointY = (global::System.Double) Value;
        }

        private object get_7619_DocumentVerificationViewModel_UIPointX(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.UIPointX;
        }

        private void set_7619_DocumentVerificationViewModel_UIPointX(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.UIPointX = (global::System.Double) Value;
        }

        private object get_7620_DocumentVerificationViewModel_UIPointY(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.UIPointY;
        }

        private void set_7620_DocumentVerificationViewModel_UIPointY(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.UIPointY = (global::System.Double) Value;
        }

        private object get_7621_DocumentVerificationViewModel_TouchEvents(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.TouchEvents;
        }

        private void set_7621_DocumentVerificationViewModel_TouchEvents(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.TouchEvents = (global::System.Collections.Generic.List<global::BrilaTro.UI.ViewModels.TouchEventArgs>) Value;
        }

        private object get_7622_TouchEventArgs_Id(object instance)
        {
            global::BrilaTro.UI.ViewModels.TouchEventArgs typedInstance = (global::BrilaTro.UI.ViewModels.TouchEventArgs)instance;
            return typedInstance.Id;
        }

        private void set_7622_TouchEventArgs_Id(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.TouchEventArgs typedInstance = (global::BrilaTro.UI.ViewModels.TouchEventArgs)instance;
            typedInstance.Id = (global::System.Int64) Value;
        }

        private object get_7623_TouchEventArgs_DeviceType(object instance)
        {
            global::BrilaTro.UI.ViewModels.TouchEventArgs typedInstance = (global::BrilaTro.UI.ViewModels.TouchEventArgs)instance;
            return typedInstance.DeviceType;
        }

        private void set_7623_TouchEventArgs_DeviceType(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.TouchEventArgs typedInstance = (global::BrilaTro.UI.ViewModels.TouchEventArgs)instance;
            typedInstance.DeviceType = (global::Windows.Devices.Input.PointerDeviceType) Value;
        }

        private object get_7624_TouchEventArgs_Point(object instance)
        {
            global::BrilaTro.UI.ViewModels.TouchEventArgs typedInstance = (global::BrilaTro.UI.ViewModels.TouchEventArgs)instance;
            return typedInstance.Point;
        }

        private void set_7624_TouchEventArgs_Point(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.TouchEventArgs typedInstance = (global::BrilaTro.UI.ViewModels.TouchEventArgs)instance;
            typedInstance.Point = (global::Windows.Foundation.Point) Value;
        }

        private object get_7625_DocumentVerificationViewModel_LastTouch(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.LastTouch;
        }

        private void set_7625_DocumentVerificationViewModel_LastTouch(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.LastTouch = (global::BrilaTro.UI.ViewModels.TouchEventArgs) Value;
        }

        private object get_7626_DocumentVerificationViewModel_SelectedPageIndex(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.SelectedPageIndex;
        }

        private void set_7626_DocumentVerificationViewModel_SelectedPageIndex(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.SelectedPageIndex = (global::System.Int32) Value;
        }

        private object get_7627_DocumentVerificationViewModel_PageIndexBase(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.PageIndexBase;
        }

        private void set_7627_DocumentVerificationViewModel_PageIndexBase(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.PageIndexBase = (global::System.Int32) Value;
        }

        private object get_7628_DocumentVerificationViewModel_IndicatorPosition(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.IndicatorPosition;
        }

        private void set_7628_DocumentVerificationViewModel_IndicatorPosition(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.IndicatorPosition = (global::BrilaTro.Common.Controls.LineIndicatorPosition) Value;
        }

        private object get_7629_DocumentVerificationViewModel_VerificationControls(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.VerificationControls;
        }

        private void set_7629_DocumentVerificationViewModel_VerificationControls(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.VerificationControls = (global::System.Boolean) Value;
        }

        private object get_7630_DocumentVerificationViewModel_FilterGroupings(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.FilterGroupings;
        }

        private object get_7631_DocumentVerificationViewModel_FieldDefinitions(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.FieldDefinitions;
        }

        private void set_7631_DocumentVerificationViewModel_FieldDefinitions(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.FieldDefinitions = (global::System.Collections.Generic.List<global::BrilaTro.API.ParameterDefViewModel>) Value;
        }

        private object get_7632_DocumentVerificationViewModel_Loading(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.Loading;
        }

        private void set_7632_DocumentVerificationViewModel_Loading(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.Loading = (global::System.Boolean) Value;
        }

        private object get_7633_DocumentVerificationViewModel_IgnoreTableEvents(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.IgnoreTableEvents;
        }

        private void set_7633_DocumentVerificationViewModel_IgnoreTableEvents(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.IgnoreTableEvents = (global::System.Boolean) Value;
        }

        private object get_7634_DocumentVerificationViewModel_IsEditingField(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.IsEditingField;
        }

        private void set_7634_DocumentVerificationViewModel_IsEditingField(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.IsEditingField = (global::System.Boolean) Value;
        }

        private object get_7635_DocumentVerificationViewModel_IsCanvasPointerPressed(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.IsCanvasPointerPressed;
        }

        private void set_7635_DocumentVerificationViewModel_IsCanvasPointerPressed(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.IsCanvasPointerPressed = (global::System.Boolean) Value;
        }

        private object get_7636_DocumentVerificationViewModel_IsViewer(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.IsViewer;
        }

        private void set_7636_DocumentVerificationViewModel_IsViewer(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.IsViewer = (global::System.Boolean) Value;
        }

        private object get_7637_DocumentVerificationViewModel_IsVerification(object instance)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            return typedInstance.IsVerification;
        }

        private void set_7637_DocumentVerificationViewModel_IsVerification(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel typedInstance = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)instance;
            typedInstance.IsVerification = (global::System.Boolean) Value;
        }

        private object get_7638_BasePersistenceDataViewModel_Categories(object instance)
        {
            global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.Categories;
        }

        private object get_7639_BasePersistenceDataViewModel_Services(object instance)
        {
            global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.Services;
        }

        private object get_7640_BasePersistenceDataViewModel_Service(object instance)
        {
            global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.Service;
        }

        private object get_7641_BasePersistenceDataViewModel_ServiceType(object instance)
        {
            global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.ServiceType;
        }

        private object get_7642_BaseDataViewModel_DeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.DeleteCommand;
        }

        private object get_7643_BaseDataViewModel_UndeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.UndeleteCommand;
        }

        private object get_7644_BaseDataViewModel_Data(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.Data;
        }

        private void set_7644_BaseDataViewModel_Data(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            typedInstance.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.DocumentDataViewModel>) Value;
        }

        private object get_7645_BaseDataViewModel_DataFetchSize(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.DataFetchSize;
        }

        private void set_7645_BaseDataViewModel_DataFetchSize(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            typedInstance.DataFetchSize = (global::System.Int32) Value;
        }

        private object get_7646_BaseDataViewModel_IncrementalData(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return typedInstance.IncrementalData;
        }

        private void set_7646_BaseDataViewModel_IncrementalData(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> typedInstance = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            typedInstance.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.Common.ViewModels.DocumentDataViewModel>) Value;
        }

    }
}

#pragma warning restore CS0612 // obsolete warnings
#pragma warning restore CS0618 // obsolete warnings
