/*
 * Checks that ExportViewModel.BuildDocumentParameters turns flat extraction rows into a tree by
 * following ParentParamId, leaving out definitions not available for export, and that GetDocParam
 * finds a node in that tree by its definition id.
 */
using System.Collections.Generic;
using System.Linq;
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Rules behind the export of extraction results (job 34): the parameter tree built from flat extraction rows.
/// </summary>
public class ExportRulesTests
{
    [Fact]
    public void DocumentParameters_FollowParentParamIds_AndLeaveOutDefinitionsNotAvailableForExport()
    {
        // Definition 12 is Private; the other two have export availabilities.
        var defs = new List<ParameterDefViewModel>
        {
            new() { Id = 10, Name = "Invoice", Availability = Availability.ExportedForAll },
            new() { Id = 11, Name = "Total", Availability = Availability.AvailableForExport },
            new() { Id = 12, Name = "Internal", Availability = Availability.Private },
        };
        // Id is the definition id and ParamId the row's own id; rows 101 and 102 name 100 as their
        // parent.
        var extractions = new List<DocumentExtraction>
        {
            new() { DocumentId = 7, Id = 10, ParamId = 100, Name = "Invoice" },
            new() { DocumentId = 7, Id = 11, ParamId = 101, ParentParamId = 100, Name = "Total", Value = "42.50", Confidence = 0.9f },
            new() { DocumentId = 7, Id = 12, ParamId = 102, ParentParamId = 100, Name = "Internal", Value = "x" },
        };
        // The roots are the rows with no parent.
        var topLevel = extractions.Where(e => e.ParentParamId == null).ToList();

        var tree = ExportViewModel.BuildDocumentParameters(extractions, topLevel, defs);

        var root = Assert.Single(tree);
        Assert.Equal(100, root.Id);
        // A node takes the row's ParamId as its Id and the row's definition id as its ParamDefId.
        Assert.Equal(10, root.ParamDefId);
        var child = Assert.Single(root.Children);
        Assert.Equal(101, child.Id);
        Assert.Equal(100, child.ParentId);
        Assert.Equal("42.50", child.Value);
        // The extracted value comes with one verification, whose status is Accepted.
        Assert.Equal(VerificationStatus.Accepted, child.Verifications.Single().Status);

        Assert.Same(child, ExportViewModel.GetDocParam(tree, 11));
        // Row 102 belongs to the private definition and is left out of the tree, so looking up
        // definition 12 gives null.
        Assert.Null(ExportViewModel.GetDocParam(tree, 12));
    }
}
