/*
 * Holds the state for editing notification options. Header and SelectedSetting notify their
 * bindings. The commands, option, area, area-to-events map and checkable event list are plain
 * properties. The empty constructor leaves all of them unset until a caller assigns them.
 */
using BrilaTro.API;
using BrilaTro.Core.Models;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI.Extensions;
using DorsaFen;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.ViewModels;
public partial class NotificationOptionViewModel : BaseGenericViewModel
{
    #region Public Properties
    public RelayCommand? AddCommand { get; set; }

    public RelayCommand<NotificationSetting>? RemoveCommand { get; set; }

    public string Header
	{
		get => field;
        set => SetProperty(ref field, value);
    }

    public NotificationSetting SelectedSetting
    {
        get => field;
        set => SetProperty(ref field, value);
    }

    public NotificationOption Option { get; set; }
    public NotificationArea Area { get; set; } 
    /// <summary>
    /// Each area maps to an observable collection, so views bound to one area's events see
    /// additions and removals.
    /// </summary>
    public Dictionary<NotificationArea, ObservableCollection<NotificationEvent>> Map
    {
        get; set;
    }
    public List<KeyValueCheckPair<NotificationEvent, string>> Events
	{
		get; set;
	}
	#endregion

	#region Constructors
	/// <summary>
	/// Reference-typed properties stay null after construction until assigned.
	/// </summary>
	public NotificationOptionViewModel()
	{
	} 
	#endregion
}
