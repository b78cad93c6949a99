using BrilaTro.API;
using BrilaTro.DAL.Models;
using BrilaTro.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaTro.Modules;

/// <summary>
/// Contract handed to add-in processing modules. Most lookups return a nullable result or a list,
/// so callers should be ready for null or an empty list rather than an exception. Many overloads
/// come in pairs: one takes the entity and one takes its int id, and both should behave the same.
/// </summary>
public interface IBaseModule
{
    // Project related
    IProject? Project { get; }
    /// <summary>
    /// Current service definition, nullable because a module may run with no service resolved. It
    /// is the same value that GetService returns.
    /// </summary>
    IParameterDef? Service { get; }
    /// <summary>
    /// Kept only so older modules still compile. Without the error flag, using it only raises a
    /// compiler warning. New code should read Service instead.
    /// </summary>
    [Obsolete("Use service")]
    IParameterDef? ServiceTypePD { get; }
    /// <summary>
    /// Non-nullable int, unlike the other project members. The CreateParameterDef and
    /// UpdateParameterDef overloads take an int stl argument of the same kind.
    /// </summary>
    int Stl { get; }
    /// <summary>
    /// Nullable, so a project with no root setting yields null here rather than a default object.
    /// </summary>
    IParameterDef? RootSetting { get; }

    /// <summary>
    /// Get project
    /// </summary>
    /// <returns>Project</returns>
    IProject? GetProject();

    /// <summary>
    /// Get current service
    /// </summary>
    /// <returns>Service</returns>
    IParameterDef? GetService();

    /// <summary>
    /// Finds the closest match for the value the underlying stdValues of the classification service
    /// </summary>
    /// <param name="value">The value to match</param>
    /// <param name="stdvalues">Standard values - divided by | { } or ,</param>
    /// <returns>Tuple containing the actual  value, similarity. If no similarity found - returns "Other"</returns>
    (string, float?, float?)? GetBestOption(string value, List<string> data, bool ignoreCase = true);
    (T, float?, float?)? GetBestOption<T>(string value, List<T> data, Func<T, string> getValue, bool ignoreCase = true);

    // Project classes
    /// <summary>
    /// Get a class within a classification service
    /// </summary>
    /// <param name="classId">class id</param>
    /// <returns>Class</returns>
    IClasses? GetClass(int classId);
    /// <summary>
    /// Get the lists of classes within a classification service
    /// </summary>
    /// <param name="project">Project</param>
    /// <returns>List of classes</returns>
    List<IClasses> GetClasses(IProject project);
    /// <summary>
    /// Get the lists of classes within a classification service
    /// </summary>
    /// <param name="projectId">Project id</param>
    /// <returns>List of classes</returns>
    List<IClasses> GetClasses(int projectId);
    /// <summary>
    /// Name lookup by similarity. A match scoring below minConfidence (0.8 unless given) is not
    /// accepted, so null can come back even when a similar name exists. A null lookup leaves the
    /// choice of matching method to the implementation.
    /// </summary>
    IClasses? FindClassByName(int projectId, string name, DictionaryLookupMethod? lookup = null, float minConfidence =0.8f);

    /// <summary>
    /// Get document child documents
    /// </summary>
    /// <param name="doc">Parent/master document</param>
    /// <param name="usage">Usage type</param>
    /// <param name="statuses">Optionally filter by workflow status</param>
    /// <returns>List of child documents or empty if none found</returns>
    List<IDocument> GetChildDocuments(IDocument doc, UsageType? usage, List<DocumentStatus> statuses);
    /// <summary>
    /// Get document child documents
    /// </summary>
    /// <param name="doc">Parent/master document</param>
    /// <param name="serviceId">Restrict only to specific services</param>
    /// <param name="statuses">Optionally filter by workflow status</param>
    /// <returns>List of child documents or empty if none found</returns>
    List<IDocument> GetChildDocuments(IDocument doc, int serviceId, UsageType? usage, List<DocumentStatus> statuses);
    /// <summary>
    /// Get underlying files for document
    /// </summary>
    /// <param name="doc">Document to get underlying files</param>
    /// <param name="type">Filter by type (Source, Ocr, Output etc)</param>
    /// <returns>List of associated file handles or empty if none found</returns>
    List<IDocumentData> GetDocumentData(IDocument doc, List<DocumentDataType?> types);

    /// <summary>
    /// Get the master document that the given document processing originated from 
    /// </summary>
    /// <param name="doc">The child document document</param>
    /// <returns>The master document or <param name="doc"/> if no master</returns>
    IDocument GetDocumentMaster(IDocument doc);
    /// <summary>
    /// Set status on the given document
    /// </summary>
    /// <param name="doc">The doc to set status on</param>
    /// <param name="status">Workflow status to set</param>
    /// <param name="comment">Appropriate comment accompanying the status - concatenated to existing comment</param>
    /// <param name="result">Appropriate result accompanying the status - concanetated to existing result</param>
    /// <param name="appendComment">Optionall append comment</param>
    /// <param name="appendResult">Optionally append result</param>
    /// <param name="setMasterAlso">Also set the master document to the same status</param>
    /// <returns>The document</returns>
    IDocument SetDocumentStatus(IDocument doc, DocumentStatus status, string? comment, string? result, bool appendComment = true, bool appendResult = true, bool setMasterAlso = true);

    /// <summary>
    /// Copy document to another service - to be processed
    /// </summary>
    /// <param name="doc">The doc to copy</param>
    /// <param name="stpdId">The service parameter definition id to assign to the document</param>
    /// <param name="status">Workflow status to set</param>
    /// <param name="usage">The usage type: A new child document record is created with the document details as well as the associated underlying files.</param>
    /// <param name="categoryId">The categrory to assign to the document (only valid if <param name="usage"/> is not specified</param>
    /// <param name="resetCategory">Reset category if not assigned</param>
    /// <returns>The document copy</returns>
    IDocument CopyDocument(IDocument doc, int stpdId, DocumentStatus status, UsageType usage, int? categoryId = null, bool? resetCategory = null);

    /// <summary>
    /// Move document to another service - to be processed
    /// </summary>
    /// <param name="doc">The doc to move</param>
    /// <param name="stpdId">The service parameter definition id to assign to the document</param>
    /// <param name="status">Workflow status to set</param>
    /// <param name="usage">The usage type: A new document record is created with the document details but the associated underlying files are moved to it</param>
    /// <param name="categoryId">The categrory to assign to the document (only valid if <param name="usage"/> is not specified</param>
    /// <param name="resetCategory">Reset category if not assigned</param>
    /// <returns>The moved document</returns>
    IDocument MoveDocument(IDocument doc, int stpdId, DocumentStatus status, UsageType usage, int? categoryId = null, bool? resetCategory = null);

    /// <summary>
    /// Clone document for training - the trained data is now associated with the parameters of the trained document
    /// </summary>
    /// <param name="doc">The source document to clone</param>
    /// <returns>The cloned document</returns>
    IDocument CloneDocumentForTraining(IDocument doc);

