using System;
using BrilaTro.API;

namespace BrilaTro.SDK
{
    /// <summary>
    /// One earlier state of a work item, read from the portal's audit trail (AuditEntity.WorkItems).
    /// </summary>
    public class WorkItemAuditViewModel : BindableBase
    {
        private int _id;
        private int? _documentId;
        private WorkItemAction? _action;
        private DateTime? _createdDateTime;
        private string _userId;

        /// <summary>The audit entry's id.</summary>
        public int Id
        {
            get { return _id; }
            set { SetProperty(ref _id, value); }
        }

        /// <summary>The document the work item was about.</summary>
        public int? DocumentId
        {
            get { return _documentId; }
            set { SetProperty(ref _documentId, value); }
        }

        /// <summary>The work item's action when the entry was written.</summary>
        public WorkItemAction? Action
        {
            get { return _action; }
            set { SetProperty(ref _action, value); }
        }

        public DateTime? CreatedDateTime
        {
            get { return _createdDateTime; }
            set { SetProperty(ref _createdDateTime, value); }
        }

        /// <summary>The user who made the change.</summary>
        public string UserId
        {
            get { return _userId; }
            set { SetProperty(ref _userId, value); }
        }
    }

    /// <summary>
    /// The audit entry of a document: BeforeState is the document as recorded (JSON).
    /// </summary>
    public class DocumentAuditViewModel : BindableBase
    {
        private int _id;
        private int? _documentId;
        private string _beforeState;

        public int Id
        {
            get { return _id; }
            set { SetProperty(ref _id, value); }
        }

        public int? DocumentId
        {
            get { return _documentId; }
            set { SetProperty(ref _documentId, value); }
        }

        public string BeforeState
        {
            get { return _beforeState; }
            set { SetProperty(ref _beforeState, value); }
        }
    }

    /// <summary>
    /// A recorded document state handed to the audit view.
    /// </summary>
    public class DocumentAudit : BindableBase
    {
        private string _beforeState;

        public DocumentAudit(string beforeState)
        {
            _beforeState = beforeState;
        }

        public string BeforeState
        {
            get { return _beforeState; }
            set { SetProperty(ref _beforeState, value); }
        }
    }

    /// <summary>
    /// What the audit view shows: one audit entry of a work item with its document and recorded state.
    /// </summary>
    public class ViewAuditNavigation : BindableBase
    {
        private WorkItemAction? _action;
        private DateTime? _created;
        private string _createdBy;
        private DocumentViewModel _document;
        private int? _documentId;
        private DocumentAudit _state;
        private string _windowTitle;

        public WorkItemAction? Action
        {
            get { return _action; }
            set { SetProperty(ref _action, value); }
        }

        public DateTime? Created
        {
            get { return _created; }
            set { SetProperty(ref _created, value); }
        }

        public string CreatedBy
        {
            get { return _createdBy; }
            set { SetProperty(ref _createdBy, value); }
        }

        public DocumentViewModel Document
        {
            get { return _document; }
            set { SetProperty(ref _document, value); }
        }

        public int? DocumentId
        {
            get { return _documentId; }
            set { SetProperty(ref _documentId, value); }
        }

        public DocumentAudit State
        {
            get { return _state; }
            set { SetProperty(ref _state, value); }
        }

        public string WindowTitle
        {
            get { return _windowTitle; }
            set { SetProperty(ref _windowTitle, value); }
        }
    }
}
