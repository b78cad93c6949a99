using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Text;
using Windows.UI.Xaml.Interop;
using WinUIEx;
using Syncfusion.GridCommon.ScrollAxis;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.Grid.Converter;
using Windows.Graphics;
// Custom namespaces

using BrilaTro;
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private void set_2848_EnumSelectionControl_Options(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.WebMethod>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.WebMethod, string>>)Value;
        }
        private object get_2849_KeyValueCheckPair_Key(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.WebMethod, string>)instance;
            return that.Key;
        }
        private void set_2849_KeyValueCheckPair_Key(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.WebMethod, string>)instance;
            that.Key = (global::DorsaFen.WebMethod)Value;
        }
        private object get_2850_KeyValueCheckPair_Value(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.WebMethod, string>)instance;
            return that.Value;
        }
        private void set_2850_KeyValueCheckPair_Value(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.WebMethod, string>)instance;
            that.Value = (string)Value;
        }
        private object get_2851_KeyValueCheckPair_Checked(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.WebMethod, string>)instance;
            return that.Checked;
        }
        private void set_2851_KeyValueCheckPair_Checked(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.WebMethod, string>)instance;
            that.Checked = (bool)Value;
        }
        private object get_2852_EnumSelectionControl_CanClear(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.WebMethod>)instance;
            return that.CanClear;
        }
        private void set_2852_EnumSelectionControl_CanClear(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.WebMethod>)instance;
            that.CanClear = (bool)Value;
        }
        private object get_2853_EnumFlagsControl_Value(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.Value;
        }
        private void set_2853_EnumFlagsControl_Value(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.Value = (global::BrilaTro.API.OptionStatusFlags)Value;
        }
        private object get_2854_EnumFlagsControl_None(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.None;
        }
        private void set_2854_EnumFlagsControl_None(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.None = (string)Value;
        }
        private object get_2855_EnumFlagsControl_Options(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.Options;
        }
        private void set_2855_EnumFlagsControl_Options(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.OptionStatusFlags, string>>)Value;
        }
        private object get_2856_KeyValueCheckPair_Key(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.OptionStatusFlags, string>)instance;
            return that.Key;
        }
        private void set_2856_KeyValueCheckPair_Key(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.OptionStatusFlags, string>)instance;
            that.Key = (global::BrilaTro.API.OptionStatusFlags)Value;
        }
        private object get_2857_KeyValueCheckPair_Value(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.OptionStatusFlags, string>)instance;
            return that.Value;
        }
        private void set_2857_KeyValueCheckPair_Value(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.OptionStatusFlags, string>)instance;
            that.Value = (string)Value;
        }
        private object get_2858_KeyValueCheckPair_Checked(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.OptionStatusFlags, string>)instance;
            return that.Checked;
        }
        private void set_2858_KeyValueCheckPair_Checked(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.OptionStatusFlags, string>)instance;
            that.Checked = (bool)Value;
        }
        private object get_2859_EnumFlagsControl_ExcludeOptions(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.ExcludeOptions;
        }
        private void set_2859_EnumFlagsControl_ExcludeOptions(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.ExcludeOptions = (global::System.Collections.Generic.IList<string>)Value;
        }
        private object get_2860_EnumFlagsControl_Label(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.Label;
        }
        private void set_2860_EnumFlagsControl_Label(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.Label = (string)Value;
        }
        private object get_2861_EnumFlagsControl_Selection(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.Selection;
        }
        private void set_2861_EnumFlagsControl_Selection(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.Selection = (string)Value;
        }
        private object get_2862_EnumFlagsControl_ControlHeight(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.ControlHeight;
        }
        private void set_2862_EnumFlagsControl_ControlHeight(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.ControlHeight = (int)Value;
        }
        private object get_2863_EnumFlagsControl_FontSize(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.FontSize;
        }
        private void set_2863_EnumFlagsControl_FontSize(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.FontSize = (int)Value;
        }
        private object get_2864_EnumFlagsControl_LabelMargin(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.LabelMargin;
        }
        private void set_2864_EnumFlagsControl_LabelMargin(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.LabelMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_2865_EnumFlagsControl_LabelPadding(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.LabelPadding;
        }
        private void set_2865_EnumFlagsControl_LabelPadding(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.LabelPadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_2866_EnumFlagsControl_Padding(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.Padding;
        }
        private void set_2866_EnumFlagsControl_Padding(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_2867_EnumFlagsControl_SelectedItems(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.SelectedItems;
        }
        private void set_2867_EnumFlagsControl_SelectedItems(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.OptionStatusFlags>)Value;
        }
        private object get_2868_EnumFlagsControl_ButtonHeight(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.ButtonHeight;
        }
        private void set_2868_EnumFlagsControl_ButtonHeight(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.ButtonHeight = (double)Value;
        }
        private object get_2869_EnumFlagsControl_ButtonWidth(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            return that.ButtonWidth;
        }
        private void set_2869_EnumFlagsControl_ButtonWidth(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.OptionStatusFlags>)instance;
            that.ButtonWidth = (double)Value;
        }
        private object get_2870_EnumFlagsControl_Value(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.Value;
        }
        private void set_2870_EnumFlagsControl_Value(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.Value = (global::BrilaTro.API.RequiredOption)Value;
        }
        private object get_2871_EnumFlagsControl_ExcludeOptions(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.ExcludeOptions;
        }
        private void set_2871_EnumFlagsControl_ExcludeOptions(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.ExcludeOptions = (global::System.Collections.Generic.IList<string>)Value;
        }
        private object get_2872_EnumFlagsControl_None(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.None;
        }
        private void set_2872_EnumFlagsControl_None(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.None = (string)Value;
        }
        private object get_2873_EnumFlagsControl_Options(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.Options;
        }
        private void set_2873_EnumFlagsControl_Options(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.RequiredOption, string>>)Value;
        }
        private object get_2874_KeyValueCheckPair_Key(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.RequiredOption, string>)instance;
            return that.Key;
        }
        private void set_2874_KeyValueCheckPair_Key(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.RequiredOption, string>)instance;
            that.Key = (global::BrilaTro.API.RequiredOption)Value;
        }
        private object get_2875_KeyValueCheckPair_Value(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.RequiredOption, string>)instance;
            return that.Value;
        }
        private void set_2875_KeyValueCheckPair_Value(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.RequiredOption, string>)instance;
            that.Value = (string)Value;
        }
        private object get_2876_KeyValueCheckPair_Checked(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.RequiredOption, string>)instance;
            return that.Checked;
        }
        private void set_2876_KeyValueCheckPair_Checked(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.RequiredOption, string>)instance;
            that.Checked = (bool)Value;
        }
        private object get_2877_EnumFlagsControl_Label(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.Label;
        }
        private void set_2877_EnumFlagsControl_Label(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.Label = (string)Value;
        }
        private object get_2878_EnumFlagsControl_Selection(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.Selection;
        }
        private void set_2878_EnumFlagsControl_Selection(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.Selection = (string)Value;
        }
        private object get_2879_EnumFlagsControl_ControlHeight(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.ControlHeight;
        }
        private void set_2879_EnumFlagsControl_ControlHeight(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.ControlHeight = (int)Value;
        }
        private object get_2880_EnumFlagsControl_FontSize(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.FontSize;
        }
        private void set_2880_EnumFlagsControl_FontSize(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.FontSize = (int)Value;
        }
        private object get_2881_EnumFlagsControl_LabelMargin(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.LabelMargin;
        }
        private void set_2881_EnumFlagsControl_LabelMargin(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.LabelMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_2882_EnumFlagsControl_LabelPadding(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.LabelPadding;
        }
        private void set_2882_EnumFlagsControl_LabelPadding(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.LabelPadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_2883_EnumFlagsControl_Padding(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.Padding;
        }
        private void set_2883_EnumFlagsControl_Padding(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_2884_EnumFlagsControl_SelectedItems(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.SelectedItems;
        }
        private void set_2884_EnumFlagsControl_SelectedItems(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.RequiredOption>)Value;
        }
        private object get_2885_EnumFlagsControl_ButtonHeight(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.ButtonHeight;
        }
        private void set_2885_EnumFlagsControl_ButtonHeight(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.ButtonHeight = (double)Value;
        }
        private object get_2886_EnumFlagsControl_ButtonWidth(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            return that.ButtonWidth;
        }
        private void set_2886_EnumFlagsControl_ButtonWidth(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.RequiredOption>)instance;
            that.ButtonWidth = (double)Value;
        }
        private object get_2887_VerificationServiceThumbControl_RemoveVerificationServiceCommand(object instance)
        {
            var that = (global::BrilaTro.UI.Views.VerificationServiceThumbControl)instance;
            return that.RemoveVerificationServiceCommand;
        }
        private void set_2887_VerificationServiceThumbControl_RemoveVerificationServiceCommand(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.Views.VerificationServiceThumbControl)instance;
            that.RemoveVerificationServiceCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.ParameterDefViewModel>)Value;
        }
        private object get_2888_VerificationServiceThumbControl_OpenVerificationServiceCommand(object instance)
        {
            var that = (global::BrilaTro.UI.Views.VerificationServiceThumbControl)instance;
            return that.OpenVerificationServiceCommand;
        }
        private void set_2888_VerificationServiceThumbControl_OpenVerificationServiceCommand(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.Views.VerificationServiceThumbControl)instance;
            that.OpenVerificationServiceCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand<global::BrilaTro.Common.ViewModels.VerificationService>)Value;
        }
        private object get_2889_VerificationServiceThumbControl_Service(object instance)
        {
            var that = (global::BrilaTro.UI.Views.VerificationServiceThumbControl)instance;
            return that.Service;
        }
        private void set_2889_VerificationServiceThumbControl_Service(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.Views.VerificationServiceThumbControl)instance;
            that.Service = (global::BrilaTro.Common.ViewModels.VerificationService)Value;
        }
        private object get_2890_EnumFlagsControl_Label(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.Label;
        }
        private void set_2890_EnumFlagsControl_Label(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.Label = (string)Value;
        }
        private object get_2891_EnumFlagsControl_Value(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.Value;
        }
        private void set_2891_EnumFlagsControl_Value(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.Value = (global::DorsaFen.Criteria)Value;
        }
        private object get_2892_EnumFlagsControl_None(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.None;
        }
        private void set_2892_EnumFlagsControl_None(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.None = (string)Value;
        }
        private object get_2893_EnumFlagsControl_Options(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.Options;
        }
        private void set_2893_EnumFlagsControl_Options(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.Criteria, string>>)Value;
        }
        private object get_2894_KeyValueCheckPair_Key(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.Criteria, string>)instance;
            return that.Key;
        }
        private void set_2894_KeyValueCheckPair_Key(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.Criteria, string>)instance;
            that.Key = (global::DorsaFen.Criteria)Value;
        }
        private object get_2895_KeyValueCheckPair_Value(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.Criteria, string>)instance;
            return that.Value;
        }
        private void set_2895_KeyValueCheckPair_Value(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.Criteria, string>)instance;
            that.Value = (string)Value;
        }
        private object get_2896_KeyValueCheckPair_Checked(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.Criteria, string>)instance;
            return that.Checked;
        }
        private void set_2896_KeyValueCheckPair_Checked(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.Criteria, string>)instance;
            that.Checked = (bool)Value;
        }
        private object get_2897_EnumFlagsControl_ExcludeOptions(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.ExcludeOptions;
        }
        private void set_2897_EnumFlagsControl_ExcludeOptions(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.ExcludeOptions = (global::System.Collections.Generic.IList<string>)Value;
        }
    }
}