    /// <summary>
    /// Check if document is already in training box - the trained data is now associated with the parameters of the trained document
    /// </summary>
    /// <param name="doc">The source document</param>
    /// <returns>True, if document is already in training box</returns>
    bool CheckIfDocumentAlreadyInTrainingBox(IDocument doc);
    /// <summary>
    /// Get parent service for current service
    /// </summary>
    /// <returns>Parent service</returns>
    IParameterDef? GetParentService();
    /// <summary>
    /// Get parent service for service :id
    /// </summary>
    /// <returns>Parent service</returns>
    IParameterDef? GetParentService(int id);
    /// <summary>
    /// Lookup by id. Null means no definition has that id, so check the result before dereferencing
    /// it.
    /// </summary>
    IParameterDef? FindParameterDef(int id);
    /// <summary>
    /// Find parameter definition
    /// </summary>
    /// <param name="id">Parameter id</param>
    /// <returns>Named parameter or null if not found</returns>
    IParameterDef? FindParameterDef(string name, int? parentId = null, int? classId = null, List<ParameterDefinitionCategory?>? categories = null, List<GroupingType?>? grouping = null, List<API.ValueType?>? vtypes = null);
    /// <summary>
    /// Find parameter definition in service tree
    /// </summary>
    /// <param name="id">Parameter id</param>
    /// <returns>Named parameter or null if not found</returns>
    IParameterDef? FindParameterDef(string name, int stpdId, int? parentId = null, int? classId = null, List<ParameterDefinitionCategory?> ?categories = null, List<GroupingType?>? grouping = null, List<API.ValueType?>? vtypes = null);
    /// <summary>
    /// Creates a definition from a prepared object. The result is nullable, so creation can come
    /// back empty, and callers should use the returned object rather than the one they passed in.
    /// </summary>
    IParameterDef? CreateParameterDef(IParameterDef def);
    /// <summary>
    /// Field-by-field form of the create above. name, stl, valueType, valuetypeName, status and
    /// requiredOption are required; parentId and classId may be null to leave the definition
    /// unattached.
    /// </summary>
    IParameterDef? CreateParameterDef(string name, int? parentId, int? classId, int stl, API.ValueType valueType, string valuetypeName, ParameterDefinitionStatus status, RequiredOption requiredOption, ParameterDefinitionCategory? category, GroupingType? grouping, Availability? availability, string? defaultValue, string? info, string? label, string? description);
    /// <summary>
    /// Update counterpart of CreateParameterDef. Null comes back when the update yields nothing, so
    /// keep the returned instance.
    /// </summary>
    IParameterDef? UpdateParameterDef(IParameterDef def);
    /// <summary>
    /// Field-by-field update that addresses the definition by pdId. All fields are passed, so
    /// values left out are sent as given rather than skipped.
    /// </summary>
    IParameterDef? UpdateParameterDef(int pdId, string name, int? parentId, int? classId, int stl, API.ValueType valueType, string valuetypeName, ParameterDefinitionStatus status, RequiredOption requiredOption, ParameterDefinitionCategory? category, GroupingType? grouping, Availability? availability, string? defaultValue, string? info, string? label, string? description);
    /// <summary>
    /// Returns a bool success flag instead of throwing, so check it.
    /// </summary>
    bool DeleteParameterDef(IParameterDef def);
    /// <summary>
    /// Batch form. A single bool covers the whole list, so a false result does not say which
    /// definition failed.
    /// </summary>
    bool DeleteParameterDef(List<IParameterDef> defs);
    /// <summary>
    /// Get setting
    /// </summary>
    /// <param name="name">Setting name</param>
    /// <returns>The setting or null if not found</returns>
    IParameterDef? FindSetting(string name);
    /// <summary>
    /// Get setting
    /// </summary>
    /// <param name="setting">Parent setting parameter definition</param>
    /// <param name="name">Setting name</param>
    /// <returns>The setting or null if not found</returns>
    IParameterDef? FindSetting(IParameterDef stpd, string name, int? parentId);
    /// <summary>
    /// Save a new parameter value
    /// </summary>
    /// <typeparam name="T">Type of parameter</typeparam>
    /// <param name="doc">Document</param>
    /// <param name="pd">Parameter definition</param>
    /// <param name="value">value</param>
    /// <param name="index">optional index - used as the row index of a table column or the group index for those parameters that belong to the same logical group</param>
    /// <param name="parentId">Id  of parent that specifies the group that the parameter belongs to in order to identify groups of parameters that are repeated - such as a person's information</param>
    /// <param name="byte[]">Optional data that the parameter can store - such as an image that can be renedered alongside the parameter text if required </param>
    /// <returns>Newly created parameter record</returns>
    IDocumentParameter? CreateParameter<T>(IDocument doc, IParameterDef pd, T value, int? index = null, int? parentId = null, byte[]? data = null, bool saveChanges = true);
    /// <summary>
    /// Id-based form of CreateParameter. saveChanges defaults to true, so each call commits on its
    /// own. Pass false when creating many parameters, then call SaveChanges once.
    /// </summary>
    IDocumentParameter? CreateParameter<T>(int docId, int pdId, T value, int? index = null, int? parentId = null, byte[]? data = null, bool saveChanges = true);
    /// <summary>
    /// Takes the parent as a parameter object instead of a parentId, so the group is taken from an
    /// existing record. As with the other overloads, saveChanges defaults to true.
    /// </summary>
    IDocumentParameter? CreateParameter<T>(IDocument doc, IParameterDef pd, IDocumentParameter parent, T value, int? index = null, byte[]? data = null, bool saveChanges = true);
    /// <summary>
    /// Returns at most one parameter. When several could match, for example table cells, pass index
    /// to pick one, or use GetParameters. Verification data is loaded only when includeVerification
    /// is true.
    /// </summary>
    IDocumentParameter? FindParameter(int docId, int pdId, bool includeVerification =false, int? index = null);
    /// <summary>
    /// Same lookup as the id-based form, with the document given as an object.
    /// </summary>
    IDocumentParameter? FindParameter(IDocument doc, int pdId, bool includeVerification = false, int? index = null);
    /// <summary>
    /// Same lookup, with both the document and the definition given as objects.
    /// </summary>
    IDocumentParameter? FindParameter(IDocument doc, IParameterDef pd, bool includeVerification = false, int? index = null);
    /// <summary>
    /// List form of FindParameter. A null index means no index filter, so all rows or groups of the
    /// definition can come back.
    /// </summary>
    List<IDocumentParameter> GetParameters(IDocument doc, IParameterDef pd, bool includeVerification = false, int? index = null);
    /// <summary>
    /// Same as the list overload above, with the definition given by id.
    /// </summary>
    List<IDocumentParameter> GetParameters(IDocument doc, int pdId, bool includeVerification = false, int? index = null);
    /// <summary>
    /// Same as the list overload above, with document and definition given by id.
    /// </summary>
    List<IDocumentParameter> GetParameters(int docId, int pdId, bool includeVerification = false, int? index = null);
    /// <summary>
    /// Direct children of a parameter, such as the cells under a table. Definitions and
    /// verifications are loaded only when their flags are true.
    /// </summary>
    List<IDocumentParameter> GetParameterChildren(IDocumentParameter par, bool includeParDefs = false, bool includeVerification = false);
    /// <summary>
    /// Returns a bool success flag, not the deleted record.
    /// </summary>
    bool DeleteParameter(IDocumentParameter par);
    /// <summary>
    /// Batch delete. One bool covers the whole list.
    /// </summary>
    bool DeleteParameters(List<IDocumentParameter> pars);
    /// <summary>
    /// Removes every parameter of the document, not just one definition's values.
    /// </summary>
    bool DeleteParametersFromDoc(IDocument doc);
    /// <summary>
    /// Batch form across several documents. One bool covers them all.
    /// </summary>
    bool DeleteParametersFromDoc(List<IDocument> doc);
    (int? Index /*index of parameter within a table*/, IParameterDef /*Parent table*/, IDocumentParameter /*Parameter*/) FindParentIndex(IDocumentParameter par, int parentPdId); // find the last grandparent of the said parm id 
    (int? Index /*index of parameter within a table*/, IParameterDef /*Parent table*/, IDocumentParameter /*Parameter*/) FindParentIndex(IDocumentParameter par, string pdName); // find the last grandparent of the said parm with th given name
    /// <summary>
    /// Finds the parameter of pd that shares the parent-table index of par. This is how a sibling
    /// cell in the same row is reached. Verification data is loaded only when includeVerification
    /// is true.
    /// </summary>
    IDocumentParameter? FindParameterByParentIndex(IDocumentParameter par, IParameterDef pd, IParameterDef parentPd, bool includeVerification = false); // find the last grandparent of the said parm id 
    /// <summary>
    /// Same as above, with the definitions given by id.
    /// </summary>
    IDocumentParameter? FindParameterByParentIndex(IDocumentParameter par, int pdId, int parentPdId, bool includeVerification = false); // find the last grandparent of the said parm id 
    /// <summary>
    /// Same as above, with the parent table given by name.
    /// </summary>
    IDocumentParameter? FindParameterByParentIndex(IDocumentParameter par, IParameterDef pd, string parentName, bool includeVerification = false);
    /// <summary>
    /// Same as above, with the definition given by id and the parent by name.
    /// </summary>
    IDocumentParameter? FindParameterByParentIndex(IDocumentParameter par, int pdId, string parentName, bool includeVerification = false);

    /// <summary>
    /// Parse a string into a decimal - taking locale in consideration
    /// </summary>
    /// <param name="str">String</param>
    /// <param name="amount">Amount - if conversion fails amount is set to 0</param>
    /// <returns>true if string is succesfully parsed into a decimal</returns>
    bool ParseDecimal(string str, out decimal amount);

    /// <summary>
    /// COnvert a deciaml to string - taking locale in consideration
    /// </summary>
    /// <param name="amount">Amount to convert</param>
    /// <returns>String</returns>
    string ToString(decimal amount);

