namespace BrilaTro.API
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CloneOptions : BindableBase
    {
        private bool _classes;
        private bool _projectUsers;
        private bool _service;
        private bool _serviceRecursive;
        private bool _serviceDefSettings;
        private bool _paramDefSettings;
        private global::System.Collections.ObjectModel.ObservableCollection<ParameterDefinitionCategory?> _paramDefCategories;
        private bool _ratings;
        private bool _documents;
        private int? _documentFromId;
        private int? _documentToId;
        private bool? _documentDescending;
        private global::System.Collections.ObjectModel.ObservableCollection<int> _documentIds;
        private global::System.Collections.ObjectModel.ObservableCollection<int?> _documentCategoriesSrc;
        private global::System.Collections.ObjectModel.ObservableCollection<int?> _documentCategoriesDst;
        private global::System.Collections.Generic.Dictionary<UsageType, global::System.Collections.ObjectModel.ObservableCollection<string>> _skipDocs;
        private global::System.Collections.Generic.Dictionary<DocumentStatus, global::System.Collections.ObjectModel.ObservableCollection<string>> _skipStatus;
        private int _documentMaxDegreeOfParallelism;
        private bool _documentsDeletedState;
        private bool _documentsDataSet;
        private bool _documentsInbox;
        private bool _documentsOutBox;
        private bool _documentsDefinitions;
        private bool _documentsTraining;
        private bool _documentsLabelling;
        private bool _documentData;
        private bool _parameters;
        private bool _verifications;
        private bool _redoVerifications;
        private bool _work;
        private bool _audit;
        private bool _logs;
        private bool _transactions;
        private bool _payments;
        private bool _providerProjects;
        private bool _providerModels;
        private CloneChecks _checks;


        [System.Text.Json.Serialization.JsonPropertyName("Classes")]
        public bool Classes
        {
            get => this._classes;
            set => SetProperty(ref this._classes, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ProjectUsers")]
        public bool ProjectUsers
        {
            get => this._projectUsers;
            set => SetProperty(ref this._projectUsers, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Service")]
        public bool Service
        {
            get => this._service;
            set => SetProperty(ref this._service, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ServiceRecursive")]
        public bool ServiceRecursive
        {
            get => this._serviceRecursive;
            set => SetProperty(ref this._serviceRecursive, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ServiceDefSettings")]
        public bool ServiceDefSettings
        {
            get => this._serviceDefSettings;
            set => SetProperty(ref this._serviceDefSettings, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ParamDefSettings")]
        public bool ParamDefSettings
        {
            get => this._paramDefSettings;
            set => SetProperty(ref this._paramDefSettings, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ParamDefCategories")]
        public global::System.Collections.ObjectModel.ObservableCollection<ParameterDefinitionCategory?> ParamDefCategories
        {
            get => this._paramDefCategories;
            set => SetProperty(ref this._paramDefCategories, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Ratings")]
        public bool Ratings
        {
            get => this._ratings;
            set => SetProperty(ref this._ratings, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Documents")]
        public bool Documents
        {
            get => this._documents;
            set => SetProperty(ref this._documents, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentFromId")]
        public int? DocumentFromId
        {
            get => this._documentFromId;
            set => SetProperty(ref this._documentFromId, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentToId")]
        public int? DocumentToId
        {
            get => this._documentToId;
            set => SetProperty(ref this._documentToId, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentDescending")]
        public bool? DocumentDescending
        {
            get => this._documentDescending;
            set => SetProperty(ref this._documentDescending, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentIds")]
        public global::System.Collections.ObjectModel.ObservableCollection<int> DocumentIds
        {
            get => this._documentIds;
            set => SetProperty(ref this._documentIds, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentCategoriesSrc")]
        public global::System.Collections.ObjectModel.ObservableCollection<int?> DocumentCategoriesSrc
        {
            get => this._documentCategoriesSrc;
            set => SetProperty(ref this._documentCategoriesSrc, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentCategoriesDst")]
        public global::System.Collections.ObjectModel.ObservableCollection<int?> DocumentCategoriesDst
        {
            get => this._documentCategoriesDst;
            set => SetProperty(ref this._documentCategoriesDst, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("SkipDocs")]
        public global::System.Collections.Generic.Dictionary<UsageType, global::System.Collections.ObjectModel.ObservableCollection<string>> SkipDocs
        {
            get => this._skipDocs;
            set => SetProperty(ref this._skipDocs, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("SkipStatus")]
        public global::System.Collections.Generic.Dictionary<DocumentStatus, global::System.Collections.ObjectModel.ObservableCollection<string>> SkipStatus
        {
            get => this._skipStatus;
            set => SetProperty(ref this._skipStatus, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentMaxDegreeOfParallelism")]
        public int DocumentMaxDegreeOfParallelism
        {
            get => this._documentMaxDegreeOfParallelism;
            set => SetProperty(ref this._documentMaxDegreeOfParallelism, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentsDeletedState")]
        public bool DocumentsDeletedState
        {
            get => this._documentsDeletedState;
            set => SetProperty(ref this._documentsDeletedState, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentsDataSet")]
        public bool DocumentsDataSet
        {
            get => this._documentsDataSet;
            set => SetProperty(ref this._documentsDataSet, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentsInbox")]
        public bool DocumentsInbox
        {
            get => this._documentsInbox;
            set => SetProperty(ref this._documentsInbox, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentsOutBox")]
        public bool DocumentsOutBox
        {
            get => this._documentsOutBox;
            set => SetProperty(ref this._documentsOutBox, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentsDefinitions")]
        public bool DocumentsDefinitions
        {
            get => this._documentsDefinitions;
            set => SetProperty(ref this._documentsDefinitions, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentsTraining")]
        public bool DocumentsTraining
        {
            get => this._documentsTraining;
            set => SetProperty(ref this._documentsTraining, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentsLabelling")]
        public bool DocumentsLabelling
        {
            get => this._documentsLabelling;
            set => SetProperty(ref this._documentsLabelling, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DocumentData")]
        public bool DocumentData
        {
            get => this._documentData;
            set => SetProperty(ref this._documentData, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Parameters")]
        public bool Parameters
        {
            get => this._parameters;
            set => SetProperty(ref this._parameters, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Verifications")]
        public bool Verifications
        {
            get => this._verifications;
            set => SetProperty(ref this._verifications, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("RedoVerifications")]
        public bool RedoVerifications
        {
            get => this._redoVerifications;
            set => SetProperty(ref this._redoVerifications, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Work")]
        public bool Work
        {
            get => this._work;
            set => SetProperty(ref this._work, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Audit")]
        public bool Audit
        {
            get => this._audit;
            set => SetProperty(ref this._audit, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Logs")]
        public bool Logs
        {
            get => this._logs;
            set => SetProperty(ref this._logs, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Transactions")]
        public bool Transactions
        {
            get => this._transactions;
            set => SetProperty(ref this._transactions, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Payments")]
        public bool Payments
        {
            get => this._payments;
            set => SetProperty(ref this._payments, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ProviderProjects")]
        public bool ProviderProjects
        {
            get => this._providerProjects;
            set => SetProperty(ref this._providerProjects, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ProviderModels")]
        public bool ProviderModels
        {
            get => this._providerModels;
            set => SetProperty(ref this._providerModels, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("Checks")]
        public CloneChecks Checks
        {
            get => this._checks;
            set => SetProperty(ref this._checks, value);
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CloneChecks : BindableBase
    {
        private bool _projectExist;
        private bool _doNotCreatePD;
        private bool _reProcessDocumentDataOnly;
        private bool _reProcessDataSetDocument;
        private bool _reProcessInboxDocument;
        private bool _reProcessOutboxDocument;
        private bool _reProcessDefinitionDocument;
        private bool _reProcessTrainingDocument;
        private bool _reProcessLabellingDocument;
        private bool _parameterExists;
        private bool _verificationExists;
        private bool _transactionExists;
        private bool _auditExists;
        private bool _workItemsExists;
        private bool _logsExists;
        private bool _paymentExists;


        [System.Text.Json.Serialization.JsonPropertyName("ProjectExist")]
        public bool ProjectExist
        {
            get => this._projectExist;
            set => SetProperty(ref this._projectExist, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("DoNotCreatePD")]
        public bool DoNotCreatePD
        {
            get => this._doNotCreatePD;
            set => SetProperty(ref this._doNotCreatePD, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ReProcessDocumentDataOnly")]
        public bool ReProcessDocumentDataOnly
        {
            get => this._reProcessDocumentDataOnly;
            set => SetProperty(ref this._reProcessDocumentDataOnly, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ReProcessDataSetDocument")]
        public bool ReProcessDataSetDocument
        {
            get => this._reProcessDataSetDocument;
            set => SetProperty(ref this._reProcessDataSetDocument, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ReProcessInboxDocument")]
        public bool ReProcessInboxDocument
        {
            get => this._reProcessInboxDocument;
            set => SetProperty(ref this._reProcessInboxDocument, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ReProcessOutboxDocument")]
        public bool ReProcessOutboxDocument
        {
            get => this._reProcessOutboxDocument;
            set => SetProperty(ref this._reProcessOutboxDocument, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ReProcessDefinitionDocument")]
        public bool ReProcessDefinitionDocument
        {
            get => this._reProcessDefinitionDocument;
            set => SetProperty(ref this._reProcessDefinitionDocument, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ReProcessTrainingDocument")]
        public bool ReProcessTrainingDocument
        {
            get => this._reProcessTrainingDocument;
            set => SetProperty(ref this._reProcessTrainingDocument, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ReProcessLabellingDocument")]
        public bool ReProcessLabellingDocument
        {
            get => this._reProcessLabellingDocument;
            set => SetProperty(ref this._reProcessLabellingDocument, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("ParameterExists")]
        public bool ParameterExists
        {
            get => this._parameterExists;
            set => SetProperty(ref this._parameterExists, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("VerificationExists")]
        public bool VerificationExists
        {
            get => this._verificationExists;
            set => SetProperty(ref this._verificationExists, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("TransactionExists")]
        public bool TransactionExists
        {
            get => this._transactionExists;
            set => SetProperty(ref this._transactionExists, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("AuditExists")]
        public bool AuditExists
        {
            get => this._auditExists;
            set => SetProperty(ref this._auditExists, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("WorkItemsExists")]
        public bool WorkItemsExists
        {
            get => this._workItemsExists;
            set => SetProperty(ref this._workItemsExists, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("LogsExists")]
        public bool LogsExists
        {
            get => this._logsExists;
            set => SetProperty(ref this._logsExists, value);
        }
        [System.Text.Json.Serialization.JsonPropertyName("PaymentExists")]
        public bool PaymentExists
        {
            get => this._paymentExists;
            set => SetProperty(ref this._paymentExists, value);
        }
    }
}
