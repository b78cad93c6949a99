#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Shapes;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging; 
    using Microsoft.UI.Xaml.Media.Animation; 
    using global::BrilaTro.Common.ViewModels;
    
    partial class XamlTypeInfoProvider
    {
        private void set_2845_CoreViewModel_CommandHistory(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, global::System.String>)Value;
        }
    }
}


namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Shapes;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging; 
    using Microsoft.UI.Xaml.Media.Animation; 
    using global::BrilaTro.API;
    using global::BrilaTro.Core.ViewModels;
    
    partial class XamlTypeInfoProvider
    {
        private object get_2846_CoreViewModel_Command(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.Command;
        }
        private object get_2847_CoreViewModel_RefreshCommand(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.RefreshCommand;
        }
        private void set_2847_CoreViewModel_RefreshCommand(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_2848_CoreViewModel_ServiceTypes(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.ServiceTypes;
        }
        private void set_2848_CoreViewModel_ServiceTypes(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_2849_CoreViewModel_DataTypes(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.DataTypes;
        }
        private void set_2849_CoreViewModel_DataTypes(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private object get_2850_CoreViewModel_Persistence(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.Persistence;
        }
        private object get_2851_CoreViewModel_UserPreferences(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.UserPreferences;
        }
        private void set_2851_CoreViewModel_UserPreferences(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private object get_2852_CoreViewModel_BusyText(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.BusyText;
        }
        private void set_2852_CoreViewModel_BusyText(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.BusyText = (global::System.String)Value;
        }
        private object get_2853_CoreViewModel_IsBusy(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.IsBusy;
        }
        private void set_2853_CoreViewModel_IsBusy(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.IsBusy = (global::System.Boolean)Value;
        }
        private object get_2854_CoreViewModel_IsBlocking(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.IsBlocking;
        }
        private void set_2854_CoreViewModel_IsBlocking(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.IsBlocking = (global::System.Boolean)Value;
        }
        private object get_2855_CoreViewModel_BusyProgress(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.BusyProgress;
        }
        private void set_2855_CoreViewModel_BusyProgress(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.BusyProgress = (global::System.Double)Value;
        }
        private object get_2856_CoreViewModel_Disposed(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.Disposed;
        }
        private void set_2856_CoreViewModel_Disposed(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.Disposed = (global::System.Boolean)Value;
        }
        private object get_2857_CoreViewModel_CancelAll(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            return that.CancelAll;
        }
        private void set_2857_CoreViewModel_CancelAll(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
    }
}


namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Shapes;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging; 
    using Microsoft.UI.Xaml.Media.Animation; 
    using global::BrilaTro.Common.ViewModels;
    
    partial class XamlTypeInfoProvider
    {
        private object get_2858_NotificationsNavigation_Notifications(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.Notifications;
        }
        private void set_2858_NotificationsNavigation_Notifications(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.Notifications = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationViewModel>)Value;
        }
    }
}


namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Shapes;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging; 
    using Microsoft.UI.Xaml.Media.Animation; 
    using global::BrilaTro.API;
    
    partial class XamlTypeInfoProvider
    {
        private object get_2859_NotificationViewModel_Exception(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Exception;
        }
        private void set_2859_NotificationViewModel_Exception(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Exception = (global::System.Exception)Value;
        }
        private object get_2860_NotificationViewModel_Timeout(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Timeout;
        }
        private void set_2860_NotificationViewModel_Timeout(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Timeout = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_2861_NotificationViewModel_Id(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Id;
        }
        private void set_2861_NotificationViewModel_Id(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Id = (global::System.Int32)Value;
        }
        private object get_2862_NotificationViewModel_UserId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.UserId;
        }
        private void set_2862_NotificationViewModel_UserId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.UserId = (global::System.String)Value;
        }
        private object get_2863_NotificationViewModel_ProjectId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.ProjectId;
        }
        private void set_2863_NotificationViewModel_ProjectId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.ProjectId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2864_NotificationViewModel_ClassId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.ClassId;
        }
        private void set_2864_NotificationViewModel_ClassId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.ClassId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2865_NotificationViewModel_ServiceId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.ServiceId;
        }
        private void set_2865_NotificationViewModel_ServiceId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.ServiceId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2866_NotificationViewModel_DocumentId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.DocumentId;
        }
        private void set_2866_NotificationViewModel_DocumentId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.DocumentId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2867_NotificationViewModel_WorkItemId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.WorkItemId;
        }
        private void set_2867_NotificationViewModel_WorkItemId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.WorkItemId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2868_NotificationViewModel_ShredId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.ShredId;
        }
        private void set_2868_NotificationViewModel_ShredId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.ShredId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2869_NotificationViewModel_VerificationId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.VerificationId;
        }
        private void set_2869_NotificationViewModel_VerificationId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.VerificationId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2870_NotificationViewModel_ContactId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.ContactId;
        }
        private void set_2870_NotificationViewModel_ContactId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.ContactId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2871_NotificationViewModel_Type(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Type;
        }
        private void set_2871_NotificationViewModel_Type(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Type = (global::BrilaTro.API.NotificationType)Value;
        }
        private object get_2872_NotificationViewModel_Status(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Status;
        }
        private void set_2872_NotificationViewModel_Status(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Status = (global::BrilaTro.API.NotificationStatus)Value;
        }
        private object get_2873_NotificationViewModel_Area(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Area;
        }
        private void set_2873_NotificationViewModel_Area(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Area = (global::BrilaTro.API.NotificationArea)Value;
        }
        private object get_2874_NotificationViewModel_Event(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Event;
        }
        private void set_2874_NotificationViewModel_Event(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Event = (global::BrilaTro.API.NotificationEvent)Value;
        }
        private object get_2875_NotificationViewModel_Level(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Level;
        }
        private void set_2875_NotificationViewModel_Level(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Level = (global::BrilaTro.API.NotificationLevel)Value;
        }
        private object get_2876_NotificationViewModel_To(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.To;
        }
        private void set_2876_NotificationViewModel_To(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.To = (global::System.String)Value;
        }
        private object get_2877_NotificationViewModel_Address(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Address;
        }
        private void set_2877_NotificationViewModel_Address(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Address = (global::System.String)Value;
        }
        private object get_2878_NotificationViewModel_Subject(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Subject;
        }
        private void set_2878_NotificationViewModel_Subject(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Subject = (global::System.String)Value;
        }
        private object get_2879_NotificationViewModel_ContentType(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.ContentType;
        }
        private void set_2879_NotificationViewModel_ContentType(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.ContentType = (global::System.String)Value;
        }
        private object get_2880_NotificationViewModel_Body(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Body;
        }
        private void set_2880_NotificationViewModel_Body(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Body = (global::System.String)Value;
        }
        private object get_2881_NotificationViewModel_Error(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Error;
        }
        private void set_2881_NotificationViewModel_Error(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Error = (global::System.String)Value;
        }
        private object get_2882_NotificationViewModel_DTC(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.DTC;
        }
        private void set_2882_NotificationViewModel_DTC(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.DTC = (global::System.DateTime)Value;
        }
        private object get_2883_NotificationViewModel_DTM(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.DTM;
        }
        private void set_2883_NotificationViewModel_DTM(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.DTM = (global::System.DateTime)Value;
        }
        private object get_2884_NotificationViewModel_Sent(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Sent;
        }
        private void set_2884_NotificationViewModel_Sent(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Sent = (global::System.Nullable<global::System.DateTime>)Value;
        }
        private object get_2885_NotificationViewModel_Delivered(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Delivered;
        }
        private void set_2885_NotificationViewModel_Delivered(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Delivered = (global::System.Nullable<global::System.DateTime>)Value;
        }
        private object get_2886_NotificationViewModel_ReadDate(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.ReadDate;
        }
        private void set_2886_NotificationViewModel_ReadDate(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.ReadDate = (global::System.Nullable<global::System.DateTime>)Value;
        }
        private object get_2887_NotificationViewModel_Contact(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Contact;
        }
        private void set_2887_NotificationViewModel_Contact(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Contact = (global::BrilaTro.API.ContactViewModel)Value;
        }
        private object get_2888_NotificationViewModel_Attachments(object instance)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            return that.Attachments;
        }
        private void set_2888_NotificationViewModel_Attachments(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationViewModel)instance;
            that.Attachments = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationAttachmentViewModel>)Value;
        }
    }
}


namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Shapes;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging; 
    using Microsoft.UI.Xaml.Media.Animation; 
    using global::BrilaTro.API;
    
    partial class XamlTypeInfoProvider
    {
        private object get_2889_NotificationAttachmentViewModel_Id(object instance)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            return that.Id;
        }
        private void set_2889_NotificationAttachmentViewModel_Id(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            that.Id = (global::System.Int32)Value;
        }
        private object get_2890_NotificationAttachmentViewModel_NotificationId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            return that.NotificationId;
        }
        private void set_2890_NotificationAttachmentViewModel_NotificationId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            that.NotificationId = (global::System.Int32)Value;
        }
        private object get_2891_NotificationAttachmentViewModel_ContentType(object instance)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            return that.ContentType;
        }
        private void set_2891_NotificationAttachmentViewModel_ContentType(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            that.ContentType = (global::System.String)Value;
        }
        private object get_2892_NotificationAttachmentViewModel_ContentId(object instance)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            return that.ContentId;
        }
        private void set_2892_NotificationAttachmentViewModel_ContentId(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            that.ContentId = (global::System.String)Value;
        }
        private object get_2893_NotificationAttachmentViewModel_Data(object instance)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            return that.Data;
        }
        private void set_2893_NotificationAttachmentViewModel_Data(object instance, object Value)
        {
            var that = (global::BrilaTro.API.NotificationAttachmentViewModel)instance;
            that.Data = (global::System.Byte[])Value;
        }
    }
}


namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Shapes;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging; 
    using Microsoft.UI.Xaml.Media.Animation; 
    using global::BrilaTro.Common.ViewModels;
    
    partial class XamlTypeInfoProvider
    {
        private object get_2894_NotificationsNavigation_CanClear(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.CanClear;
        }
        private void set_2894_NotificationsNavigation_CanClear(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.CanClear = (global::System.Boolean)Value;
        }
        private object get_2895_NotificationsNavigation_Offline(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.Offline;
        }
        private void set_2895_NotificationsNavigation_Offline(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.Offline = (global::System.Boolean)Value;
        }
        private object get_2896_NotificationsNavigation_EasyView(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.EasyView;
        }
        private void set_2896_NotificationsNavigation_EasyView(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.EasyView = (global::System.Boolean)Value;
        }
        private object get_2897_NotificationsNavigation_FilterIncludeRead(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterIncludeRead;
        }
        private void set_2897_NotificationsNavigation_FilterIncludeRead(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterIncludeRead = (global::System.Boolean)Value;
        }
        private object get_2898_NotificationsNavigation_FilterType(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterType;
        }
        private void set_2898_NotificationsNavigation_FilterType(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterType = (global::System.Nullable<global::BrilaTro.API.NotificationType>)Value;
        }
        private object get_2899_NotificationsNavigation_FilterStatus(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterStatus;
        }
        private void set_2899_NotificationsNavigation_FilterStatus(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterStatus = (global::System.Nullable<global::BrilaTro.API.NotificationStatus>)Value;
        }
        private object get_2900_NotificationsNavigation_FilterArea(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterArea;
        }
        private void set_2900_NotificationsNavigation_FilterArea(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterArea = (global::System.Nullable<global::BrilaTro.API.NotificationArea>)Value;
        }
        private object get_2901_NotificationsNavigation_FilterEvent(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterEvent;
        }
        private void set_2901_NotificationsNavigation_FilterEvent(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterEvent = (global::System.Nullable<global::BrilaTro.API.NotificationEvent>)Value;
        }
        private object get_2902_NotificationsNavigation_FilterTo(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterTo;
        }
        private void set_2902_NotificationsNavigation_FilterTo(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterTo = (global::System.String)Value;
        }
        private object get_2903_NotificationsNavigation_FilterSubject(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterSubject;
        }
        private void set_2903_NotificationsNavigation_FilterSubject(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterSubject = (global::System.String)Value;
        }
        private object get_2904_NotificationsNavigation_FilterBody(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterBody;
        }
        private void set_2904_NotificationsNavigation_FilterBody(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterBody = (global::System.String)Value;
        }
        private object get_2905_NotificationsNavigation_FilterError(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            return that.FilterError;
        }
        private void set_2905_NotificationsNavigation_FilterError(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)instance;
            that.FilterError = (global::System.String)Value;
        }
    }
}


namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Shapes;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging; 
    using Microsoft.UI.Xaml.Media.Animation; 
    using global::BrilaTro.Common.ViewModels;
    
    partial class XamlTypeInfoProvider
    {
        private object get_2906_NotificationsViewModel_MarkReadCommand(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsViewModel)instance;
            return that.MarkReadCommand;
        }
        private object get_2907_NotificationsViewModel_DeleteNotificationCommand(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsViewModel)instance;
            return that.DeleteNotificationCommand;
        }
        private object get_2908_NotificationsViewModel_LoadMoreCommand(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsViewModel)instance;
            return that.LoadMoreCommand;
        }
        private object get_2909_NotificationsViewModel_FirstRowContentType(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsViewModel)instance;
            return that.FirstRowContentType;
        }
        private void set_2909_NotificationsViewModel_FirstRowContentType(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsViewModel)instance;
            that.FirstRowContentType = (global::System.String)Value;
        }
        private object get_2910_NotificationsViewModel_LoadingMoreItems(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.NotificationsViewModel)instance;
            return that.LoadingMoreItems;
        }
    }
}