    /// <summary>
    /// Single-table form. It returns null when there is no table, and a null pageindex means no
    /// page filter. Use GetTables when a table may repeat across pages.
    /// </summary>
    IDocumentParameter? GetTable(IDocument doc, string name, int? pageindex = null);
    /// <summary>
    /// tableDefId is nullable here, unlike in CreateTable.
    /// </summary>
    IDocumentParameter? GetTable(IDocument doc, int? tableDefId, int? pageindex = null);
    /// <summary>
    /// Same lookup, with the table definition given as an object.
    /// </summary>
    IDocumentParameter? GetTable(IDocument doc, IParameterDef tabledef, int? pageindex = null);
    /// <summary>
    /// Every matching table instance, for example one per page.
    /// </summary>
    List<IDocumentParameter> GetTables(IDocument doc, string name, int? pageindex = null);
    /// <summary>
    /// Same as above, with the table definition given by id.
    /// </summary>
    List<IDocumentParameter> GetTables(IDocument doc, int? tableDefId, int? pageindex = null);
    /// <summary>
    /// Same as above, with the table definition given as an object.
    /// </summary>
    List<IDocumentParameter> GetTables(IDocument doc, IParameterDef tabledef, int? pageindex = null);
    /// <summary>
    /// A null parent creates a top-level table. saveChanges defaults to true, so the new table is
    /// committed at once unless false is passed.
    /// </summary>
    IDocumentParameter? CreateTable(IDocument doc, int tableDefId, IDocumentParameter? parent = null, bool saveChanges = true);
    /// <summary>
    /// Same as above, with the table definition given as an object.
    /// </summary>
    IDocumentParameter? CreateTable(IDocument doc, IParameterDef tabledef, IDocumentParameter? parent = null, bool saveChanges = true);
    /// <summary>
    /// Returns nothing, so there is no success signal to check.
    /// </summary>
    void ClearTable(IDocumentParameter table);
    /// <summary>
    /// Column definitions looked up by project and service instead of by document. A null
    /// tableDefId is allowed.
    /// </summary>
    List<IParameterDef> GetTableColumnDefs(int projectId, int serviceId, int? tableDefId);
    /// <summary>
    /// Nullable result, so an out-of-range colindex or a missing table definition can yield null.
    /// </summary>
    IParameterDef? GetTableColumnDef(int projectId, int serviceId, int? tableDefId, int? colindex);
    /// <summary>
    /// Document-based form of the column-definition lookup.
    /// </summary>
    List<IParameterDef> GetTableColumnDefs(IDocument doc, int tableDefId);
    /// <summary>
    /// The return type is non-nullable, unlike the project/service overload. Check the
    /// implementation before relying on a missing column giving null.
    /// </summary>
    IParameterDef GetTableColumnDef(IDocument doc, int tableDefId, int? colindex);
    /// <summary>
    /// Adds a column instance to an existing table. As with CreateTable, saveChanges defaults to
    /// true.
    /// </summary>
    IDocumentParameter? CreateTableColumn(IDocumentParameter table, int colDefId, bool saveChanges = true);
    /// <summary>
    /// Same as above, with the column definition given as an object.
    /// </summary>
    IDocumentParameter? CreateTableColumn(IDocumentParameter table, IParameterDef coldef, bool saveChanges = true);
    /// <summary>
    /// All column instances of the table.
    /// </summary>
    List<IDocumentParameter> GetTableColumns(IDocumentParameter table);
    /// <summary>
    /// Column by position. Null when no column has that index.
    /// </summary>
    IDocumentParameter? GetTableColumn(IDocumentParameter table,  int colindex);
    /// <summary>
    /// Column by definition. Null when the table has no column for it.
    /// </summary>
    IDocumentParameter? GetTableColumn(IDocumentParameter table,  IParameterDef coldef);
    /// <summary>
    /// Rows keyed by row index. Keys may have gaps after deletions, so do not assume 0..count-1.
    /// GetTableMaxRowIndex can therefore exceed GetTableRowCount.
    /// </summary>
    Dictionary<int, List<IDocumentParameter>> GetTableRows(IDocumentParameter table);
    /// <summary>
    /// Rows as a plain list, without the row-index keys. Get the index of a row from its cells with
    /// GetTableRowIndex.
    /// </summary>
    List<List<IDocumentParameter>> GetTableRowList(IDocumentParameter table);
    /// <summary>
    /// Takes one row's cells as produced by GetTableRows or GetTableRowList.
    /// </summary>
    int GetTableRowIndex(List<IDocumentParameter> rowcells);
    /// <summary>
    /// Returns an int result. shiftRowIndexes defaults to false, so the indexes of later rows stay
    /// as they were and a gap is left. Pass true to close the gap.
    /// </summary>
    Int32 DeleteTableRow(IDocumentParameter table, int rowindex, bool shiftRowIndexes = false);
    /// <summary>
    /// Bool success flag for removing one cell by object.
    /// </summary>
    bool DeleteTableCell(IDocumentParameter table, IDocumentParameter cell);
    /// <summary>
    /// Same as above, with the cell given by row and column position.
    /// </summary>
    bool DeleteTableCell(IDocumentParameter table, int row, int column);
    /// <summary>
    /// Number of rows.
    /// </summary>
    int GetTableRowCount(IDocumentParameter table);
    /// <summary>
    /// Highest row index in use. It can exceed the row count when rows were deleted without
    /// shifting.
    /// </summary>
    int GetTableMaxRowIndex(IDocumentParameter table);
    /// <summary>
    /// Every cell in the table.
    /// </summary>
    List<IDocumentParameter> GetTableCells(IDocumentParameter table);
    /// <summary>
    /// Cells of one row.
    /// </summary>
    List<IDocumentParameter> GetTableRowCells(IDocumentParameter table, int rowindex);
    /// <summary>
    /// Number of cells in the table.
    /// </summary>
    int GetTableCellCount(IDocumentParameter table);
    /// <summary>
    /// Searches only the given row cells, so no database lookup by table is implied. Null when the
    /// row has no cell for the column.
    /// </summary>
    IDocumentParameter? GetTableCell(List<IDocumentParameter> rowcells, int coldefId);
    /// <summary>
    /// Same as above, with the column definition given as an object.
    /// </summary>
    IDocumentParameter? GetTableCell(List<IDocumentParameter> rowcells, IParameterDef coldef);
    /// <summary>
    /// Cell by column definition and row. Null when absent.
    /// </summary>
    IDocumentParameter? GetTableCell(IDocumentParameter table, IParameterDef coldef, int row);
    /// <summary>
    /// Cell by row and column position. Null when absent.
    /// </summary>
    IDocumentParameter? GetTableCell(IDocumentParameter table, int row, int column);
    /// <summary>
    /// Confidence defaults to 1 and status to null. saveChanges defaults to true.
    /// </summary>
    IDocumentParameter? CreateTableCell<T>(IDocumentParameter table, IParameterDef coldef, int row, T value, double? conficence = 1, VerificationStatus? status = null, bool saveChanges = true);
    /// <summary>
    /// String form of the cell create. Confidence defaults to 1 and status to null; saveChanges
    /// defaults to true.
    /// </summary>
    IDocumentParameter? CreateTableCell(IDocumentParameter table, IParameterDef coldef, int row, string value, double? conficence = 1, VerificationStatus? status = null, bool saveChanges = true);
    /// <summary>
    /// Generic form with the column given by position. Confidence defaults to 1 and status to null;
    /// saveChanges defaults to true.
    /// </summary>
    IDocumentParameter? CreateTableCell<T>(IDocumentParameter table, int row, int column, T value, double? conficence = 1, VerificationStatus? status = null, bool saveChanges = true);
    /// <summary>
    /// String form with the column given by position. Confidence defaults to 1 and status to null;
    /// saveChanges defaults to true.
    /// </summary>
    IDocumentParameter? CreateTableCell(IDocumentParameter table, int row, int column, string value, double? conficence = 1, VerificationStatus? status = null, bool saveChanges = true);
    /// <summary>
    /// Update counterpart of CreateTableCell, with the same defaults. The result is nullable, so a
    /// missing cell can yield null.
    /// </summary>
    IDocumentParameter? UpdateTableCell<T>(IDocumentParameter table, int row, int column, T value, double? conficence = 1, VerificationStatus? status = null, bool saveChanges = true);
    /// <summary>
    /// String form of the positional update, with the same defaults.
    /// </summary>
    IDocumentParameter? UpdateTableCell(IDocumentParameter table, int row, int column, string value, double? conficence = 1, VerificationStatus? status = null, bool saveChanges = true);
    /// <summary>
    /// Generic update with the column given by definition, with the same defaults.
    /// </summary>
    IDocumentParameter? UpdateTableCell<T>(IDocumentParameter table, IParameterDef coldef, int row, T value, double? conficence = 1, VerificationStatus? status = null, bool saveChanges = true);
    /// <summary>
    /// String update with the column given by definition, with the same defaults.
    /// </summary>
    IDocumentParameter? UpdateTableCell(IDocumentParameter table, IParameterDef coldef, int row, string value, double? conficence = 1, VerificationStatus? status = null, bool saveChanges = true);
    /// <summary>
    /// Stores a password as a document parameter and returns the created record, or null.
    /// </summary>
    IDocumentParameter? SetPassword(IDocument doc, string password);
    /// <summary>
    /// Same as above, scoped under the given parent definition.
    /// </summary>
    IDocumentParameter? SetPassword (IDocument doc, IParameterDef parentPd, string password);
    /// <summary>
    /// Same as above, with the parent definition given by id. The id is nullable.
    /// </summary>
    IDocumentParameter? SetPassword(IDocument doc, int? parentPdId, string password);

    /// <summary>
    /// Looks up the parameter named vendorParameterName, which defaults to "VendorId". Pass another
    /// name when a service uses a different field.
    /// </summary>
    IDocumentParameter? GetVendorParameter(IDocument doc, string vendorParameterName = "VendorId");
    /// <summary>
    /// Same as above, with the document given by id.
    /// </summary>
    IDocumentParameter? GetVendorParameter(int docId, string vendorParameterName = "VendorId");
    /// <summary>
    /// Same as above, restricted to the given service.
    /// </summary>
    IDocumentParameter? GetVendorParameter(IDocument doc, IParameterDef service, string vendorParameterName = "VendorId");
    /// <summary>
    /// Same as above, with document and service given by id.
    /// </summary>
    IDocumentParameter? GetVendorParameter(int docId, int serviceId, string vendorParameterName = "VendorId");

    /// <summary>
    /// Trained values of a definition. A null classId means no class filter.
    /// </summary>
    List<IDocumentParameter> GetTrainedParameters(IParameterDef pd, int? classId = null);
    /// <summary>
    /// Same as above, with the definition given by id.
    /// </summary>
    List<IDocumentParameter> GetTrainedParameters(int pdId, int? classId = null);
    /// <summary>
    /// True only when at least minCount trained values exist. minCount defaults to 1, so one
    /// trained value is enough by default.
    /// </summary>
    bool IsTrained(IParameterDef pd, int? classId = null, int minCount = 1);

