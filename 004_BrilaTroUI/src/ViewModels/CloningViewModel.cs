/*
 * Holds the choices for a cloning panel: a fixed list of three clone options, an optional
 * interval, and source and destination services and projects. Most setters notify through
 * SetProperty. The options getter also resets the selected category, so any read of CloneOptions
 * sets the selection back to its first entry.
 */
using BrilaTro.API;
using BrilaTro.API.Util;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Windows.Management.Policies;

namespace BrilaTro.UI.ViewModels;
public partial class CloningViewModel:BasePanelViewModel<ProjectParameter>
{
    #region BaseDataViewModel Data Members

    /// <summary>
    /// Replaced with a new list on every read of CloneOptions; it keeps no state between reads.
    /// </summary>
    private List<string>? _CloneOptions;

    public List<string> CloneOptions
    {
        get
        {
            _CloneOptions = new();
            _CloneOptions.Add("Clone Project");
            _CloneOptions.Add("Refresh Project");
            _CloneOptions.Add("Replicate to new Project");

            // This side effect runs on each read, so a re-read by a binding replaces any option
            // the user chose with "Clone Project".
            SelectedOptionCategory = _CloneOptions[0];
            return _CloneOptions;
        }
    }

    public TimeSpan? CloningInterval
    {
        get;
        set => SetProperty(ref field, value);
    }

    /// <summary>
    /// Uses only the Days component: an interval of 2 days 20 hours gives 2, and a null interval
    /// gives null.
    /// </summary>
    public int? IntervalDays => CloningInterval?.Days;


    public ParameterDefViewModel? SrcService
    {
        get => field;
        set
        {
            SetProperty(ref field, value);
            // Also notifies Components so its bindings re-read, even when SetProperty found the
            // value unchanged.
            NotifyPropertyChanged(nameof(Components));
        }
    }

    public ProjectViewModel? DestProject
    {
        get;
        set => SetProperty(ref field, value);
    }

    public ProjectViewModel? NewDestProject
    {
        get;
        set => SetProperty(ref field, value);
    }

    public ParameterDefViewModel? DestService
    {
        get;
        set => SetProperty(ref field, value);
    }

    public ParameterDefViewModel? NewDestService
    {
        get;
        set => SetProperty(ref field, value);
    }

    public string? SelectedOptionCategory
    {
        get;
        set => SetProperty(ref field, value);



    }

    
    #endregion



}
