using System.Collections.Generic;
using System.Collections.ObjectModel;
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using ApiVerification = BrilaTro.API.VerificationViewModel;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Job 31 (verification studio): the studio sizes new table rows and columns after the fields already on the page
/// (DocumentVerificationViewModel.GetParameterHeight/Width), read from the box of each parameter's last verification.
/// </summary>
public class VerificationStudioTests
{
    static DocumentParameterViewModel Param(string page, GroupingType grouping, double top, double bottom, double right) => new()
    {
        ParamDef = new ParameterDefViewModel { Grouping = grouping },
        Verifications = new ObservableCollection<ApiVerification>
        {
            new() { Id = 1, Box = $"[{{\"PageIndex\":\"{page}\",\"Rect\":{{\"Top\":{top},\"Left\":0,\"Bottom\":{bottom},\"Right\":{right}}}}}]" },
        },
    };

    [Fact]
    public void FieldSize_IsTheFirstBlockOfTheGroupingOnThatPage_InPageUnits()
    {
        var parameters = new List<DocumentParameterViewModel>
        {
            Param("0", GroupingType.Table, 0, 500, 900),
            Param("1", GroupingType.Row, 0, 40, 900),
            Param("1", GroupingType.Table, 100, 400, 600),
            Param("1", GroupingType.Table, 0, 10, 10),
        };

        // The block is stored in image pixels; scale 2 gives page units.
        Assert.Equal(150, DocumentVerificationViewModel.GetParameterHeight(parameters, 1, GroupingType.Table, 2));
        Assert.Equal(300, DocumentVerificationViewModel.GetParameterWidth(parameters, 1, GroupingType.Table, 2));
        // No field of the grouping on the page: no size, rather than zero.
        Assert.Null(DocumentVerificationViewModel.GetParameterHeight(parameters, 2, GroupingType.Table));
        Assert.Null(DocumentVerificationViewModel.GetParameterWidth(null, 1, GroupingType.Table));
    }
}