    /// <summary>
    /// Whether the document still needs verification.
    /// </summary>
    bool RequireVerification(IDocument doc);
    /// <summary>
    /// Same as above, with the document given by id.
    /// </summary>
    bool RequireVerification(int docId);
    /// <summary>
    /// Number of verifications for the document.
    /// </summary>
    int GetVerificationsCount(IDocument doc);
    /// <summary>
    /// Same as above, with the document given by id.
    /// </summary>
    int GetVerificationsCount(int docId);
    /// <summary>
    /// The trailing comment speaks of parameters, so this returns parameters, not verification
    /// records.
    /// </summary>
    List<IDocumentParameter> GetVerificationParameters(IDocument doc); // returns parameters that need verification
    /// <summary>
    /// Same as above, with the document given by id.
    /// </summary>
    List<IDocumentParameter> GetVerificationParameters(int docId); // returns parameters that need verification
    (IDocumentParameter?, IVerification?) FindVerification(IDocument doc, IParameterDef pd, int? index = null); // returns verification that needs verification
    (IDocumentParameter?, IVerification?) FindVerification(IDocument doc, int pdId, int? index = null); // returns verification that needs verification
    (IDocumentParameter?, IVerification?) FindVerification(int docId, int pdId, int? index = null); // returns verification that needs verification
    /// <summary>
    /// Single-verification form. It returns null when there is none; use FindVerifications to get
    /// all of them.
    /// </summary>
    IVerification? FindVerification(IDocumentParameter parameter); // returns verification that needs verification
    /// <summary>
    /// The parameter id is nullable.
    /// </summary>
    IVerification? FindVerification(int? parameterId); // returns verification that needs verification
    /// <summary>
    /// All verifications of the parameter.
    /// </summary>
    List<IVerification> FindVerifications(IDocumentParameter parameter); // returns verification that needs verification
    /// <summary>
    /// Same as above, with the parameter given by id.
    /// </summary>
    List<IVerification> FindVerifications(int? parameterId); // returns verification that needs verification
    /// <summary>
    /// Filtered search. Filters left null are not applied.
    /// </summary>
    List<IVerification> FindVerifications(int? parameterId, VerificationType? type, VerificationStatus? status, string? profider = null, string? valuefilter = null, string? infofilter = null, DateTime? fromDate = null, DateTime? toDate = null);
    /// <summary>
    /// Single-result form of the filtered search above.
    /// </summary>
    IVerification? FindVerification(int? parameterId, VerificationType? type, VerificationStatus? status, string? profider = null, string? valuefilter = null, string? infofilter = null, DateTime? fromDate = null, DateTime? toDate = null);
    /// <summary>
    /// Adds a result to an existing verification. Status and confidence are not passed here.
    /// </summary>
    IVerification? AddVerification(IVerification v, string result, string? info = null);
    /// <summary>
    /// Same as above, also setting the status.
    /// </summary>
    IVerification? AddVerification(IVerification v, VerificationStatus status, string result, string? info = null);
    /// <summary>
    /// Same as above, also setting the confidence.
    /// </summary>
    IVerification? AddVerification(IVerification v, VerificationStatus status, float? confidence, string result, string? info = null);
    /// <summary>
    /// Points the verification at a document, definition or parameter. The ids left null are passed
    /// as null.
    /// </summary>
    IVerification? SetVerificationReference(IVerification v, int? docId, int? defId = null, int? parId = null);
    /// <summary>
    /// Same as above, with the verification given by id.
    /// </summary>
    IVerification? SetVerificationReference(int verId, int? docId, int? defId = null, int? parId = null);
    /// <summary>
    /// Same as above, with the verification found through the parameter id.
    /// </summary>
    IVerification? SetParameterVerificationReference(int paramId, int? docId, int? defId = null, int? parId = null);
    /// <summary>
    /// The override flags choose whether value and confidence replace the stored ones. data is
    /// optional.
    /// </summary>
    IVerification? AddVerification(IVerification v, VerificationStatus status, float? confidence, string? value, string result, string? info, bool overridevalue, bool overrideconfidence, string? provider = null /*Optional provider of verification -- specify null to avoid clobbering since an empty string sets it into the empty string*/, byte[]? data = null);
    /// <summary>
    /// Short form of CreateVerification. The return type is non-nullable.
    /// </summary>
    IVerification CreateVerification(IDocumentParameter par, VerificationStatus?  status, double? confidence, string value, string? box = null, string? result = null, string? info = null);
    /// <summary>
    /// Full form of CreateVerification, with box, symbol confidences, data, service and setting.
    /// </summary>
    IVerification CreateVerification(IDocumentParameter par, VerificationStatus status, string? box, double? confidence, string? symbolsConfidence, string value, string? result, string? info, byte[]? data, int? serviceId, int? settingId);
    /// <summary>
    /// Async. The result is nullable, so a rule may yield no verification. restartVerification and
    /// isPublish default to false.
    /// </summary>
    Task<IVerification?> ExecuteVerificationRuleAsync(IDocumentParameter p, bool restartVerification = false, bool isPublish = false);
    /// <summary>
    /// Returns up to count pairs of parameter and verification. Either part of a pair may be null.
    /// </summary>
    List<(IDocumentParameter?, IVerification?)> FindHumanVerifications(IParameterDef pd, int count);
    /// <summary>
    /// Same as above, with the definition given by id.
    /// </summary>
    List<(IDocumentParameter?, IVerification?)> FindHumanVerifications(int pdId, int count);
    #region User management

    /// <summary>
    /// Async and nullable. Null when no user has the id.
    /// </summary>
    Task<IApplicationUser?> GetUserAsync(string userId);

    /// <summary>
    /// Batch form. Ids with no user are simply missing from the list, so do not match results to
    /// inputs by position.
    /// </summary>
    Task<List<IApplicationUser>> GetUsersAsync(IEnumerable<string> userIds);
    /// <summary>
    /// Resolves the user behind a group-role-user link.
    /// </summary>
    Task<IApplicationUser?> GetUserAsync(IGroupRoleUser gru);
    /// <summary>
    /// Unlike the id-based overload, the returned list itself may be null.
    /// </summary>
    Task<List<IApplicationUser>?> GetUsersAsync(IEnumerable<IGroupRoleUser> grudata);
    #endregion

    #region Workflow management
    /// <summary>
    /// Get project group users
    /// </summary>
    /// <param name="type">Type of project roles (if null, administratrator)</param>
    /// <param name="excltype">Type of project roles to exclude</param>
    /// <returns>List of group roles linked to projects users</returns>
    List<(IGroupRole, IGroupRoleUser)> GetUsers(List<GroupRoleType>? roles = null, GroupRoleType? excltype = null);
    /// <summary>
    /// Get a specific group's project group users
    /// </summary>
    /// <param name="projectId">Project id</param>
    /// <param name="type">Type of project roles (if null, administratrator)</param>
    /// <param name="excltype">Type of project roles to exclude</param>
    /// <returns>List of group roles linked to projects users</returns>
    List<(IGroupRole,IGroupRoleUser)> GetUsers(int projectId, int? groupId, List<GroupRoleType>? roles = null, GroupRoleType? excltype = null);
    /// <summary>
    /// Ask any user without regard to proffesional context
    /// </summary>
    /// <param name="projectUsers">Optional- project users</param>
    /// <param name="excludeUserId">Optional - users id to exclude</param>
    /// <returns>User</returns>
    IGroupRoleUser? PickRandom(List<IGroupRoleUser> projectUsers, string excludeUserId);
    /// <summary>
    /// Ask specific user - if available bypass threshold
    /// </summary>
    /// <param name="userId">User id</param>
    /// <param name="excludeUserId">Optional - users id to exclude</param>
    /// <returns>User</returns>
    IGroupRoleUser? GetByUserId(List<IGroupRoleUser> projectUsers, string userId, string excludeUserId);
    /// <summary>
    /// Get a user's productivity metric 
    /// </summary>
    /// <param name="type">Work item type</param>
    /// <param name="fromDate">From work item date</param>
    /// <param name="toDate">To work item dateD</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="status">Work item status - ready or inprogress</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <returns>Tuple of (UserId, Count, Avg duration) or empty if none found</returns>
    List<(string, int, double)> GetUserKpi(WorkItemType type, DateTime fromDate, DateTime toDate, string excludeUserId, WorkItemStatus status, WorkItemAction action);
    /// <summary>
    /// Get a specific group's project group users's productivity metric 
    /// </summary>
    /// <param name="projectId">Project id</param>
    /// <param name="group">Group</param>
    /// <param name="type">Work item type</param>
    /// <param name="fromDate">From work item date</param>
    /// <param name="toDate">To work item dateD</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="status">Work item status - ready or inprogress</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <returns>Tuple of (UserId, Count, Avg duration) or empty if none found</returns>
    List<(string, int, double)> GetUserKpi(int projectId, int groupId, WorkItemType type, DateTime fromDate, DateTime toDate, string excludeUserId, WorkItemStatus status, WorkItemAction action);
    /// <summary>
    /// Get the user with the highest productivity metric 
    /// </summary>
    /// <param name="fromDate">From work item date</param>
    /// <param name="toDate">To work item dateD</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="type">Work item type</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <param name="status">Work item status - ready or inprogress</param>
    /// <returns> UserId or empty if no user found</returns>
    string GetHighThroughputUserId(DateTime fromDate, DateTime toDate, string excludeUserId, WorkItemType type, WorkItemAction action, WorkItemStatus status);
    /// <summary>
    /// Get a specific group's project group user with the highest productivity metric 
    /// </summary>
    /// <param name="projectId">Project id</param>
    /// <param name="group">Group</param>
    /// <param name="fromDate">From work item date</param>
    /// <param name="toDate">To work item dateD</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="type">Work item type</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <param name="status">Work item status - ready or inprogress</param>
    /// <returns> UserId or empty if no user found</returns>
    string GetHighThroughputUserId(int projectId, int groupId, DateTime fromDate, DateTime toDate, string excludeUserId, WorkItemType type, WorkItemAction action, WorkItemStatus status);
    /// <summary>
    /// Get the user with the highest productivity metric 
    /// </summary>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="type">Work item type</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <param name="status">Work item status - if not specified most op... today</param>
    /// <returns> UserId or empty if no user found</returns>
    string GetHighThroughputUserId(string excludeUserId, WorkItemType type, WorkItemAction action, WorkItemStatus? status = null);
    /// <summary>
    /// Get a specific group's project group user with the highest productivity metric 
    /// </summary>
    /// <param name="projectId">Project id</param>
    /// <param name="group">Group</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="type">Work item type</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <param name="status">Work item status - if not specified most op... today</param>
    /// <returns>/// <returns> UserId or empty if no user found</returns></returns>
    string GetHighThroughputUserId(int projectId, int groupId, string excludeUserId, WorkItemType type, WorkItemAction action, WorkItemStatus? status = null);

