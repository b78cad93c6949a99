/*
 * Declares view-model contracts for a keyed custom data set. A set holds field definitions and
 * records, a record holds values tied to fields by definition id, and a value carries verification
 * data alongside its text. Set methods add, find, delete and fill records by record, key id or key
 * value. GetBestOption ranks records against a string and returns a nullable tuple whose
 * confidence and differences are nullable floats; ignoreCase defaults to true. SetError and SetOk
 * return the set itself, so status calls can be chained.
 */
using System;
using System.Collections.Generic;
using BrilaTro.API;
using BrilaTro.DAL.Models;

namespace BrilaTro.ViewModels
{
	public interface ICustomDataSet
	{
		List<ICustomDataSetRecord> Data { get; set; }
		List<ParameterDefViewModel> Definitions { get; set; }
		int DocId { get; set; }
		DocumentViewModel Document { get; set; }
		bool IncludeData { get; set; }
		bool IncludeVerifications { get; set; }
		string Info { get; set; }
		ParameterDefViewModel KeyDef { get; set; }
		int KeyDefId { get; set; }
		/// <summary>
		/// Paging is optional, because PageNo and PageSize are nullable.
		/// </summary>
		int? PageNo { get; set; }
		int? PageSize { get; set; }
		int ProjectId { get; set; }
		int Status { get; set; }
		/// <summary>
		/// Stage Def Id
		/// </summary>
		int ServiceId { get; set; }
		[Obsolete("Use ServiceId")]
		int StpdId { get; set; }
		/// <summary>
		/// Sorting is optional too: both the direction and the sort field id may be null.
		/// </summary>
		SortDirection? SortDirection { get; set; }
		int? SortFieldDefId { get; set; }
		string SearchField { get; set; }
		string SearchValue { get; set; }

		ParameterDefViewModel AddField(ParameterDefViewModel pd);
		/// <summary>
		/// One AddRecord overload takes a built record and returns an int, while the other takes a
		/// key value and returns a record.
		/// </summary>
		int AddRecord(ICustomDataSetRecord rec);
		ICustomDataSetRecord AddRecord(string keyvalue);
		ParameterDefViewModel CreateNewField(string name, API.ValueType vt, string description = null);
		ICustomDataSetRecord CreateRecord(string keyvalue);
		ICustomDataSetRecord DeleteRecord(ICustomDataSetRecord rec);
		ICustomDataSetRecord DeleteRecord(int keyid);
		ICustomDataSetRecord DeleteRecord(string keyvalue);
		ParameterDefViewModel FindField(int defid);
		ParameterDefViewModel FindField(string fieldname);
		ICustomDataSetRecord FindRecord(ICustomDataSetRecord rec);
		ICustomDataSetRecord FindRecord(int keyid);
		/// <summary>
		/// The last FindRecord form searches by field id and value and returns the record together
		/// with the matching value as a tuple.
		/// </summary>
		ICustomDataSetRecord FindRecord(string keyvalue);
		(ICustomDataSetRecord record, ICustomDataSetValue recvalue) FindRecord(int fieldid, string fieldvalue);
		(ICustomDataSetRecord record, float? confidence, float? differences)? GetBestOption(string value, Func<ICustomDataSetRecord, string> getValue, bool ignoreCase = true);
		(ICustomDataSetRecord record, float? confidence, float? differences)? GetBestOption(string value, int fieldId, bool ignoreCase = true);
		(ICustomDataSetRecord record, float? confidence, float? differences)? GetBestOption(string value, ParameterDefViewModel fieldDef, bool ignoreCase = true);
		ParameterDefViewModel GetKeyField();
		ICustomDataSetRecord Initialize(ICustomDataSetRecord record);
		ICustomDataSet SetError(Exception ex);
		ICustomDataSet SetError(string info);
		ICustomDataSet SetOk(string info);
		/// <summary>
		/// A field can be addressed either by its id or by its name.
		/// </summary>
		void SetValue(ICustomDataSetRecord rec, int fieldId, string value);
		void SetValue(ICustomDataSetRecord rec, string fieldname, string value);
		void SetValues(ICustomDataSetRecord from, ICustomDataSetRecord to);
		void SetValues(ICustomDataSetRecord rec, Dictionary<string, string> values);
		string ToString();
	}

	/// <summary>
	/// A record identifies itself by KeyId and KeyValue under the key field KeyDefId, and keeps its
	/// field values in Values.
	/// </summary>
	public interface ICustomDataSetRecord
	{
		Availability? Availability { get; set; }
		int KeyDefId { get; set; }
		int KeyId { get; set; }
		string KeyValue { get; set; }
		List<ICustomDataSetValue> Values { get; set; }

		ICustomDataSetValue AddValue(int fieldId, string value);
		void Delete();
		/// <summary>
		/// GetValue and FindValue accept a nullable field id or a field definition, and FindValue
		/// also takes the value to match.
		/// </summary>
		ICustomDataSetValue GetValue(int? fieldId);
		ICustomDataSetValue GetValue(ParameterDefViewModel field);
		ICustomDataSetValue FindValue(int? fieldId, string value);
		ICustomDataSetValue FindValue(ParameterDefViewModel field, string value);
		ICustomDataSetValue SetValue(int fieldId, string value);
		ICustomDataSetValue SetValue(ParameterDefViewModel field, string value);
		string ToString();
	}

	/// <summary>
	/// DefId ties a value to its field definition. Status, Type, VerificationId, VerValue and
	/// Confidence hold verification data next to Value, and Index and ParentId are nullable.
	/// </summary>
	public interface ICustomDataSetValue
	{
		Availability? Availability { get; set; }
		float? Confidence { get; set; }
		int DefId { get; set; }
		DateTime? DT { get; set; }
		int Id { get; set; }
		int? Index { get; set; }
		int? ParentId { get; set; }
		string Provider { get; set; }
		string Result { get; set; }
		VerificationStatus? Status { get; set; }
		VerificationType? Type { get; set; }
		string Value { get; set; }
		int? VerificationId { get; set; }
		string VerValue { get; set; }
	}
}
