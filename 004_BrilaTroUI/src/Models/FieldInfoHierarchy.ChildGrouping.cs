/*
 * Groups the non-deleted fields of one layout in a field hierarchy into entries keyed by a child
 * id list and a page index. Each field is checked against groups already built for the pages of
 * its grandchildren, using GetChildPdIds and GetIdsMatch. Groups form in field order, so which
 * field arrives first shapes the keys.
 */
using BrilaTro.Common;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;


namespace BrilaTro.UI.Models
{
    public partial class FieldInfoHierarchy : DorsaFen.Hierarchy<FieldInfoHierarchy, FieldInfoRec>, IAsyncDisposable
    {
        private static List<(List<int> ChildPdIds, int? PageIndex, List<FieldInfoHierarchy> Field)> GetChildPdGrouping2(FieldInfoHierarchy field, Layout layout, bool isRoot = true)
        {
            List<FieldInfoHierarchy> allFields = field.All((f, i, d) => (f.Rec.Layout == layout) && !f.Rec.IsDeleted).ToList();

            // At the root call with more than one page-layout field, part-definition fields are
            // kept only when their value is 0; access-time and other definitions pass.
            if (((layout == Layout.Page) && (allFields.Count > 1)) && isRoot)
            {
                allFields = allFields.Where(c => c.Rec.Parameter.ParamDef?.Name == FieldNames.AccessTime ||
                                                            (c.Rec.Parameter.ParamDef.Id == AppConstants.Defaults.PdFieldPart &&
                                                            (int)c.Rec.Parameter.Value == 0) ||
                                                            (c.Rec.Parameter.ParamDef.Id != AppConstants.Defaults.PdFieldPart)).ToList();
            }

            var childPdIds = new List<(List<int> ChildPdIds, int? PageIndex, List<FieldInfoHierarchy> Field)>();

            foreach (FieldInfoHierarchy field1 in allFields)
            {
                bool found = false;
                var fieldPdIds = GetChildPdIds(field1, field1.Rec.PageIndex);
                
                var fieldPages = field1.Children
                    ?.SelectMany(c => c.Children?.Select(r => r.Rec?.PageIndex))
                    .Where(c => c.HasValue)
                    .Distinct();

                // A field whose grandchildren have no page index gets its own group with a null
                // page, which later fields never join because fieldPages holds only non-null
                // pages.
                if (fieldPages.Count() == 0)
                {
                    childPdIds.Add((fieldPdIds, null, new List<FieldInfoHierarchy> { field1 }));
                            continue;
                }

                foreach (var match in childPdIds)
                {
                    // This compares against the pages of the field's grandchildren.
                    if (fieldPages.Contains(match.PageIndex))
                    {
                        // GetIdsMatch is tried in both argument orders; if only the reverse
                        // matches, the group is re-keyed with this field's ids but keeps its
                        // shared field list.
                        if (GetIdsMatch(match.ChildPdIds, fieldPdIds))
                        {
                            match.Field.Add(field1);
                            found = true;
                        }
                        else if (GetIdsMatch(fieldPdIds, match.ChildPdIds))
                        {
                            childPdIds.Remove(match);
                            match.Field.Add(field1);
                            childPdIds.Add((fieldPdIds, match.PageIndex, match.Field));
                            found = true;
                        }

                        // Breaking right after the Remove and Add is required, since continuing
                        // the foreach over the changed list would throw.
                        if (found)
                            break;
                    }
                }

                if (!found)
                {
                    // An unmatched field starts one new group per distinct grandchild page, each
                    // with its own list.
                    foreach (int? page in fieldPages)
                        childPdIds.Add((fieldPdIds, page, new List<FieldInfoHierarchy> { field1 }));
                }

            }

            return childPdIds;
        }


    }
}