    /// <summary>
    /// Get the user with the lowest productivity metric 
    /// </summary>
    /// <param name="type">Work item type</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <param name="fromDate">From work item date</param>
    /// <param name="toDate">To work item dateD</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="status">Work item status. If not specified all calendar work is considered</param>
    /// <returns>UserId or string.Empty if no users fulfilled the filtering criteria</returns>
    string GetIdleUserId(WorkItemType type, WorkItemAction action, DateTime fromDate, DateTime toDate, string excludeUserId, WorkItemStatus? status = null);
    /// <summary>
    /// Get the specific group's project group user with the lowest productivity metric 
    /// </summary>
    ///  /// <param name="projectId">Project id</param>
    /// <param name="group">Group</param>
    /// <param name="type">Work item type</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <param name="fromDate">From work item date</param>
    /// <param name="toDate">To work item dateD</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="status">Work item status. If not specified all calendar work is considered</param>
    /// <returns>UserId or string.Empty if no users fulfilled the filtering criteria</returns>
    string GetIdleUserId(int projectId, int groupId, WorkItemType type, WorkItemAction action, DateTime fromDate, DateTime toDate, string excludeUserId, WorkItemStatus? status = null);
    /// <summary>
    /// Get the user with the lowest productivity metric 
    /// </summary>
    /// <param name="type">Work item type</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <param name="status">Work item status. If not specified all calendar work is considered</param>
    /// <returns>UserId or string.Empty if no users fulfilled the filtering criteria</returns>
    string GetIdleUserId(WorkItemType type, string excludeUserId, WorkItemAction action, WorkItemStatus? status = null);
    /// <summary>
    /// Get the specific group's project group user with the lowest productivity metric 
    /// </summary>
    ///  /// <param name="projectId">Project id</param>
    /// <param name="group">Group</param>
    /// <param name="type">Work item type</param>
    /// <param name="excludeUserId">Users id to exclude - typically the logged in user</param>
    /// <param name="action">Work item action - routine or training</param>
    /// <param name="status">Work item status. If not specified all calendar work is considered</param>
    /// <returns>UserId or string.Empty if no users fulfilled the filtering criteria</returns>
    string GetIdleUserId(int projectId, int groupId, WorkItemType type, string excludeUserId, WorkItemAction action, WorkItemStatus? status = null);

    /// <summary>
    /// Create additional work item for other user
    /// </summary>
    /// <param name="userId">User id</param>
    /// <param name="type">Work item type</param>
    /// <param name="status">Work item status</param>
    /// <param name="action">Work item action</param>
    /// <param name="method">Work item method</param>
    /// <param name="graceperiod">Grace period: Any work not completed within the grace, will be assigned to another user automatically</param>
    /// <param name="serviceId">Associated  service id</param>
    /// <param name="documentId">Associated document id</param>
    /// <param name="shredId"> Associated shred id</param>
    /// <param name="defId">Associated paramter definition id</param>
    /// <param name="transactionId">Associated transaction id</param>
    /// <param name="verificationId">Associated verification id</param>
    /// <param name="workItemId">Associated work item id List (such as parent/child work item relationship)</param>
    /// <returns>WorkItem item</returns>
    IWorkItem CreateWorkItem(string userId, WorkItemType type, WorkItemStatus status, WorkItemAction action, WorkItemMethod method, TimeSpan graceperiod, int? serviceId, int? documentId, int? shredId, int? defId, int? transactionId, int? verificationId, int? workItemId, int? groupId, string? info, string? comment,
        WorkItemReason? reason = null,
        int? reasonLookup = null,
        int? reasonRecord = null,
        string? reasonCode = null,
        string? reasonDescription = null,
        string? reasonComment = null);
    /// <summary>
    /// Create additional work item for use on another project
    /// </summary>
    /// <param name="userId">User id</param>
    /// <param name="type">Work item type</param>
    /// <param name="status">Work item status</param>
    /// <param name="action">Work item action</param>
    /// <param name="method">Work item method</param>
    /// <param name="graceperiod">Grace period: Any work not completed within the grace, will be assigned to another user automatically</param>
    /// <param name="serviceId">Associated  service id</param>
    /// <param name="documentId">Associated document id</param>
    /// <param name="shredId"> Associated shred id</param>
    /// <param name="defId">Associated paramter definition id</param>
    /// <param name="transactionId">Associated transaction id</param>
    /// <param name="verificationId">Associated verification id</param>
    /// <param name="workItemId">Associated work item id List (such as parent/child work item relationship)</param>
    /// <returns>Work item item</returns>
    IWorkItem CreateWorkItem(string userId, int projectId, WorkItemType type, WorkItemStatus status, WorkItemAction action, WorkItemMethod method, TimeSpan graceperiod, int? serviceId, int? documentId, int? shredId, int? defId, int? transactionId, int? verificationId, int? workItemId, int? groupId, string? info, string? comment,
        WorkItemReason? reason = null,
        int? reasonLookup = null,
        int? reasonRecord = null,
        string? reasonCode = null,
        string? reasonDescription = null,
        string? reasonComment = null);
    /// <summary>
    /// Create work item for user based on a document
    /// </summary>
    /// <param name="userId">User id</param>
    /// <param name="doc">Document</param>
    /// <param name="reason">Spec reason - defaults: Manual backlog training based on WorkItemAction.Training</param>
    /// <param name="reasonLookup">id against the relevant lookup field</param>
    /// <param name="reasonRecord">id against the identified lookup record</param>
    /// <param name="reasonCode">Id code against the identified lookup record</param>
    /// <param name="reasonDescription">Id description against the identified lookup record</param>
    /// <param name="reasonComment">Id comment against the identified lookup record</param>
    /// <returns>Work item item</returns>
    IWorkItem CreateWorkItem(string userId, IDocument doc, int? groupId, string? comment = null, TimeSpan? graceperiod = null, WorkItemReason? reason = null,
        int? reasonLookup = null,
        int? reasonRecord = null,
        string? reasonCode = null,
        string? reasonDescription = null,
        string? reasonComment = null);
    /// <summary>
    /// Create work item for user based on a document
    /// </summary>
    /// <param name="userId">User id</param>
    /// <param name="doc">Document</param>
    /// <param name="type">Type of work</param>
    /// <param name="stpdId">Service parameter definition id assoicated</param>
    /// <param name="reason">Spec reason - examples: Documnet training etc</param>
    /// <param name="reasonLookup">id against the relevant lookup field</param>
    /// <param name="reasonRecord">id against the identified lookup record</param>
    /// <param name="reasonCode">Id code against the identified lookup record</param>
    /// <param name="reasonDescription">Id description against the identified lookup record</param>
    /// <param name="reasonComment">Id comment against the identified lookup record</param>
    /// <returns>Work item item</returns>
    IWorkItem CreateWorkItem(string userId, IDocument doc, WorkItemType type, int? groupId, int? defId = null, string? comment = null, TimeSpan? graceperiod = null, WorkItemReason? reason = null,
        int? reasonLookup = null,
        int? reasonRecord = null,
        string? reasonCode = null,
        string? reasonDescription = null,
        string? reasonComment = null);

