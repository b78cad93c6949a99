/*
 * Read-only contracts for the stored records: projects, users, classes, contacts, groups and group
 * roles with their users, parameter definitions and their settings, documents with their binary
 * data, extracted parameter values, verifications and work items. Records refer to each other only
 * through integer or string id properties such as ProjectId, DocumentId, ParameterDefId and
 * UserId, so a consumer joins them by matching those ids. Every property is get-only, so these
 * contracts give no way to write a record back.
 */
using System;
using System.Collections.Generic;
using BrilaTro.API;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.DAL.Models
{
    // Contracts of the portal's data models as handed to processing modules (BrilaTro.Modules)
    // and offered to the script editor's completion.

    public interface IProject
    {
        int Id { get; }
        string UserId { get; }
        string Name { get; }
        string Description { get; }
    }

    public interface IApplicationUser
    {
        string Id { get; }
        string UserName { get; }
        string Email { get; }
    }

    public interface IClasses
    {
        int Id { get; }
        int ProjectId { get; }
        string Name { get; }
        string Description { get; }
    }

    public interface IContact
    {
        int Id { get; }
        string UserId { get; }
        string Name { get; }
        string Address { get; }
    }

    public interface IGroup
    {
        int Id { get; }
        string Name { get; }
    }

    public interface IGroupRole
    {
        int Id { get; }
        /// <summary>
        /// Both are nullable, so a role may be tied to a group, a project, both or neither; Type
        /// gives its kind in every case.
        /// </summary>
        int? GroupId { get; }
        int? ProjectId { get; }
        GroupRoleType Type { get; }
    }

    public interface IGroupRoleUser
    {
        int Id { get; }
        int GroupRoleId { get; }
        string UserId { get; }
    }

    public interface IParameterDef
    {
        int Id { get; }
        int ProjectId { get; }
        int? ServiceId { get; }
        /// <summary>
        /// Nullable like ServiceId above and Category and ValueType below, so a definition need not
        /// carry any of them.
        /// </summary>
        int? ParentId { get; }
        string Name { get; }
        string Label { get; }
        string Description { get; }
        ParameterDefinitionCategory? Category { get; }
        ValueType? ValueType { get; }
    }

    public interface IParameterDefSetting
    {
        int Id { get; }
        int ParameterDefId { get; }
        SettingType Type { get; }
        string Data { get; }
    }

    public interface IDocument
    {
        int Id { get; }
        int? ProjectId { get; }
        int? ServiceId { get; }
        int? MasterId { get; }
        string Name { get; }
        string Filename { get; }
        string ContentType { get; }
        DocumentStatus Status { get; }
        UsageType Usage { get; }
    }

    public interface IDocumentData
    {
        int Id { get; }
        int DocumentId { get; }
        DocumentDataType Type { get; }
        byte[] Data { get; }
    }

    public interface IDocumentParameter
    {
        int Id { get; }
        int DocumentId { get; }
        int ParameterDefId { get; }
        /// <summary>
        /// Index and Confidence are optional, and Value is held as a string whatever ValueType the
        /// definition has.
        /// </summary>
        int? Index { get; }
        string Value { get; }
        float? Confidence { get; }
    }

    public interface IVerification
    {
        int Id { get; }
        int DocumentId { get; }
        int ParameterId { get; }
        string Value { get; }
        VerificationStatus Status { get; }
    }

    public interface IWorkItem
    {
        int Id { get; }
        string UserId { get; }
        int? ProjectId { get; }
        int? DocumentId { get; }
        WorkItemType Type { get; }
        WorkItemAction Action { get; }
        WorkItemStatus Status { get; }
        WorkItemReason? Reason { get; }
    }

    /// <summary>
    /// Explicit values 0 to 2; None is 0, so it is what an unset field of this type holds by
    /// default.
    /// </summary>
    public enum VerificationStep
    {
        None = 0,
        Before = 1,
        After = 2,
    }
}
