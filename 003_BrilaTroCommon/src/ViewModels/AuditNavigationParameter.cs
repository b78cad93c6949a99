/*
 * Carries audit screen filters when navigating. Group, entity, entity id and access type filters
 * are optional observable properties, and every constructor also sets the inherited FilterStart
 * and FilterEnd to a default date window.
 */
using System;
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public partial class AuditNavigationParameter : BaseNavigationParameter
{
    [ObservableProperty]
    private int? _groupIdFilter;
    [ObservableProperty]
    private AuditEntity? _entityFilter;
    [ObservableProperty]
    private int? _entityIdFilter;
    [ObservableProperty]
    private AuditAccessType? _accessTypeFilter;

    public AuditNavigationParameter() : base()
    {
        InitDateFilter();
    }

    public AuditNavigationParameter(string userId) : base(userId)
    {
        InitDateFilter();
    }

    public AuditNavigationParameter(string userId, int? groupId, AuditEntity? entity, int? entityId) : base(userId)
    {
        GroupIdFilter = groupId;
        EntityFilter = entity;
        EntityIdFilter = entityId;
        InitDateFilter();
    }

    private void InitDateFilter()
    {
        // FilterStart becomes midnight UTC three days before now, and FilterEnd is
        // Utilities.EndOfTheDay of the current UTC time. For example, when called at 14:00 UTC on
        // day D, the start is day D-3 at 00:00.
        var dateTime = DateTime.UtcNow;
        dateTime = dateTime.AddDays(-3);
        FilterStart = dateTime.Date;
        FilterEnd = Utilities.EndOfTheDay(DateTime.UtcNow);
    }
}
