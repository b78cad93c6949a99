/*
 * Converts the records of a CustomDataSet into ExpandoObject rows that can be bound and edited,
 * then writes those rows back into the dataset or flattens them into a DataTable.
 * GenerateDataTableFromDataSet builds one row per record through CreateRecord and then pads the
 * list with placeholder rows from CreateDummyRecord. MergeGeneratedDataTableIntoDataSet and
 * CreateDataTableFromDynamicDataTable read the rows back by looking up each definition's Name
 * passed through MakeFieldName, which is the same key the builders used. RenameFieldAsync and
 * RemoveFieldAsync edit those keys in place and mark each changed row Modified.
 */
using BrilaTro.API;
using DorsaFen;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Dynamic;

namespace BrilaTro.Common
{
    public static class TypeBuilderExtensions
    {
        /// <summary>
        /// Matches the InternalSystemId member that CreateRecord and CreateDummyRecord write on
        /// every row, and that the merge and DataTable code read back.
        /// </summary>
        public const string SystemIdFieldName = "InternalSystemId";
        public const string KeyValueFieldName = "InternalKeyValue";

        public static ObservableCollection<object> GenerateDataTableFromDataSet(this CustomDataSet dataset, int minRows = 0)
        {
            var items = new ObservableCollection<object>();
            foreach (var rec in dataset.Data)
            {
                items.Add(CreateRecord(dataset, rec));
            }
            // When the dataset has definitions but no records, exactly one placeholder row is
            // added and minRows is ignored. Otherwise the list is padded up to minRows. For
            // example, with minRows 3 and one record, two placeholder rows are added.
            CreateDummyRows(items, dataset, dataset.Definitions.Count > 0 && dataset.Data.Count == 0 ? 1 : minRows);
            return items;
        }

        public static ExpandoObject CreateRecord(CustomDataSet dataset, CustomDataSetRecord rec)
        {
            dynamic expandoObject = new ExpandoObject();
            expandoObject.InternalSystemId = rec.KeyId;
            expandoObject.InternalKeyValue = rec.KeyValue;
            // The state is wrapped in a notifier, so the merge reads it back through .Value and
            // the rename and remove methods combine Modified into it with a bitwise OR.
            expandoObject.EditableValueState = new ExpandoValueNotifier(rec.EditableValueState);
            expandoObject.UX = new ExpandoValueNotifier(rec.UX);
            expandoObject.PlaceHolderText = "";
            expandoObject.IsDummy = false;
            foreach (ParameterDefViewModel field in dataset.Definitions)
            {
                // Background and System fields never become members of the row. Because of that,
                // the merge's ContainsKey check skips them, and their stored values are left
                // untouched.
                if (field.Availability != Availability.Background && field.Availability != Availability.System)
                {
                    string fieldName = field.Name.MakeFieldName();
                    // If the record has no value for this definition, the member is still added,
                    // with a null value. TryAdd keeps the first entry, so a second definition
                    // whose name maps to the same field name is ignored.
                    CustomDataSetValue fv = rec.Values.FirstOrDefault(v => v.DefId == field.Id);
                    string svalue = fv?.Value;
                    try
                    {
                        ((ExpandoObject)expandoObject).TryAdd(fieldName, fv?.Value);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($"Cannot set {fieldName} from [{svalue}].  {ex.Message}", ex);
                    }
                }
            }
            // Registers the description provider for this one instance, so TypeDescriptor queries
            // on the row go through ExpandoObjectTypeDescriptionProvider.
            TypeDescriptor.AddProvider(new ExpandoObjectTypeDescriptionProvider(), (ExpandoObject)expandoObject);
            ExpandoObject expando = (ExpandoObject)expandoObject;
            return expando;
        }
        public static void CreateDummyRows(ObservableCollection<object> data, CustomDataSet dataset, int minRows = 1)
        {
            // The loop starts at the current count, so it adds only the shortfall and does nothing
            // when the list already has minRows rows or more.
            for (int row = data.Count; row < minRows; row++)
            {
                // Each placeholder gets the dataset's KeyDefId as its system id and a new GUID
                // string as its key value. During a merge, that non-empty key is not found, so the
                // placeholder is added as a new record.
                data.Add(CreateDummyRecord(dataset, dataset.KeyDefId, $"{Guid.NewGuid()}"));
            }
        }
        /// <summary>
        /// Unlike CreateRecord, this adds every definition, Background and System included, and
        /// sets each one to an empty string. The row is marked Dummy and carries placeholder text.
        /// </summary>
        public static object CreateDummyRecord(this CustomDataSet dataset, int keyId, string keyValue, bool isSelected = false)
        {
            dynamic expandoObject = new ExpandoObject();
            expandoObject.InternalSystemId = keyId;
            expandoObject.InternalKeyValue = keyValue;
            expandoObject.EditableValueState = new ExpandoValueNotifier(EditableState.Dummy);
            if (isSelected)
            {
                expandoObject.UX = new ExpandoValueNotifier(new UXProperties { IsSelected = true });
            }
            else
            {
                expandoObject.UX = new ExpandoValueNotifier(new UXProperties { });
            }
            expandoObject.PlaceHolderText = "This is a placeholder record which you can ignore or edit.";
            expandoObject.IsDummy = true;
            foreach (ParameterDefViewModel field in dataset.Definitions)
            {
                string fieldName = field.Name.MakeFieldName();
                ((ExpandoObject)expandoObject).TryAdd(fieldName, string.Empty);
            }
            TypeDescriptor.AddProvider(new ExpandoObjectTypeDescriptionProvider(), (ExpandoObject)expandoObject);
            ExpandoObject expando = (ExpandoObject)expandoObject;
            return expando;
        }