    /// <summary>
    /// Create work item for user
    /// </summary>
    /// <param name="userId">User id</param>
    /// <param name="ver">Verification</param>
    /// <param name="par">Document parameter</param>
    /// <param name="reason">Reason</param>
    /// <returns>Work item item</returns>
    IWorkItem CreateWorkItem(string userId, IVerification ver, IDocumentParameter par, int? groupId, string? comment = null, TimeSpan? graceperiod= null, WorkItemReason? reason = null,
        int? reasonLookup = null,
        int? reasonRecord = null,
        string? reasonCode = null,
        string? reasonDescription = null,
        string? reasonComment = null);
    /// <summary>
    /// Create work item for assigning to the next user (chosen based on lowest influx)
    /// </summary>
    /// <param name="roles">Include users</param>
    /// <param name="doc">Document</param>
    /// <param name="type">Type of work</param>
    /// <param name="stpdId">Service parameter definition id associated</param>
    /// <param name="reason">Spec reason - examples: Documnet training etc</param>
    /// <param name="reasonLookup">id against the relevant lookup field</param>
    /// <param name="reasonRecord">id against the identified lookup record</param>
    /// <param name="reasonCode">Id code against the identified lookup record</param>
    /// <param name="reasonDescription">Id description against the identified lookup record</param>
    /// <param name="reasonComment">Id comment against the identified lookup record</param>
    /// <returns>Work item item</returns>
    IWorkItem CreateWorkItem(List<GroupRoleType> roles, IDocument doc, WorkItemType type, int? groupId, int? defId = null, string? comment = null, TimeSpan? graceperiod = null, WorkItemReason? reason = null,
        int? reasonLookup = null,
        int? reasonRecord = null,
        string? reasonCode = null,
        string? reasonDescription = null,
        string? reasonComment = null);
    /// <summary>
    /// Create work item for assigning to the next user (chosen based on lowest influx)
    /// </summary>
    /// <param name="group">Group</param>
    /// <param name="doc">Document</param>
    /// <param name="type">Type of work</param>
    /// <param name="stpdId">Service parameter definition id associated</param>
    /// <param name="reason">Spec reason - examples: Documnet training etc</param>
    /// <param name="reasonLookup">id against the relevant lookup field</param>
    /// <param name="reasonRecord">id against the identified lookup record</param>
    /// <param name="reasonCode">Id code against the identified lookup record</param>
    /// <param name="reasonDescription">Id description against the identified lookup record</param>
    /// <param name="reasonComment">Id comment against the identified lookup record</param>
    /// <returns>Work item item</returns>
    IWorkItem CreateWorkItem(IGroup group, IDocument doc, WorkItemType type, int? defId = null, string? comment = null, TimeSpan? graceperiod = null, WorkItemReason? reason = null,
        int? reasonLookup = null,
        int? reasonRecord = null,
        string? reasonCode = null,
        string? reasonDescription = null,
        string? reasonComment = null);

    /// <summary>
    /// Update a work item
    /// </summary>
    /// <param name="workItemid">The work item id to update</param>
    /// <param name="userId">User id</param>
    /// <param name="type">Work item type</param>
    /// <param name="status">Work item status</param>
    /// <param name="action">Work item action</param>
    /// <param name="method">Work item method</param>
    /// <param name="graceperiod">Grace period: Any work not completed within the grace, will be assigned to another user automatically</param>
    /// <param name="serviceId">Associated  service id</param>
    /// <param name="documentId">Associated document id</param>
    /// <param name="shredId"> Associated shred id</param>
    /// <param name="defId">Associated paramter definition id</param>
    /// <param name="transactionId">Associated transaction id</param>
    /// <param name="workItemId">Associated work item id</param>
    /// <param name="workItemIds">Associated work item id List (such as parent/child work item relationship)</param>
    /// <returns>Work item item</returns>
    IWorkItem? UpdateWorkItem(int workItemid, string userId, WorkItemType? type, WorkItemStatus? status, WorkItemAction? action, WorkItemMethod? method, TimeSpan? graceperiod, int? serviceId, int? documentId, int? shredId, int? defId, int? transactionId, int? verificationId, int? relatedWorkItemId, string? info, string? comment,
        WorkItemReason? reason = null,
        int? reasonLookup = null,
        int? reasonRecord = null,
        string? reasonCode = null,
        string? reasonDescription = null,
        string? reasonComment = null);
    /// <summary>
    /// Submit work item email
    /// </summary>
    /// <param name="wi">Work item</param>
    /// <param name="gru">(Optional-but recommended) Group role user</param>
    /// <returns></returns>
    Task SendWorkItemEmailAsync(IWorkItem wi);
    /// <summary>
    /// With the error flag set to false, callers only get a warning. The gru argument is dropped in
    /// favour of the work item alone.
    /// </summary>
    [Obsolete("Rather use SendWorkItemEmailAsync(IWorkItem wi);", false)]
    Task SendWorkItemEmailAsync(IGroupRoleUser gru, IWorkItem wi);
    /// <summary>
    /// Finalize any open work item for the user relating to the doc
    /// </summary>
    /// <param name="doc">Document</param>
    /// <param name="userId">User id</param>
    /// <param name="docStatus">Work item document status - used means to dispose document if specified</param>
    /// <returns>List of archived work items</returns>
    Task<List<IWorkItem>> FinalizeWorkflowAsync(IDocument doc, string userId, DocumentStatus? docStatus = null);

    /// <summary>
    /// Find open work items for the user relating to the doc
    /// </summary>
    /// <param name="doc">Document</param>
    /// <param name="userId">User id</param>
    /// <param name="type">Work item type - specify null for any</param>
    /// <param name="action">Work item action - specify null for any</param>
    /// <param name="statuses">Work item statuses to show - specify null or empty for any</param>
    /// <param name="exlstatuses">Work item statuses to exclude - specify null or empty for none</param>
    /// <returns>List of archived work items</returns>
    List<IWorkItem> FindWorkItemsForDoc(IDocument doc, string userId, WorkItemType? type = null, WorkItemAction? action = null, List<WorkItemStatus> statuses = null, List<WorkItemStatus> exlstatuses = null);
    /// <summary>
    /// Delete work item/move to archive (completed, abandoned, error, cancelled)
    /// </summary>
    /// <param name="wi">Work item to delete</param>
    /// <returns>Deleted item</returns>
    Task<IWorkItem?> DeleteWorkItemAsync(IWorkItem wi);

    #endregion

