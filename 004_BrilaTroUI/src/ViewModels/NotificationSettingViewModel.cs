/*
 * Holds the state for editing a single notification setting, with its checkable events and chosen
 * contacts. It gets a navigation parameter type through its base class. Every property is a plain
 * auto-property, so none raises change notifications. Callers assign the commands and collections.
 */
using BrilaTro.API;
using BrilaTro.Core.Extensions;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI.Controls;
using DorsaFen;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.ViewModels;
public partial class NotificationSettingViewModel: CoreViewModel<NotificationSettingNavigationParameter>
{
    #region Public Properties

    public RelayCommand? AddButtonCommand { get; set; }

    public RelayCommand<NotificationSetting>? RemoveButtonCommand { get; set; }

    public NotificationSetting Setting
    {
        get; set;
    }

    public List<KeyValueCheckPair<NotificationEvent, string>> Events
	{
		get; set;
	}

	public ObservableCollection<ContactViewModel> SelectedContacts
	{
		get; set;
	}

    /// <summary>
    /// A flag that is set from outside; nothing here reads or changes it.
    /// </summary>
    public bool SelectedContactsAccepted
    {
        get; set;
    }
    #endregion

    #region Constructors
    public NotificationSettingViewModel()
    {
    }
    #endregion
}
