using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Tests.API;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Field definitions (jobs 22 and 23): the definition editor lists the verification services
/// linked in its option from the portal, and its conditions start from the documented default;
/// the service's definition tree marks only the definitions that really move.
/// </summary>
[Collection("Portal services")]
public class ParamDefTests
{
    [Fact]
    public async Task LinkedVerificationServices_AreFetched_AndOnesThePortalRejectsAreLeftOut()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/Get", 200, "{\"Id\":11,\"Name\":\"Address check\"}");
        await PortalServices.UseAsync(portal);

        var vm = new ParamDefViewModel { NavigationParameter = new ParamDefNavigation() };
        var option = new BaseOption();
        option.Services.Add(new Service { Id = 11 });
        await vm.LoadVerificationservicesAsync(option);

        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/ParamDef/Get?id=11");
        var linked = Assert.Single(vm.VerificationServices);
        Assert.Equal("Address check", linked.PD.Name);

        portal.Map("/api/ParamDef/Get", 500, "");
        await vm.LoadVerificationservicesAsync(option);
        Assert.Empty(vm.VerificationServices);
    }

    [Fact]
    public async Task NewCondition_ExcludesNothingOfTheCurrentUsage_AndInitReplacesTheOldOnes()
    {
        using var portal = new LocalPortal();
        await PortalServices.UseAsync(portal);
        var vm = new ParamDefViewModel();
        vm.Option.Conditions = new Conditions();
        vm.Option.Conditions.Filters.Add(new RuleFilter());

        await vm.AddConditionCommand.ExecuteAsync(null);
        var added = vm.Option.Conditions.Filters.Last();
        Assert.Equal(2, vm.Option.Conditions.Filters.Count);
        Assert.Equal(ConditionOprator.NotContains, added.Operator);
        Assert.Equal(ConditionType.Include, added.Type);
        Assert.Empty(added.Statuses);
        Assert.Equal(new[] { (int)UsageType.Current }, added.Types);

        await vm.InitConditionsCommand.ExecuteAsync(null);
        Assert.Single(vm.Option.Conditions.Filters);
    }

    [Fact]
    public async Task Reparenting_MarksOnlyTheDefinitionsThatMove()
    {
        using var portal = new LocalPortal();
        await PortalServices.UseAsync(portal);
        var vm = new ParamDefsViewModel { NavigationParameter = new BrilaTro.Common.ViewModels.BaseParamDefNavigation() };
        var stays = new ParameterDefViewModel { Id = 1, ParentId = 5 };
        var moves = new ParameterDefViewModel { Id = 2, ParentId = 4 };
        stays.EditableValueState = EditableState.Unset;
        moves.EditableValueState = EditableState.Unset;

        vm.UpdatePDParent(new() { stays, moves }, 5);

        Assert.Equal(5, moves.ParentId);
        Assert.True(moves.EditableValueState.HasFlag(EditableState.Updated));
        Assert.False(stays.EditableValueState.HasFlag(EditableState.Updated));
        Assert.True(vm.UnsavedChanges);
    }
}
