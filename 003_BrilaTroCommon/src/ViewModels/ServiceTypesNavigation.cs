/*
 * Project-level navigation parameter that carries an engine filter, a dependent parameter
 * definition, info text and an optional list of service types.
 */
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class ServiceTypesNavigation : BaseProjectNavigation
{
    public string? EngineFilter { get; set; }

    public ParameterDefViewModel? DependentService;

    public string? Info;

    public ObservableCollection<ServiceTypeViewModel?>? ServiceTypes { get; set; }
}
