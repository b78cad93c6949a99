#pragma warning disable 1591 // Disable missing comment warnings for generated XAML type info
#pragma warning disable 1573 // Disable missing param warnings for generated XAML type info
#pragma warning disable 618 // Disable obsolete warnings for generated XAML type info
#pragma warning disable 612 // Disable obsolete warnings for generated XAML type info
#pragma warning disable 414 // Disable reference code optimization warnings for generated XAML type info
#pragma warning disable 169 // Disable unused code warnings for generated XAML type info
namespace BrilaTro.UI.BrilaTro_UI_WinUI_Windows_XamlTypeInfo
{
    using global::System;
    using global::System.Collections.Generic;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Interop;
    using global::Microsoft.UI.Xaml.Automation.Peers;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::Microsoft.UI.Xaml.Navigation;
    using global::Microsoft.UI.Xaml.Shapes;

    internal partial class XamlTypeInfoProvider
    {
        private object Activate_347_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupRoleUserViewModel>();
        }
        private object Activate_348_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.GroupRoleUserViewModel>();
        }
        private object Activate_349_GroupRoleUserViewModel()
        {
            return new global::BrilaTro.API.GroupRoleUserViewModel();
        }
        private object Activate_351_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupRoleViewModel>();
        }
        private object Activate_352_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.GroupRoleViewModel>();
        }
        private object Activate_354_SearchUsersViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.SearchUsersViewModel();
        }
        private object Activate_355_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>();
        }
        private object Activate_356_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>();
        }
        private object Activate_357_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>();
        }
        private object Activate_358_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>();
        }
        private object Activate_359_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.UserViewModel>();
        }
        private object Activate_360_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.UserViewModel>();
        }
        private object Activate_364_ServiceTypeChargeViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel();
        }
        private object Activate_365_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>();
        }
        private object Activate_366_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>();
        }
        private object Activate_367_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>();
        }
        private object Activate_368_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>();
        }
        private object Activate_372_ServiceTypesViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.ServiceTypesViewModel();
        }
        private object Activate_373_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypesNavigation>();
        }
        private object Activate_374_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypesNavigation>();
        }
        private object Activate_375_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ServiceTypesNavigation>();
        }
        private object Activate_376_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypesNavigation>();
        }
        private object Activate_378_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup>();
        }
        private object Activate_379_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup>();
        }
        private object Activate_381_BaseGroup()
        {
            return new global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel>();
        }
        private object Activate_386_TeachingTipData()
        {
            return new global::BrilaTro.Core.TeachingTipData();
        }
        private object Activate_389_AdminDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.AdminDataTypeViewModel();
        }
        private object Activate_390_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.DataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }
        private object Activate_391_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.DataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }
        private object Activate_395_AdminEnumDataViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.AdminEnumDataViewModel();
        }
        private object Activate_396_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.EnumDataViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }
        private object Activate_397_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.EnumDataViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }
        private object Activate_399_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.EnumDataViewModel>();
        }
        private object Activate_400_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.EnumDataViewModel>();
        }
        private object Activate_401_EnumDataViewModel()
        {
            return new global::BrilaTro.API.EnumDataViewModel();
        }
        private object Activate_405_AdminRolesViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.AdminRolesViewModel();
        }
        private object Activate_406_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }
        private object Activate_407_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }
        private object Activate_408_AdminUserSettingsViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel();
        }
        private object Activate_409_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.SettingViewModel, global::BrilaTro.Common.ViewModels.UserSettingsNavigation>();
        }
        private object Activate_410_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.SettingViewModel, global::BrilaTro.Common.ViewModels.UserSettingsNavigation>();
        }
        private object Activate_411_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.UserSettingsNavigation>();
        }
        private object Activate_412_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.UserSettingsNavigation>();
        }
        private object Activate_414_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.SettingViewModel>();
        }
        private object Activate_415_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.SettingViewModel>();
        }
        private object Activate_416_SettingViewModel()
        {
            return new global::BrilaTro.API.SettingViewModel();
        }
        private object Activate_419_AdminUsersNavigation()
        {
            return new global::BrilaTro.UI.ViewModels.AdminUsersNavigation();
        }
        private object Activate_420_AdminUsersViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.AdminUsersViewModel();
        }
        private object Activate_421_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.UserViewModel, global::BrilaTro.UI.ViewModels.AdminUsersNavigation>();
        }
        private object Activate_422_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.UserViewModel, global::BrilaTro.UI.ViewModels.AdminUsersNavigation>();
        }
        private object Activate_423_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.AdminUsersNavigation>();
        }
        private object Activate_424_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.AdminUsersNavigation>();
        }
        private object Activate_428_EditUserNavigation()
        {
            return new global::BrilaTro.UI.ViewModels.EditUserNavigation();
        }
        private object Activate_429_EditUserViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.EditUserViewModel();
        }
        private object Activate_430_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.UserEditViewModel, global::BrilaTro.UI.ViewModels.EditUserNavigation>();
        }
        private object Activate_431_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.EditUserNavigation>();
        }
        private object Activate_432_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.EditUserNavigation>();
        }
        private object Activate_434_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.UserLoginInfo>();
        }
        private object Activate_435_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.UserLoginInfo>();
        }
        private object Activate_436_UserLoginInfo()
        {
            return new global::BrilaTro.API.UserLoginInfo();
        }
        private object Activate_437_NotificationPreferences()
        {
            return new global::BrilaTro.API.NotificationPreferences();
        }
        private object Activate_438_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.UI.ViewModels.NotificationIndex>();
        }
        private object Activate_439_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.UI.ViewModels.NotificationIndex>();
        }
        private object Activate_440_NotificationIndex()
        {
            return new global::BrilaTro.UI.ViewModels.NotificationIndex();
        }
        private object Activate_441_NotificationOption()
        {
            return new global::BrilaTro.API.NotificationOption();
        }
        private object Activate_443_UserEditViewModel()
        {
            return new global::BrilaTro.API.UserEditViewModel();
        }
        private object Activate_444_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.UserEditViewModel>();
        }
        private object Activate_445_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.UserEditViewModel>();
        }
        private object Activate_447_NotificationOptionViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.NotificationOptionViewModel();
        }
        private object Activate_449_NotificationSetting()
        {
            return new global::BrilaTro.API.NotificationSetting();
        }
        private object Activate_450_Dictionary()
        {
            return new global::System.Collections.Generic.Dictionary<global::BrilaTro.API.NotificationArea, global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>>();
        }
        private object Activate_451_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>();
        }
        private object Activate_452_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.NotificationEvent>();
        }
        private object Activate_453_List()
        {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationEvent, string>>();
        }
        private object Activate_454_KeyValueCheckPair()
        {
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationEvent, string>();
        }
        private object Activate_455_NotificationSettingViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.NotificationSettingViewModel();
        }
        private object Activate_456_BaseDataViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ContactViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }
        private object Activate_457_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ContactViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }
        private object Activate_458_CloningViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.CloningViewModel();
        }
        private object Activate_459_BasePersistenceSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>();
        }
        private object Activate_460_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>();
        }
        private object Activate_461_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>();
        }
        private object Activate_462_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>();
        }
        private object Activate_463_CloneOptions()
        {
            return new global::BrilaTro.API.CloneOptions();
        }
        private object Activate_464_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.CloneOptions>();
        }
        private object Activate_465_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.CloneOptions>();
        }
        private object Activate_466_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::System.Nullable<global::BrilaTro.API.ParameterDefinitionCategory>>();
        }
        private object Activate_467_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::System.Nullable<global::BrilaTro.API.ParameterDefinitionCategory>>();
        }
        private object Activate_468_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::System.Nullable<int>>();
        }
        private object Activate_469_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::System.Nullable<int>>();
        }
        private object Activate_470_Dictionary()
        {
            return new global::System.Collections.Generic.Dictionary<global::BrilaTro.API.UsageType, global::System.Collections.ObjectModel.ObservableCollection<string>>();
        }
        private object Activate_471_Dictionary()
        {
            return new global::System.Collections.Generic.Dictionary<global::BrilaTro.API.DocumentStatus, global::System.Collections.ObjectModel.ObservableCollection<string>>();
        }
        private object Activate_472_CloneChecks()
        {
            return new global::BrilaTro.API.CloneChecks();
        }
        private object Activate_474_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel();
        }
        private object Activate_475_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_476_BasePersistenceSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_477_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_478_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_479_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_484_CodeDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.CodeDataTypeViewModel();
        }
        private object Activate_485_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.BaseOption, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_486_Dictionary()
        {
            return new global::System.Collections.Generic.Dictionary<int, string>();
        }
        private object Activate_487_DataSetDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.DataSetDataTypeViewModel();
        }
        private object Activate_488_DataSetDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.DataSetDataTypeViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_489_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::System.Object>();
        }
        private object Activate_490_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::System.Object>();
        }
        private object Activate_491_CustomDataSet()
        {
            return new global::BrilaTro.API.CustomDataSet();
        }
        private object Activate_492_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.UI.ViewModels.DataSetIndex>();
        }
        private object Activate_493_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.UI.ViewModels.DataSetIndex>();
        }
        private object Activate_494_DataSetIndex()
        {
            return new global::BrilaTro.UI.ViewModels.DataSetIndex();
        }
        private object Activate_495_DataSetViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.DataSetViewModel();
        }
        private object Activate_496_BasePersistenceSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.CustomDataSet, global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }
        private object Activate_497_BaseSelectedViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CustomDataSet, global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }
        private object Activate_498_BaseViewModel()
        {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }
        private object Activate_499_CoreViewModel()
        {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }
        private object Activate_500_GenericDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.GenericDataTypeViewModel();
        }
        private object Activate_501_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.CustomDataSet>();
        }
        private object Activate_502_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.CustomDataSet>();
        }
        private object Activate_503_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.CustomDataSetRecord>();
        }
        private object Activate_504_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.CustomDataSetRecord>();
        }
        private object Activate_505_CustomDataSetRecord()
        {
            return new global::BrilaTro.API.CustomDataSetRecord();
        }
        private object Activate_506_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.CustomDataSetValue>();
        }
        private object Activate_507_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.CustomDataSetValue>();
        }
        private object Activate_508_CustomDataSetValue()
        {
            return new global::BrilaTro.API.CustomDataSetValue();
        }
        private object Activate_515_ResultDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.ResultDataTypeViewModel();
        }
        private object Activate_516_AddressDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.AddressDataTypeViewModel();
        }
        private object Activate_517_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.AddressOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_518_AddressOptions()
        {
            return new global::DorsaFen.AddressOptions();
        }
        private object Activate_519_BooleanDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BooleanDataTypeViewModel();
        }
        private object Activate_520_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.BooleanOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_521_BooleanOptions()
        {
            return new global::DorsaFen.BooleanOptions();
        }
        private object Activate_522_CountryDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.CountryDataTypeViewModel();
        }
        private object Activate_523_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.CountryOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_524_CountryOptions()
        {
            return new global::DorsaFen.CountryOptions();
        }
        private object Activate_525_CurrencyDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.CurrencyDataTypeViewModel();
        }
        private object Activate_526_NumberFormatDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.NumberFormatDataTypeViewModel<global::DorsaFen.CurrencyOptions>();
        }
        private object Activate_527_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.CurrencyOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_528_CurrencyOptions()
        {
            return new global::DorsaFen.CurrencyOptions();
        }
        private object Activate_529_BaseNumericOptions()
        {
            return new global::DorsaFen.BaseNumericOptions();
        }
        private object Activate_530_CultureBasedOptions()
        {
            return new global::DorsaFen.CultureBasedOptions();
        }
        private object Activate_531_DateTimeDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.DateTimeDataTypeViewModel();
        }
        private object Activate_532_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.DateTimeOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_533_DateTimeOptions()
        {
            return new global::DorsaFen.DateTimeOptions();
        }
        private object Activate_534_EmailDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.EmailDataTypeViewModel();
        }
        private object Activate_535_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.EmailOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_536_EmailOptions()
        {
            return new global::DorsaFen.EmailOptions();
        }
        private object Activate_537_EnumDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.EnumDataTypeViewModel();
        }
        private object Activate_538_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.EnumOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_539_EnumOptions()
        {
            return new global::DorsaFen.EnumOptions();
        }
        private object Activate_540_GPSDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.GPSDataTypeViewModel();
        }
        private object Activate_541_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.GPSOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_542_GPSOptions()
        {
            return new global::DorsaFen.GPSOptions();
        }
        private object Activate_543_IDNoDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.IDNoDataTypeViewModel();
        }
        private object Activate_544_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.IDNoOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_545_IDNoOptions()
        {
            return new global::DorsaFen.IDNoOptions();
        }
        private object Activate_546_NoneDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.NoneDataTypeViewModel();
        }
        private object Activate_547_NumericDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.NumericDataTypeViewModel();
        }
        private object Activate_548_NumberFormatDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.NumberFormatDataTypeViewModel<global::DorsaFen.NumericOptions>();
        }
        private object Activate_549_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.NumericOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_550_NumericOptions()
        {
            return new global::DorsaFen.NumericOptions();
        }
        private object Activate_551_PasswordDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.PasswordDataTypeViewModel();
        }
        private object Activate_552_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.PasswordOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_553_PasswordOptions()
        {
            return new global::DorsaFen.PasswordOptions();
        }
        private object Activate_554_PictureDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.PictureDataTypeViewModel();
        }
        private object Activate_555_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.PictureOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_556_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::System.Double>();
        }
        private object Activate_557_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::System.Double>();
        }
        private object Activate_558_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DorsaFen.KeyValueCheckPair<string, global::System.Byte[]>>();
        }
        private object Activate_559_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::DorsaFen.KeyValueCheckPair<string, global::System.Byte[]>>();
        }
        private object Activate_560_KeyValueCheckPair()
        {
            return new global::DorsaFen.KeyValueCheckPair<string, global::System.Byte[]>();
        }
        private object Activate_561_PictureOptions()
        {
            return new global::DorsaFen.PictureOptions();
        }
        private object Activate_562_ServiceDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.ServiceDataTypeViewModel();
        }
        private object Activate_563_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.ServiceOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_564_ServiceOptions()
        {
            return new global::DorsaFen.ServiceOptions();
        }
        private object Activate_565_ServiceTypeDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.ServiceTypeDataTypeViewModel();
        }
        private object Activate_566_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.ServiceTypeOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_567_ServiceTypeOptions()
        {
            return new global::DorsaFen.ServiceTypeOptions();
        }
        private object Activate_568_StringDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.StringDataTypeViewModel();
        }
        private object Activate_569_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.StringOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_570_StringOptions()
        {
            return new global::DorsaFen.StringOptions();
        }
        private object Activate_571_SystemDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel();
        }
        private object Activate_572_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.SystemOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_573_SystemOptions()
        {
            return new global::DorsaFen.SystemOptions();
        }
        private object Activate_574_TelephoneNoDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel();
        }
        private object Activate_575_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.TelephoneOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_576_TelephoneOptions()
        {
            return new global::DorsaFen.TelephoneOptions();
        }
        private object Activate_577_TimeSpanDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel();
        }
        private object Activate_578_BaseDataTypeViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.TimeSpanOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
        private object Activate_579_TimeSpanOptions()
        {
            return new global::DorsaFen.TimeSpanOptions();
        }
        private object Activate_580_AnalysisNavigation()
        {
            return new global::BrilaTro.UI.ViewModels.AnalysisNavigation();
        }
        private object Activate_581_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DocumentParameterViewModel>();
        }
        private object Activate_582_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DocumentParameterViewModel>();
        }
        private object Activate_583_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.VerificationViewModel>();
        }
        private object Activate_584_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.VerificationViewModel>();
        }
        private object Activate_585_FieldInfoHierarchy()
        {
            return new global::BrilaTro.UI.Models.FieldInfoHierarchy();
        }
        private object Activate_586_Hierarchy()
        {
            return new global::DorsaFen.Hierarchy<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.Models.FieldInfoRec>();
        }
    }
}


#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 618
#pragma warning restore 612
#pragma warning restore 414
#pragma warning restore 169
