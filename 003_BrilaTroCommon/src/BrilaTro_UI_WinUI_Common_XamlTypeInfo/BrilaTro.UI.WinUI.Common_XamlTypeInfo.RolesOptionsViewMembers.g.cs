namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private void set_1381_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            typedInstance.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.Core.Views.CoreBladeItem>)Value;
        }

        private object get_1382_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            return typedInstance.DisableBladeView;
        }
        private void set_1382_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            typedInstance.DisableBladeView = (global::System.Boolean)Value;
        }

        private object get_1383_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            return typedInstance.BladeViewColumn;
        }
        private void set_1383_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            typedInstance.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;
        }

        private object get_1384_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            return typedInstance.BladeViewRow;
        }
        private void set_1384_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            typedInstance.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;
        }

        private object get_1385_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            return typedInstance.BladeViewStyle;
        }
        private void set_1385_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.ProcessOptionsViewModel, BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>)instance;
            typedInstance.BladeViewStyle = (global::System.String)Value;
        }

        private object get_1386_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Common.Views.BaseContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.TeachingTipsEnabled;
        }

        private object get_1387_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.IsDisposed;
        }

        private object get_1388_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.IsDebugEnabled;
        }

        private object get_1389_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.Context;
        }

        private object get_1390_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.Icon;
        }
        private void set_1390_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object get_1391_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.IsNested;
        }
        private void set_1391_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.IsNested = (global::System.Boolean)Value;
        }

        private object get_1392_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.IsWizard;
        }
        private void set_1392_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.IsWizard = (global::System.Boolean)Value;
        }

        private object get_1393_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.IsNewWindow;
        }
        private void set_1393_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.IsNewWindow = (global::System.Boolean)Value;
        }

        private object get_1394_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.IsPopup;
        }
        private void set_1394_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.IsPopup = (global::System.Boolean)Value;
        }

        private object get_1395_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.IsBlade;
        }
        private void set_1395_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.IsBlade = (global::System.Boolean)Value;
        }

        private object get_1396_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.IsSimpleView;
        }
        private void set_1396_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.IsSimpleView = (global::System.Boolean)Value;
        }

        private object get_1397_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.VM;
        }
        private void set_1397_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.VM = (global::BrilaTro.Common.ViewModels.RolesViewModel)Value;
        }

        private object get_1398_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.NavigationObject;
        }
        private void set_1398_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }

        private object get_1399_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.AutoProgress;
        }
        private void set_1399_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.AutoProgress = (global::System.Boolean)Value;
        }

        private object get_1400_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.BladeItems;
        }
        private void set_1400_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.Core.Views.CoreBladeItem>)Value;
        }

        private object get_1401_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.DisableBladeView;
        }
        private void set_1401_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.DisableBladeView = (global::System.Boolean)Value;
        }

        private object get_1402_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.BladeViewColumn;
        }
        private void set_1402_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;
        }

        private object get_1403_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.BladeViewRow;
        }
        private void set_1403_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;
        }

        private object get_1404_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return typedInstance.BladeViewStyle;
        }
        private void set_1404_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.RolesViewModel, BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            typedInstance.BladeViewStyle = (global::System.String)Value;
        }

        private object get_1405_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Common.Views.BaseContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.TeachingTipsEnabled;
        }

        private object get_1406_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.IsDisposed;
        }

        private object get_1407_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.IsDebugEnabled;
        }

        private object get_1408_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.Context;
        }

        private object get_1409_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.Icon;
        }
        private void set_1409_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object get_1410_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.IsNested;
        }
        private void set_1410_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.IsNested = (global::System.Boolean)Value;
        }

        private object get_1411_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.IsWizard;
        }
        private void set_1411_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.IsWizard = (global::System.Boolean)Value;
        }

        private object get_1412_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.IsNewWindow;
        }
        private void set_1412_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.IsNewWindow = (global::System.Boolean)Value;
        }

        private object get_1413_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.IsPopup;
        }
        private void set_1413_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.IsPopup = (global::System.Boolean)Value;
        }

        private object get_1414_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.IsBlade;
        }
        private void set_1414_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.IsBlade = (global::System.Boolean)Value;
        }

        private object get_1415_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.IsSimpleView;
        }
        private void set_1415_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.IsSimpleView = (global::System.Boolean)Value;
        }

        private object get_1416_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.VM;
        }
        private void set_1416_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.VM = (global::BrilaTro.Common.ViewModels.TrainOptionsViewModel)Value;
        }

        private object get_1417_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.NavigationObject;
        }
        private void set_1417_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            typedInstance.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }

        private object get_1418_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> typedInstance = (global::BrilaTro.Core.Views.CoreContentView<BrilaTro.Common.ViewModels.TrainOptionsViewModel, BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return typedInstance.AutoProgress;
        }
    }
}