    #region Custom Datasets - Work with external data
    /// <summary>
    /// Get a list of all the custom datasets
    /// </summary>
    /// <returns>List of datatsets or exmpty if none found</returns>
    List<ICustomDataSet> GetDataSets();
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="pd">Parameter definition identifying the dataset</param>
    /// <param name="dataSetName">Dataset name </param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByName(string dataSetName, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="stpd">Service parameter definition id ruieldubg the daatset</param>
    /// <param name="pd">Parameter definition identifying the dataset</param>
    /// <param name="dataSetName">Dataset name</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByName(IParameterDef stpd, string dataSetName, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="stpdId">Service parameter definition id identifying the dataset</param>
    /// <param name="pd">Parameter definition identifying the dataset</param>
    /// <param name="dataSetName">Dataset name</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByName(int stpdId, string dataSetName, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="pd">Parameter definition identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDef(IParameterDef pd, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="pdId">Parameter definition id identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDef(int pdId, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="stpd">Service parameter definition id identifying the dataset</param>
    /// <param name="pd">Parameter definition identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDef(IParameterDef stpd, IParameterDef pd, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="stpd">Service parameter definition id identifying the dataset</param>
    /// <param name="pdId">Parameter definition id identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDef(IParameterDef stpd, int pdId, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="stpdId">Service parameter definition id identifying the dataset</param>
    /// <param name="pdId">Parameter definition id identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDef(int stpdId, int pdId, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="doc">Document containing the parameter defid identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDoc(IDocument doc, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="docId">Document id containing the parameter defid  identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDoc(int docId, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="doc">Document</param>
    /// <param name="def">Service parameter definition def defining the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDoc(IDocument doc, IParameterDef def, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="doc">Document</param>
    /// <param name="defId">Service parameter definition id identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDoc(IDocument doc, int defId, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get custom dataset
    /// </summary>
    /// <param name="docId">Document id</param>
    /// <param name="defId">Service parameter definition id identifying the dataset</param>
    /// <param name="includeData">Include the dataset data - otherwise schema only is loaded</param>
    /// <param name="includeVerifications">Include verification</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param>
    /// <returns>DataSet or null if no dataset found</returns>
    ICustomDataSet? GetDataSetByDoc(int docId, int defId, bool includeData, bool includeVerifications, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Load or Reload a dataset - retrieves only the number of records specified in the page size
    /// </summary>
    /// <param name="datasset">Dataset to load or reload</param>
    /// <returns>Loaded dataset or null if no data or error</returns>
    ICustomDataSet LoadDataSetData(ICustomDataSet datasset);
    /// <summary>
    /// Get dataset records
    /// </summary>
    /// <param name="datasset">Dataset</param>
    /// <param name="pageNo">Page number to load - set both paging items to 0 to load all</param>
    /// <param name="pageSize">Records per page to load - set both paging items to 0 to load all</param>
    /// <param name="sortFieldDefId">Optionally order by a specific field</param>
    /// <param name="sortDirection">Sorting direction</param>
    /// <param name="searchField">Specify search field</param>
    /// <param name="searchValue">Specify search value </param> 
    /// <returns></returns>
    List<ICustomDataSetRecord> GetDataSetData(ICustomDataSet datasset, int? pageNo, int? pageSize, int? sortFieldDefId, SortDirection? sortDirection, bool includeVerifications, string? searchField = null, string? searchValue = null);
    /// <summary>
    /// Get dataset records by key
    /// </summary>
    /// <param name="datasset">Dataset</param>
    /// <param name="keyPar">Key - identifying parameter</param>
    /// <returns>Records fitting the criteria</returns>
    List<ICustomDataSetRecord> GetDataSetRecordsByKey(ICustomDataSet datasset,  IDocumentParameter keyPar);
    /// <summary>
    /// Key given by parameter id.
    /// </summary>
    List<ICustomDataSetRecord> GetDataSetRecordsByKey(ICustomDataSet datasset, int keyParId);
    /// <summary>
    /// Single-record form. The return type is non-nullable, unlike GetDataSetRecord.
    /// </summary>
    ICustomDataSetRecord GetDataSetRecordByKey(ICustomDataSet datasset, int keyParId);
    /// <summary>
    /// Get dataset records by key
    /// </summary>
    /// <param name="datasset">Dataset</param>
    /// <param name="keyValue">Key value - identifying parameter</param>
    /// <returns>Records fitting the criteria</returns>
    List<ICustomDataSetRecord> GetDataSetRecordsByKey(ICustomDataSet datasset, string keyValue);
    /// <summary>
    /// Single-record form by key value. The return type is non-nullable.
    /// </summary>
    ICustomDataSetRecord GetDataSetRecordByKey(ICustomDataSet datasset, string keyValue);
    /// <summary>
    /// Get dataset records by keys 
    /// </summary>
    /// <param name="datasset">Dataset</param>
    /// <param name="keyParIds">Key values - identifying parameters</param>
    /// <returns>Records fitting the criteria</returns>
    List<ICustomDataSetRecord> GetDataSetRecordsByKeys(ICustomDataSet datasset, List<int> keyParIds);
    /// <summary>
    /// Get dataset records
    /// </summary>
    /// <param name="datasset">Dataset</param>
    /// <param name="def">Field param definition</param>
    /// <param name="fieldValue">Field value to search</param>
    /// <param name="isExactMatch">Match exact or (contains)</param>
    /// <returns>Records fitting the criteria</returns>
    List<ICustomDataSetRecord> GetDataSetRecords(ICustomDataSet datasset, IParameterDef field, string fieldValue, bool isExactMatch);
    /// <summary>
    /// Get dataset records
    /// </summary>
    /// <param name="datasset">Dataset</param>
    /// <param name="fieldId">Field param definition id</param>
    /// <param name="fieldValue">Field value to search</param>
    /// <param name="isExactMatch">Match exact or (contains)</param>
    /// <returns>Records fitting the criteria</returns>
    List<ICustomDataSetRecord> GetDataSetRecords(ICustomDataSet datasset, int fieldId, string fieldValue, bool isExactMatch );
    /// <summary>
    /// Get dataset record
    /// </summary>
    /// <param name="datasset">Dataset</param>
    /// <param name="def">Field param definition</param>
    /// <param name="fieldValue">Field value to search</param>
    /// <param name="isExactMatch">Match exact or (contains)</param>
    /// <returns>/// <returns>Records fitting the criteria</returns></returns>
    ICustomDataSetRecord? GetDataSetRecord(ICustomDataSet datasset, IParameterDef field, string fieldValue, bool isExactMatch);
    /// <summary>
    /// Get dataset record
    /// </summary>
    /// <param name="datasset">Dataset</param>
    /// <param name="fieldId">Field param definition id</param>
    /// <param name="fieldValue">Field value to search</param>
    /// <param name="isExactMatch">Match exact or (contains)</param>
    /// <returns>/// <returns>Records fitting the criteria</returns></returns>
    ICustomDataSetRecord? GetDataSetRecord(ICustomDataSet datasset, int fieldId, string fieldValue, bool isExactMatch);
    /// <summary>
    /// Get field values
    /// </summary>
    /// <param name="def">Field param definition</param>
    /// <returns>Values fitting the criteria</returns>
    List<ICustomDataSetValue>? GetDataSetFieldValues(ICustomDataSet dataset, IParameterDef field);
    /// <summary>
    /// Get field values
    /// </summary>
    /// <param name="defId">Field param definition Id</param>
    /// <returns>Values fitting the criteria</returns>
    List<ICustomDataSetValue>? GetDataSetFieldValues(ICustomDataSet dataset, int fieldId);
    
    /// <summary>
    /// Find a Dataset record given a normalized value for one specific column in the dataset
    /// </summary>
    /// <param name="fieldId">Field id to use for matching</param>
    /// <param name="fieldValue">Normalized value to use for matching</param>
    /// <param name="regexMatch">If true, allows for regex matching on normalized value - Otherwise throws an exception</param>
    /// <param name="isExactMatch">If true, a better match is not pursued - Defaults to false for exact normalized value match to the value in the dataset</param>
    /// <returns>Matched record or null if none was matched</returns>
    ICustomDataSetRecord? LookupDataSetRecord(ICustomDataSet dataset, int fieldId, string fieldValue, bool regexMatch, bool isExactMatch);
    /// <summary>
    /// Find a Dataset record given a normalized value for one specific column in the dataset
    /// </summary>
    /// <param name="fieldName">Field name to use for matching</param>
    /// <param name="fieldValue">Normalized value to use for matching</param>
    /// <param name="regexMatch">If true, allows for regex matching on normalized value - Otherwise throws an exception</param>
    /// <param name="isExactMatch">If true, a better match is not pursued - Defaults to false for exact normalized value match to the value in the dataset</param>
    /// <returns>Matched record or null if none was matched</returns>
    ICustomDataSetRecord? LookupDataSetRecord(ICustomDataSet dataset, string fieldName, string fieldValue, bool regexMatch, bool isExactMatch);
    /// <summary>
    /// Find a Dataset record given a combination of fields and normalized values for each specific column in the dataset
    /// </summary>
    /// <param name="search">Tuples of fieldId and fieldValue. (- fieldValue can be a normalized value or regular expression)</param>
    /// <param name="regexMatch">If true, allows for regex matching on normalized value - Otherwise throws an exception</param>
    /// <param name="isExactMatch">If true, a better match is not pursued - Values ae tested for exactly as specified - useful when a specified value maybe required to undertand the absensce of a value</param>
    /// <returns>Matched record or null if none was matched</returns>
    List<ICustomDataSetRecord>? SearchDataSetRecords(ICustomDataSet datasset, List<(int, string)> search, bool regexMatch, bool isExactMatch);
    /// <summary>
    /// Find a Dataset record given a combination of fields and normalized values for each specific column in the dataset
    /// </summary>
    /// <param name="search">Tuples of fieldName and fieldValue. (- fieldValue can be a normalized value or regular expression)</param>
    /// <param name="regexMatch">If true, allows for regex matching on normalized value - Otherwise throws an exception</param>
    /// <param name="isExactMatch">If true, a better match is not pursued - Values ae tested for exactly as specified - useful when a specified value maybe required to undertand the absensce of a value</param>
    /// <returns>Matched record or null if none was matched</returns>
    List<ICustomDataSetRecord>? SearchDataSetRecords(ICustomDataSet datasset, List<(string, string)> search, bool regexMatch, bool isExactMatch);

    /// <summary>
    /// Get the best value based on value passed  a combination of fields and normalized values for each specific column in the dataset
    /// </summary>
    /// <param name="fieldId">Field id to use for testing the best value</param>
    /// <param name="value">Value to test the value against in the identified field</param>
    /// <param name="ignoreCase">Case insensitive check if true</param>
    /// <returns>Best matching value or null if none was matched</returns>
    ICustomDataSetValue? GetDataSetGetBestValue(ICustomDataSet dataset, int fieldId, string value, bool ignoreCase = true);

    /// <summary>
    /// Get the best value based on value passed  a combination of fields and normalized values for each specific column in the dataset
    /// </summary>
    /// <param name="value">Value to test the value against in the identified field</param>
    /// <param name="ignoreCase">Case insensitive check if true</param>
    /// <returns>Best matching value or null if none was matched</returns>
    ICustomDataSetRecord? GetDataSetGetBestRecord(ICustomDataSet dataset, int fieldId, string value, bool ignoreCase = true);
    /// <summary>
    /// Delete dataset record
    /// </summary>
    /// <param name="record">Record to delete</param>
    /// <returns>Deleted record</returns>
    Task<List<ICustomDataSetRecord>?> DeleteDataSetRecord(ICustomDataSetRecord record);
    /// <summary>
    /// Delete dataset records
    /// </summary>
    /// <param name="records">Records to delete</param>
    /// <returns>Deleted records</returns>
    Task<List<ICustomDataSetRecord>?> DeleteDataSetRecord(List<ICustomDataSetRecord> records);
    /// <summary>
    /// Delete dataset record
    /// </summary>
    /// <param name="ds">Dataset</param>
    /// <param name="keyValue">Key value to delete the record by</param>
    /// <returns>Deleted record</returns>
    Task<List<ICustomDataSetRecord>?> DeleteDataSetRecord(ICustomDataSet dataset, string keyValue);
    /// <summary>
    /// Delete dataset record
    /// </summary>
    /// <param name="ds">Dataset</param>
    /// <param name="keyid">Key Id to delete the record by</param>
    /// <returns>Deleted record</returns>
    Task<List<ICustomDataSetRecord>?> DeleteDataSetRecord(ICustomDataSet dataset, int keyId);
    /// <summary>
    /// Save dataset record
    /// </summary>
    /// <param name="record">Record to save - if keyvalue does not exist then create a new record</param>
    /// <returns>Saved dataset record</returns>
    Task<int> SaveDataSetRecord(ICustomDataSet dataset, ICustomDataSetRecord record);
    /// <summary>
    /// Save dataset schema and datsa (schema only needs to be set on first creation)
    /// </summary>
    /// <param name="dataset">Dataset to save</param>
    /// <param name="mergeData">If dataset already exist, merge data rathen then overwrite existing records in dataset with the same key value</param>
    /// <returns>Number of records modified (created plus updated)</returns>
    Task<int> SaveDataSet(ICustomDataSet dataset, bool mergeData);
    #endregion

    #region WebHooks - Call external functions
    /// <summary>
    /// Call web hook 
    /// </summary>
    /// <param name="srcdoc">Underlyin source document</param>
    /// <param name="masterdoc">Master document (if different from source)</param>
    /// <param name="par">Task parameter</param>
    /// <param name="def">Task parameter definition</param>
    /// <param name="verification">Optional task verification</param>
    /// <param name="wi">Optional task work item</param>
    /// <param name="webHookServiceId">Optional override parameter definition id for retrieving the webhook URL - if ommited attempts to retrieve the best webserviceid from the underlying parameter</param>
    /// <returns>Task retailing the name of the webhook field and the resolved webhook value</returns>
    Task<Dictionary<IParameterDef/*WEBHOOK FIELD*/, string /*URL*/>> CallWebHookAsync(IDocument srcdoc, IDocument? masterdoc = null, IDocumentParameter? par = null, IParameterDef? def = null, IVerification? verification = null, IWorkItem? wi = null, int? webHookServiceId = null);
    /// <summary>
    /// Same arguments and the same definition-to-string result as CallWebHookAsync. serviceId
    /// replaces webHookServiceId.
    /// </summary>
    Task<Dictionary<IParameterDef/*WEBHOOK FIELD*/, string /*URL*/>> CallCustomCodeAsync(IDocument srcdoc, IDocument? masterdoc = null, IDocumentParameter? par = null, IParameterDef? def = null, IVerification? verification = null, IWorkItem? wi = null, int? serviceId = null);
    /// <summary>
    /// Same shape as CallWebHookAsync, for a different call target.
    /// </summary>
    Task<Dictionary<IParameterDef/*WEBHOOK FIELD*/, string /*URL*/>> CallSemanticKernelAsync(IDocument srcdoc, IDocument? masterdoc = null, IDocumentParameter? par = null, IParameterDef? def = null, IVerification? verification = null, IWorkItem? wi = null, int? serviceId = null);
    #endregion

    #region Notification and logging

    /// <summary>
    /// Send notification by specifying optional managed objects that correlates to address and provide the notifications (level,event, area, type) and content (subject, message, contentype) and contactees (to , addrress, contact). 
    /// Email and notification flags are set by the user, where if specified no email is sent - all notifications are stored in the manager for retrieval by the user.
    /// </summary>
    /// <param name="type">Notification channel</param>
    /// <param name="area">Notification area</param>
    /// <param name="evnt">Event that caused the notification</param>
    /// <param name="level">Notifiation type informational, warning etc</param>
    /// <param name="contenttype">Body content type html or text</param>
    /// <param name="contact">Email - typically no email notification record set if the notification type is email</param>
    /// <param name="subject">Notification subject</param>
    /// <param name="body">Notification body</param>
    /// <param name="project">Optional underlying project the notification relates to</param>
    /// <param name="class">Optional underlying project class the notification relates to</param>
    /// <param name="service">Optional underlying project service the notification relates to</param>
    /// <param name="doc">Optional underlying project document the notification relates to</param>
    /// <param name="shred">Optional underlying project shred the notification relates to</param>
    /// <param name="def">Optional underlying project parameter definition the notification relates to</param>
    /// <param name="wi">Optional underlying project work item the notification relates to</param>
    /// <param name="verification">Optional underlying project verification the notification relates to</param>
    /// <returns></returns>
    Task SendNotificationAsync(NotificationType type, NotificationArea area, NotificationEvent evnt, NotificationLevel level, string contenttype, string to, string address, string subject, string body, IProject? project = null, IClasses? @class = null, IParameterDef? service = null, IDocument? doc = null, IDocumentParameter? shred = null, IParameterDef? def = null, IWorkItem? wi = null, IVerification? verification = null, IContact? contact = null);
    /// <summary>
    /// Send notification by specifying optional managed objects that correlates to address and provide the notifications (level,event, area, type) and content (subject, message, contentype) and contactees (to , addrress, contact). 
    /// Email and notification flags are set by the user, where if specified no email is sent - all notifications are stored in the manager for retrieval by the user.
    /// </summary>
    /// <param name="type">Notification channel</param>
    /// <param name="area">Notification area</param>
    /// <param name="evnt">Event that caused the notification</param>
    /// <param name="level">Notifiation type informational, warning etc</param>
    /// <param name="contenttype">Body content type html or text</param>
    /// <param name="contact">Email - typically no email notification record set if the notification type is email</param>
    /// <param name="subject">Notification subject</param>
    /// <param name="body">Notification body</param>
    /// <param name="project">Optional underlying project the notification relates to</param>
    /// <param name="class">Optional underlying project class the notification relates to</param>
    /// <param name="service">Optional underlying project service the notification relates to</param>
    /// <param name="doc">Optional underlying project document the notification relates to</param>
    /// <param name="shred">Optional underlying project shred the notification relates to</param>
    /// <param name="def">Optional underlying project parameter definition the notification relates to</param>
    /// <param name="wi">Optional underlying project work item the notification relates to</param>
    /// <param name="verification">Optional underlying project verification the notification relates to</param>
    /// <returns></returns>
    Task SendNotificationAsync(NotificationType type, NotificationArea area, NotificationEvent evnt, NotificationLevel level, string contenttype, string to, string address, string subject, string body, IClasses? @class = null, IDocument? doc = null, IDocumentParameter? shred = null, IParameterDef? def = null, IWorkItem? wi = null, IVerification? verification = null, IContact? contact = null);
    /// <summary>
    /// Send notification by specifying optional managed objects that correlates to address and provide the notifications (level,event, area, type) and content (subject, message, contentype) and contactees (to , addrress, contact). 
    /// Email and notification flags are set by the user, where if specified no email is sent - all notifications are stored in the manager for retrieval by the user.
    /// </summary>
    /// <param name="type">Notification channel</param>
    /// <param name="area">Notification area</param>
    /// <param name="evnt">Event that caused the notification</param>
    /// <param name="level">Notifiation type informational, warning etc</param>
    /// <param name="contenttype">Body content type html or text</param>
    /// <param name="contact">Contact to notify </param>
    /// <param name="subject">Notification subject</param>
    /// <param name="body">Notification body</param>
    /// <param name="project">Optional underlying project the notification relates to</param>
    /// <param name="class">Optional underlying project class the notification relates to</param>
    /// <param name="service">Optional underlying project service the notification relates to</param>
    /// <param name="doc">Optional underlying project document the notification relates to</param>
    /// <param name="shred">Optional underlying project shred the notification relates to</param>
    /// <param name="def">Optional underlying project parameter definition the notification relates to</param>
    /// <param name="wi">Optional underlying project work item the notification relates to</param>
    /// <param name="verification">Optional underlying project verification the notification relates to</param>
    /// <returns></returns>
    Task SendNotificationAsync(NotificationType type, NotificationArea area, NotificationEvent evnt, NotificationLevel level, string contenttype, IContact contact, string subject, string body, IProject? project = null, IClasses? @class = null, IParameterDef? service = null, IDocument? doc = null, IDocumentParameter? shred = null, IParameterDef? def = null, IWorkItem? wi = null, IVerification? verification = null);

    /// <summary>
    /// Send customized project email
    /// </summary>
    /// <param name="evnt">Event that caused the notification</param>
    /// <returns>Task</returns>
    Task SendProjectEmailAsync(NotificationEvent evnt);
    /// <summary>
    /// Send customized service email
    /// </summary>
    /// <param name="evnt">Event that caused the notification</param>
    /// <param name="pd">Parameter definition</param>
    /// <param name="setting">Setting</param>
    /// <param name="info">Info (for certain events)</param>
    /// <param name="serviceexception">Exception (for certain events)</param>
    /// <returns></returns>
    Task SendServiceEmailAsync(NotificationEvent evnt, IParameterDef pd, IParameterDefSetting setting, string info, Exception serviceexception = null);
    /// <summary>
    /// Send customized document email
    /// </summary>
    /// <param name="evnt">Event that caused the notification</param>
    /// <param name="doc">The document</param>
    /// <returns>Task</returns>
    Task SendDocumentEmailAsync(NotificationEvent evnt, IDocument doc);
    /// <summary>
    /// Debug logging
    /// </summary>
    /// <param name="message">Message - level determined by setting</param>
    void LogDebug(string message);
    /// <summary>
    /// Info logging
    /// </summary>
    /// <param name="message">Message - level determined by setting</param>
    void LogInfo(string message);
    /// <summary>
    /// error logging
    /// </summary>
    /// <param name="message">Message - level determined by setting</param>
    void LogError(string message);
    #endregion

    #region System Assets
    /// <summary>
    /// Database save changes
    /// </summary>
    /// <returns>Number of changes</returns>
    int SaveChanges();
    /// <summary>
    /// Database save changes -async
    /// </summary>
    /// <returns>Task retailing the number of changes</returns>
    Task<int> SaveChangesAsync();
    #endregion

}