        /// <summary>
        /// Rows are matched to records by key and written field by field. Only string values are
        /// stored, and anything else, null included, is stored as an empty string.
        /// </summary>
        public static CustomDataSet MergeGeneratedDataTableIntoDataSet(this CustomDataSet dataset, IEnumerable<dynamic> data)
        {
            // A failure on one record ends the loop and is rethrown; records merged before it stay
            // changed.
            try
            {
                foreach (dynamic rec in data)
                {
                    // A key value that is not a string becomes null. A null or empty key sends the
                    // lookup to the system id instead.
                    string keyValue = rec.InternalKeyValue as string;
                    int keyId = rec.InternalSystemId;
                    CustomDataSetRecord foundRec = null;
                    if (!string.IsNullOrEmpty(keyValue))
                    {
                        foundRec = dataset.FindRecord(keyValue);
                    }
                    else
                    {
                        foundRec = dataset.FindRecord(keyId);
                    }
                    if (foundRec == null)
                    {
                        // A row with no matching record becomes a new record. After an id lookup
                        // that found nothing, this is created with a null or empty key value.
                        foundRec = dataset.CreateRecord(keyValue);
                        dataset.AddRecord(foundRec);
                    }
                    // The state goes through its name as text and back, so the notifier's Value
                    // must format as a valid EditableState name. If it does not, Parse throws and
                    // the outer catch rethrows.
                    foundRec.EditableValueState = Enum.Parse<EditableState>(rec.EditableValueState.Value.ToString());
                    foreach (ParameterDefViewModel field in dataset.Definitions)
                    {
                        // An exception on one field is swallowed and the loop moves on to the next
                        // field, so one bad value leaves the rest of the row intact.
                        try
                        {
                            string fieldName = field.Name.MakeFieldName();
                            // A row that is not a dictionary, such as a non-expando object, skips
                            // every field.
                            var recDict = rec as IDictionary<string, object>;
                            if (recDict == null)
                            {
                                continue;
                            }
                            if (!recDict.ContainsKey(fieldName))
                            {
                                continue;
                            }
                            object val = recDict[fieldName];
                            // Only stored values with a positive Id are counted. When more than
                            // one exists for the definition, each is overwritten directly.
                            // Otherwise the write goes through dataset.SetValue.
                            var dfv = foundRec.Values.Where(cl => cl.DefId == field.Id && cl.Id > 0).ToList();
                            if (dfv.Count > 1)
                            {
                                dfv.ForEach(ev =>
                                {
                                    if (val is string sValue)
                                    {
                                        ev.Value = sValue;
                                    }
                                    else
                                    {
                                        ev.Value = string.Empty;
                                    }
                                });
                            }
                            else
                            {
                                if (val is string sValue)
                                {
                                    dataset.SetValue(foundRec, field.Id, sValue);
                                }
                                else
                                {
                                    dataset.SetValue(foundRec, field.Id, string.Empty);
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return dataset;
        }

        public static DataTable CreateDataTableFromDynamicDataTable(this IEnumerable<dynamic> data, IEnumerable<ParameterDefViewModel> columnDefinitions)
        {
            DataTable dataTable = new DataTable();
            try
            {
                dataTable.Columns.Add("KeyId");
                dataTable.Columns.Add("KeyValue");

                // Columns are named by Label, falling back to Name, while cells are read by
                // MakeFieldName of Name. A repeated column name makes AddRange throw, and the
                // outer catch rethrows it.
                dataTable.Columns.AddRange(columnDefinitions.ToList().ConvertAll(c => new DataColumn(c.Label ?? c.Name)).ToArray());
                foreach (dynamic rec in data)
                {
                    string keyValue = rec.InternalKeyValue as string;
                    // If InternalSystemId is not convertible to int, this throws and the outer
                    // catch rethrows it.
                    int keyId = rec.InternalSystemId;
                    // Cells that are skipped below are left as DBNull, and the row is still added.
                    DataRow newRow = dataTable.NewRow();
                    newRow["KeyId"] = keyId;
                    newRow["KeyValue"] = keyValue;
                    foreach (ParameterDefViewModel field in columnDefinitions)
                    {
                        try
                        {
                            string fieldName = field.Name.MakeFieldName();
                            var recDict = rec as IDictionary<string, object>;
                            if (recDict == null)
                            {
                                continue;
                            }
                            if (!recDict.ContainsKey(fieldName))
                            {
                                continue;
                            }
                            object val = recDict[fieldName];
                            if (val is string sValue)
                            {
                                // The cell is addressed by the same Label-or-Name rule used to
                                // create the column. Non-string values, such as an int 5, are
                                // written as an empty string.
                                newRow[field.Label ?? field.Name] = sValue;
                            }
                            else
                            {
                                newRow[field.Label ?? field.Name] = string.Empty;
                            }
                        }
                        catch { }
                    }
                    dataTable.Rows.Add(newRow);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return dataTable;
        }

        public static void RenameField(IEnumerable<dynamic> data, string newFieldName, string oldFieldName)
        {
            RenameFieldAsync(data, newFieldName, oldFieldName);
        }

        /// <summary>
        /// Each row's value moves from the old key to the new key, and a missing old key yields
        /// null. The row is marked Modified and its placeholder text is cleared.
        /// </summary>
        public static async Task RenameFieldAsync(this IEnumerable<dynamic> data, string newFieldName, string oldFieldName)
        {
            await foreach (var i in data.ToAsyncEnumerable())
            {
                var record = i;
                (record as ExpandoObject).Remove(oldFieldName, out object oldvalue);
                (record as ExpandoObject).TryAdd(newFieldName, oldvalue);
                // The OR keeps any state already set, such as Dummy, and adds Modified.
                record.EditableValueState.Value |= EditableState.Modified;
                record.PlaceHolderText = string.Empty;
            }
        }

        public static void RemoveField(IEnumerable<dynamic> data, string fieldName)
        {
            RemoveFieldAsync(data, fieldName);
        }
        public static async Task RemoveFieldAsync(this IEnumerable<dynamic> data, string fieldName)
        {
            await foreach (var i in data.ToAsyncEnumerable())
            {
                var record = i;
                // Rows that are not ExpandoObject are skipped and are not marked Modified.
                if (!(record is ExpandoObject expando))
                {
                    continue;
                }
                expando.Remove(fieldName, out var rv);
                // The row is marked Modified even when it had no member by that name.
                record.EditableValueState.Value |= EditableState.Modified;
            }
        }
    }
}
