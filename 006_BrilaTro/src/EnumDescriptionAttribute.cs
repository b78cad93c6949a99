/*
 * Builds enum-aware description attributes and a family of bindable parameter objects for
 * execution runs. The attributes take the base description text and add the values of the enum T,
 * joined with commas. ExecutionParameter holds the shared run settings, with each property backed
 * by a private field and set through SetProperty from BindableBase. The train, process and define
 * variants inherit it and add their own flags. Each ToString override writes its own tag and then
 * appends the base summary, so log text reads from the most specific settings to the shared ones.
 */
using BrilaTro.API;
using BrilaTro.Portal;
using DorsaFen;
using System.ComponentModel;

namespace BrilaTro
{
    /// <summary>
    /// The description gains a header and the list of values of T; the T : Enum constraint limits
    /// it to enum types.
    /// </summary>
    public class EnumDescriptionAttribute<T> : DescriptionAttribute where T : Enum
    {
        /// <summary>
        /// Passes an empty string, so Description then begins with the newline before the header.
        /// </summary>
        public EnumDescriptionAttribute() : base(string.Empty)
        {
        }

        public EnumDescriptionAttribute(string description)
    : base(description)
        {
        }

        /// <summary>
        /// string.Join&lt;T&gt; calls ToString on each value, so an enum returning values A and B
        /// with base text "Mode" yields "Mode\nAvailable Options:\nA,B".
        /// </summary>
        public override string Description => 
            base.Description + "\nAvailable Options:\n" + string.Join<T>(",", DorsaFen.Utilities.GetEnumValues<T>());
    }

    public class EnumListDescriptionAttribute<T> : EnumDescriptionAttribute<T> where T : Enum
    {
        /// <summary>
        /// Starts from base.Description, which already holds the first header and list, then adds a
        /// second header and the same values. With only the implicit parameterless constructor, the
        /// text before the first header is empty.
        /// </summary>
        public override string Description => $"{base.Description}\nList of available options:\n" +
                            string.Join<T>(",", DorsaFen.Utilities.GetEnumValues<T>());
    }

    /// <summary>
    /// Shared settings for a run. Every property goes through SetProperty rather than writing the
    /// field directly, so BindableBase sees each change, including those made by the copying
    /// constructor.
    /// </summary>
    public class  ExecutionParameter: BindableBase, IExecutionParameter
    {
        private string? _scopeId;
        public string? ScopeId
        {
            get { return _scopeId; }
            set { SetProperty(ref _scopeId, value); }
        }

        private string _userId;
        public string UserId
        {
            get { return _userId; }
            set { SetProperty(ref _userId, value); }
        }

        private int _projectId;
        public int ProjectId
        {
            get { return _projectId; }
            set { SetProperty(ref _projectId, value); }
        }

        private int _stpdId;
        public int StpdId
        {
            get { return _stpdId; }
            set { SetProperty(ref _stpdId, value); }
        }

        private bool _force;
        public bool Force
        {
            get { return _force; }
            set { SetProperty(ref _force, value); }
        }

        private string? _resumeIdentifier;
        public string? ResumeIdentifier
        {
            get { return _resumeIdentifier; }
            set { SetProperty(ref _resumeIdentifier, value); }
        }

        private bool _deletePreviousOutputDocs;
        public bool DeletePreviousOutputDocs
        {
            get { return _deletePreviousOutputDocs; }
            set { SetProperty(ref _deletePreviousOutputDocs, value); }
        }

        private bool _deleteChildDocsRecursive;
        public bool DeleteChildDocsRecursive
        {
            get { return _deleteChildDocsRecursive; }
            set { SetProperty(ref _deleteChildDocsRecursive, value); }
        }

        private bool _deleteChildDocs;
        public bool DeleteChildDocs
        {
            get { return _deleteChildDocs; }
            set { SetProperty(ref _deleteChildDocs, value); }
        }

        private bool _resetComments;
        public bool ResetComments
        {
            get { return _resetComments; }
            set { SetProperty(ref _resetComments, value); }
        }

        private bool _resetResults;
        public bool ResetResults
        {
            get { return _resetResults; }
            set { SetProperty(ref _resetResults, value); }
        }

        private List<int>? _docIds;
        public List<int>? DocIds
        {
            get { return _docIds; }
            set { SetProperty(ref _docIds, value); }
        }

        private TimeSpan _processingTimeOut;
        public TimeSpan ProcessingTimeOut
        {
            get { return _processingTimeOut; }
            set { SetProperty(ref _processingTimeOut, value); }
        }

