/*
 * Defines the settable options of a run as one base interface and three specializations. The
 * training variant adds four switches, the processing variant adds one switch for result
 * documents, and the define variant adds nothing of its own.
 */
using System;
using System.Collections.Generic;

namespace BrilaTro.Portal
{
    /// <summary>
    /// Options of a processing, training or definition run sent to the portal (see BrilaTro.ExecutionParameter).
    /// </summary>
    public interface IExecutionParameter
    {
        string? ScopeId { get; set; }
        string UserId { get; set; }
        int ProjectId { get; set; }
        int StpdId { get; set; }
        bool Force { get; set; }
        string? ResumeIdentifier { get; set; }
        bool DeletePreviousOutputDocs { get; set; }
        bool DeleteChildDocsRecursive { get; set; }
        bool DeleteChildDocs { get; set; }
        bool ResetComments { get; set; }
        bool ResetResults { get; set; }
        /// <summary>
        /// Nullable, so a reader has to handle both null and an empty list, which the type keeps
        /// apart.
        /// </summary>
        List<int>? DocIds { get; set; }
        /// <summary>
        /// Two separate durations; nothing here enforces any relation between them.
        /// </summary>
        TimeSpan ProcessingTimeOut { get; set; }
        TimeSpan MaxProcessingDuration { get; set; }
    }

    public interface ITrainExecutionParameter : IExecutionParameter
    {
        bool LayoutAnalysis { get; set; }
        bool CustomLabelling { get; set; }
        bool ByPassRecognizeResults { get; set; }
        bool UseRegionsOnly { get; set; }
    }

    public interface IProcessExecutionParameter : IExecutionParameter
    {
        bool ProcessResultDocs { get; set; }
    }

    public interface IDefineExecutionParameter : IExecutionParameter
    {
    }
}