        private TimeSpan _maxProcessingDuration;
        public TimeSpan MaxProcessingDuration
        {
            get { return _maxProcessingDuration; }
            set { SetProperty(ref _maxProcessingDuration, value); }
        }

        public ExecutionParameter() { }
        /// <summary>
        /// Copies every IExecutionParameter member through the setters, in the order listed. DocIds
        /// is assigned exactly as given, null included.
        /// </summary>
        public ExecutionParameter(IExecutionParameter ep)
        {
            ScopeId = ep.ScopeId;
            UserId = ep.UserId;
            ProjectId = ep.ProjectId;
            StpdId = ep.StpdId;
            Force = ep.Force;
            ResumeIdentifier = ep.ResumeIdentifier;
            DeletePreviousOutputDocs = ep.DeletePreviousOutputDocs;
            DeleteChildDocsRecursive = ep.DeleteChildDocsRecursive;
            DeleteChildDocs = ep.DeleteChildDocs;
            ResetComments = ep.ResetComments;
            ResetResults = ep.ResetResults;
            ProcessingTimeOut = ep.ProcessingTimeOut;
            MaxProcessingDuration = ep.MaxProcessingDuration;
            DocIds = ep.DocIds;
        }
        
        public override string ToString()
        {
            // Only the flags, DocIds count and scope are written; user, project, ids and timings
            // are left out. A null DocIds gives an empty count, e.g. "DIds:  F:False DC:False
            // DCR:False DO:False RC:False RR:False Scope:".
            return $"DIds: {DocIds?.Count} F:{Force} DC:{DeleteChildDocs} DCR:{DeleteChildDocsRecursive} " + 
                $"DO:{DeletePreviousOutputDocs} RC:{ResetComments} RR:{ResetResults} Scope:{ScopeId}";
        }
    }

    public class TrainExecutionParameter : ExecutionParameter, ITrainExecutionParameter
    {
        private bool _layoutAnalysis;
        public bool LayoutAnalysis
        {
            get { return _layoutAnalysis; }
            set { SetProperty(ref _layoutAnalysis, value); }
        }

        private bool _customLabelling;
        public bool CustomLabelling
        {
            get { return _customLabelling; }
            set { SetProperty(ref _customLabelling, value); }
        }

        private bool _byPassRecognizeResults;

        public bool ByPassRecognizeResults
        {
            get { return _byPassRecognizeResults; }
            set { SetProperty(ref _byPassRecognizeResults, value); }
        }

        /// <summary>
        /// The only setting with a non-default start: it begins true, while every other flag in
        /// these classes starts false.
        /// </summary>
        private bool _useRegionsOnly = true;
        public bool UseRegionsOnly
        {
            get { return _useRegionsOnly; }
            set { SetProperty(ref _useRegionsOnly, value); }
        }

        public TrainExecutionParameter() { }

        /// <summary>
        /// UseRegionsOnly is not part of this summary.
        /// </summary>
        public override string ToString()
        {
            return $"TEP: Label:{CustomLabelling} Analyse:{LayoutAnalysis} BPRR:{ByPassRecognizeResults} {base.ToString()}";
        }
    }

    public class ProcessExecutionParameter : ExecutionParameter, IProcessExecutionParameter
    {
        private bool _processResultDocs;
        public bool ProcessResultDocs
        {
            get { return _processResultDocs; }
            set { SetProperty(ref _processResultDocs, value); }
        }

        public ProcessExecutionParameter() { }
        /// <summary>
        /// Copies just the base settings; the train-only flags are dropped and ProcessResultDocs
        /// keeps its default of false.
        /// </summary>
        public ProcessExecutionParameter(ITrainExecutionParameter tep) : base(tep) { }
        /// <summary>
        /// ProcessResultDocs is copied from pep along with the base fields.
        /// </summary>
        public ProcessExecutionParameter(IProcessExecutionParameter pep) : base(pep) { ProcessResultDocs = pep.ProcessResultDocs; }

        public override string ToString()
        {
            return $"PEP: PRD:{ProcessResultDocs} {base.ToString()}";
        }
    }

    public class DefineExecutionParameter : ExecutionParameter, IDefineExecutionParameter
    {
        /// <summary>
        /// Adds no settings of its own, only the "DEP:" tag, and has only the implicit
        /// parameterless constructor.
        /// </summary>
        public override string ToString()
        {
            return $"DEP: {base.ToString()}";
        }
    }
}
