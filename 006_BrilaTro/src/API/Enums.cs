namespace BrilaTro.API
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum GroupingType
    {
        None = 0,
        Anchor = 1,
        Append = 2,
        Array = 3,
        Barcode = 4,
        BarcodeType = 5,
        Bip = 6,
        Block = 7,
        Booleans = 8,
        Categorize = 9,
        CheckBox = 10,
        CheckBoxList = 11,
        Child = 12,
        Cluster = 13,
        Column = 14,
        Composite = 15,
        CorrelationId = 16,
        Created = 17,
        CreatorName = 18,
        Custom = 19,
        Date = 20,
        Default = 21,
        Department = 22,
        DocumentStatus = 23,
        DocumentType = 24,
        Edit = 25,
        Field = 26,
        Form = 27,
        GeneratedFooter = 28,
        Group = 29,
        Hidden = 30,
        Hierarchical = 31,
        Horizontal = 32,
        HorizontalNested = 33,
        Input = 34,
        Layout = 35,
        LineitemGrouping = 36,
        List = 37,
        ListBlockObject = 38,
        MasterRecordSet = 39,
        Matrix = 40,
        ModelKind = 41,
        ModelName = 42,
        NonReferenceList = 43,
        Object = 44,
        ObjectCollection = 45,
        Page = 46,
        PageBreakGrouping = 47,
        Panel = 48,
        Parent = 49,
        ProcessingType = 50,
        PromptKeyName = 51,
        PromptStatus = 52,
        ProviderKeyName = 53,
        ProviderStatus = 54,
        RadioButtonList = 55,
        RecordSet = 56,
        ReferenceIcon = 57,
        ReferenceList = 58,
        Repeating = 59,
        Row = 60,
        RowColumns = 61,
        RowData = 62,
        Rows = 63,
        SELECTION = 64,
        SIGNATURE = 65,
        System = 66,
        Table = 67,
        TableCell = 68,
        TableNested = 69,
        Text = 70,
        Transform = 71,
        TransformNested = 72,
        Value = 73,
        Vertical = 74,
        VerticalNested = 75,
        ZoneGrouping = 76,
        table = 77,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum UsageType
    {
        None = 0,
        All = 1,
        Classification = 2,
        Classify = 3,
        ConfigSet = 4,
        Current = 5,
        Custom = 6,
        CustomLabelling = 7,
        Definition = 8,
        Definitions = 9,
        Detail = 10,
        Document = 11,
        DocumentInput = 12,
        DocumentOutput = 13,
        Documentation = 14,
        Evaluation = 15,
        Exemplar = 16,
        Inbox = 17,
        Inference = 18,
        Input = 19,
        Label = 20,
        Learn = 21,
        ManuallyVerified = 22,
        Master = 23,
        Model = 24,
        ModifyReport = 25,
        NA = 26,
        NewReport = 27,
        Normal = 28,
        Orginal = 29,
        Outbound = 30,
        Outbox = 31,
        Output = 32,
        Portal = 33,
        Postprocessing = 34,
        Predictions = 35,
        Preference = 36,
        Preprocessing = 37,
        Processed = 38,
        Processing = 39,
        Question = 40,
        Recording = 41,
        Reference = 42,
        Rejected = 43,
        Report = 44,
        Result = 45,
        Review = 46,
        Search = 47,
        Student = 48,
        Supplemental = 49,
        Synthesis = 50,
        System = 51,
        Target = 52,
        Test = 53,
        Train = 54,
        Training = 55,
        TrainingResult = 56,
        TrainingResultRaw = 57,
        Unclassified = 58,
        Unspecified = 59,
        Validation = 60,
        Verification = 61,
        VerificationResult = 62,
        VerificationResultRaw = 63,
        Verified = 64,
        test = 65,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ParameterDefinitionCategory
    {
        None = 0,
        ASSET_ITEM = 1,
        Class = 2,
        Classification = 3,
        Classify = 4,
        Cost = 5,
        Custom = 6,
        DataItem = 7,
        DataSet = 8,
        DeliveryMap = 9,
        Dependency = 10,
        Document = 11,
        DocumentField = 12,
        DocumentParameter = 13,
        DocumentType = 14,
        Evaluation = 15,
        Extract = 16,
        Field = 17,
        FieldIn = 18,
        File = 19,
        Folder = 20,
        Form = 21,
        Group = 22,
        Grouping = 23,
        Handler = 24,
        Health = 25,
        Hidden = 26,
        InputReview = 27,
        Key = 28,
        Keys = 29,
        List = 30,
        MainInfo = 31,
        PPointHeader = 32,
        PostProcessor = 33,
        PreProcessor = 34,
        Processor = 35,
        ProductField = 36,
        Property = 37,
        ProviderHeader = 38,
        RecordField = 39,
        Reference = 40,
        Result = 41,
        Results = 42,
        Root = 43,
        Section = 44,
        Service = 45,
        ServiceActor = 46,
        ServiceConfiguration = 47,
        ServiceParameter = 48,
        ServiceReference = 49,
        Setting = 50,
        Settings = 51,
        Signature = 52,
        System = 53,
        Temporary = 54,
        Transactions = 55,
        Type = 56,
        UserType = 57,
        Utility = 58,
        Validation = 59,
        Value = 60,
        Verification = 61,
        Wizard = 62,
        service = 63,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    [System.Flags]
    public enum Availability : long
    {
        None = 0,
        All = 1L,
        AvailableForExport = 2L,
        Background = 4L,
        Both = 8L,
        BuiltIn = 16L,
        Cloned = 32L,
        ComingSoon = 64L,
        DataSet = 128L,
        Default = 256L,
        DeletePending = 512L,
        Deleted = 1024L,
        Deprecated = 2048L,
        Disabled = 4096L,
        Document = 8192L,
        Edit = 16384L,
        Editable = 32768L,
        ExportedForAll = 65536L,
        FromLayoutAI = 131072L,
        General = 262144L,
        Hidden = 524288L,
        IDE = 1048576L,
        InProject = 2097152L,
        InTeam = 4194304L,
        InternalUse = 8388608L,
        InternalUtility = 16777216L,
        Locked = 33554432L,
        Manual = 67108864L,
        Market = 134217728L,
        NOT_AVAILABLE = 268435456L,
        Never = 536870912L,
        NoLists = 1073741824L,
        NotAvailable = 2147483648L,
        Obsolete = 4294967296L,
        Private = 8589934592L,
        Public = 17179869184L,
        ReadOnly = 34359738368L,
        ReadOrSign = 68719476736L,
        ResultFirst = 137438953472L,
        Retired = 274877906944L,
        Revisable = 549755813888L,
        Runtime = 1099511627776L,
        Shared = 2199023255552L,
        SharedUtility = 4398046511104L,
        ShownButHidden = 8796093022208L,
        System = 17592186044416L,
        Training = 35184372088832L,
        View = 70368744177664L,
        Web = 140737488355328L,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum NotificationArea
    {
        None = 0,
        All = 1,
        App = 2,
        Both = 3,
        Control = 4,
        Default = 5,
        Development = 6,
        Document = 7,
        Full = 8,
        General = 9,
        Global = 10,
        Info = 11,
        Notification = 12,
        Program = 13,
        Scan = 14,
        Session = 15,
        System = 16,
        UI = 17,
        User = 18,
        UserInterface = 19,
        Verification = 20,
        Web = 21,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    [System.Flags]
    public enum VerificationStatus : long
    {
        None = 0,
        APIVerification = 1L,
        Accepted = 2L,
        Alternative = 4L,
        Bypassed = 8L,
        Changed = 16L,
        CheckReverify = 32L,
        Corrected = 64L,
        CubeVerification = 128L,
        Deleted = 256L,
        DoesntVerify = 512L,
        Edited = 1024L,
        Error = 2048L,
        ExtractionFailure = 4096L,
        Fail = 8192L,
        Failed = 16384L,
        FileNotFound = 32768L,
        Flagged = 65536L,
        HFVerification = 131072L,
        LearnConfirmed = 262144L,
        Locked = 524288L,
        Manual = 1048576L,
        Missing = 2097152L,
        NeedsTraining = 4194304L,
        NoMatch = 8388608L,
        OK = 16777216L,
        OutsidersVerification = 33554432L,
        ParameterNotPresent = 67108864L,
        PartiallyFailed = 134217728L,
        Pass = 268435456L,
        Passed = 536870912L,
        Processing = 1073741824L,
        Renamed = 2147483648L,
        Required = 4294967296L,
        SemiPointed = 8589934592L,
        Service = 17179869184L,
        Success = 34359738368L,
        Suspect = 68719476736L,
        Suspicious = 137438953472L,
        Symbol = 274877906944L,
        SystemError = 549755813888L,
        Trained = 1099511627776L,
        Unreadable = 2199023255552L,
        Unverifiable = 4398046511104L,
        Updated = 8796093022208L,
        ValidationFailure = 17592186044416L,
        Verified = 35184372088832L,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum NotificationLevel
    {
        None = 0,
        Critical = 1,
        Danger = 2,
        Debug = 3,
        Dump = 4,
        Error = 5,
        Extreme = 6,
        High = 7,
        Human = 8,
        Info = 9,
        Information = 10,
        Informational = 11,
        Normal = 12,
        Progress = 13,
        Trace = 14,
        Verbose = 15,
        Warning = 16,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum NotificationType
    {
        None = 0,
        Binding = 1,
        Console = 2,
        Dialog = 3,
        Email = 4,
        Exception = 5,
        SystemAlert = 6,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum SortDirection
    {
        None = 0,
        ASC = 1,
        Asc = 2,
        Ascending = 3,
        DESC = 4,
        Desc = 5,
        Descending = 6,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ValueType
    {
        None = 0,
        Address = 1,
        BOOLEAN = 2,
        Bool = 3,
        Boolean = 4,
        Byte = 5,
        CATEGORY = 6,
        Category = 7,
        Checkbox = 8,
        Code = 9,
        Constant = 10,
        Country = 11,
        Currency = 12,
        DOCUMENTTHRESHOLD = 13,
        DataSet = 14,
        DataSetCsv = 15,
        DateTime = 16,
        Decimal = 17,
        Double = 18,
        Dropdown = 19,
        DuplicateDetails = 20,
        DuplicateDetailsReference = 21,
        DuplicateServiceKeyDefinition = 22,
        DuplicateServiceKeyDefinitionUnchallenged = 23,
        Duration = 24,
        Email = 25,
        Enum = 26,
        Float = 27,
        GPS = 28,
        IDNo = 29,
        Image = 30,
        Int = 31,
        Integer = 32,
        JSONEnum = 33,
        List = 34,
        Literal = 35,
        Lookup = 36,
        LookupGroup = 37,
        Map = 38,
        MasterDetail = 39,
        MultiString = 40,
        NUMBER = 41,
        Number = 42,
        ParsedString = 43,
        Password = 44,
        Picture = 45,
        Port = 46,
        PythonScript = 47,
        Reference = 48,
        STRING = 49,
        Secure = 50,
        SerializedEnum = 51,
        Service = 52,
        ServiceType = 53,
        String = 54,
        StringEnum = 55,
        StringEnumRegex = 56,
        SubGroup = 57,
        System = 58,
        TEXT = 59,
        Tab = 60,
        Table = 61,
        TagString = 62,
        Telephone = 63,
        TelephoneNo = 64,
        Text = 65,
        TimeSpan = 66,
        Unknown = 67,
        Value = 68,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    [System.Flags]
    public enum ServiceEventStatus
    {
        None = 0,
        Unknown = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    [System.Flags]
    public enum ServiceEventType
    {
        None = 0,
        Unknown = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum WorkItemStatus
    {
        None = 0,
        Assigned = 1,
        AwaitingResponse = 2,
        Created = 3,
        Defined = 4,
        Defining = 5,
        DefinitionProcessing = 6,
        Done = 7,
        Error = 8,
        Escalation = 9,
        InProgress = 10,
        NONE = 11,
        New = 12,
        Pending = 13,
        Processed = 14,
        Processing = 15,
        ReadyForWork = 16,
        Rejected = 17,
        Started = 18,
        Transfer = 19,
        TransferInProcess = 20,
        UserClaimed = 21,
        ValidReaction = 22,
        ValidResponse = 23,
        Verification = 24,
        VerificationFailed = 25,
        VerificationProcessing = 26,
        Verified = 27,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum SortField
    {
        None = 0,
        Block = 1,
        Category = 2,
        ChangedDate = 3,
        Class = 4,
        ClassId = 5,
        Code = 6,
        Comment = 7,
        CreatedOn = 8,
        DTC = 9,
        Date = 10,
        DateCreated = 11,
        Description = 12,
        Filename = 13,
        Id = 14,
        LastCDate = 15,
        Name = 16,
        Status = 17,
        Summary = 18,
        Title = 19,
        latestupdate = 20,
        newestcreate = 21,
        none = 22,
        oldestupdate = 23,
        scheduleddate = 24,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum WizardType
    {
        None = 0,
        AddDataset = 1,
        Analyzer = 2,
        BusinessUnits = 3,
        Categories = 4,
        Class = 5,
        Classes = 6,
        ClassesConfig = 7,
        ClassifierTraining = 8,
        ClassifierTrainingConfig = 9,
        CommonDataset = 10,
        CommonDatasource = 11,
        CommonLLMPrompt = 12,
        CommonOutputMap = 13,
        CommonUtility = 14,
        ConnectionLearning = 15,
        CustomLabelling = 16,
        CustomLabellingConfig = 17,
        DataSet = 18,
        Definition = 19,
        DefinitionConfig = 20,
        Dependency = 21,
        Docs = 22,
        GlCodes = 23,
        LLMPrompt = 24,
        Labelling = 25,
        LabellingConfig = 26,
        LayoutAnalysisConfig = 27,
        PurchaseOrder = 28,
        PurchaseOrderItem = 29,
        Service = 30,
        ServiceConfig = 31,
        Training = 32,
        UploadDefinitionDocs = 33,
        UploadLayoutAnalysisDocs = 34,
        UploadTrainingDocs = 35,
        ValueTraining = 36,
        Vendor = 37,
        Verification = 38,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    [System.Flags]
    public enum RequiredOption
    {
        None = 0,
        IsVerification = 1,
        NotRequired = 2,
        Optional = 4,
        Required = 8,
        RequiredIfOtherTrue = 16,
        Verification = 32,
        VisibleAndRequired = 64,
        VisibleOptional = 128,
        WasRequired = 256,
        Yes = 512,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum WorkItemType
    {
        None = 0,
        Accounting = 1,
        AgencyFile = 2,
        Asa = 3,
        Assigned = 4,
        Auditing = 5,
        Classification = 6,
        DataSet = 7,
        Document = 8,
        Extraction = 9,
        NONE = 10,
        Review = 11,
        Sale = 12,
        Shred = 13,
        Verification = 14,
        VerifyDocument = 15,
        VerifyShred = 16,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum DocumentDataType
    {
        None = 0,
        Canonical = 1,
        Content = 2,
        File = 3,
        Image = 4,
        Input = 5,
        Origin = 6,
        Original = 7,
        Preview = 8,
        QA = 9,
        Related = 10,
        Source = 11,
        TRAIN = 12,
        Text = 13,
        VERIFICATION = 14,
        View = 15,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum WorkItemAction
    {
        None = 0,
        APPROVE = 1,
        Accept = 2,
        Destroy = 3,
        DocPublish = 4,
        NONE = 5,
        Review = 6,
        Training = 7,
        Transfer = 8,
        Verify = 9,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum NotificationStatus
    {
        None = 0,
        Active = 1,
        Failed = 2,
        Processing = 3,
        Sending = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum WorkItemMethod
    {
        None = 0,
        AlternateUser = 1,
        BRILATROREGCOM_PORTAL = 2,
        Internal = 3,
        MANUAL = 4,
        Manual = 5,
        SOFTDESK_PORTAL = 6,
        Self = 7,
        Transfer = 8,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum GroupType
    {
        None = 0,
        Block = 1,
        Customer = 2,
        Default = 3,
        Standard = 4,
        Tenant = 5,
        Training = 6,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum GroupStatus
    {
        None = 0,
        Active = 1,
        Inactive = 2,
    }

    /// <summary>
    /// Kinds of links (EnumType.LinkType); their names and descriptions come from the server's enum table.
    /// </summary>
    public enum LinkType
    {
        None = 0,
    }

    /// <summary>
    /// Payment intents the payment page takes (its "intent" query value is the member name).
    /// </summary>
    public enum PaymentIntent
    {
        CAPTURE,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    [System.Flags]
    public enum OptionStatusFlags
    {
        None = 0,
        BeforeCustomCallback = 1,
        OnlyIfNoMatch = 2,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum SettingStatus
    {
        None = 0,
        Active = 1,
        Draft = 2,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum VerificationType
    {
        None = 0,
        Assigned = 1,
        DataSet = 2,
        Human = 3,
        Learning = 4,
        Normalization = 5,
        Provider = 6,
        Service = 7,
        System = 8,
        Training = 9,
        Verified = 10,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum AuditEntity
    {
        None = 0,
        Accounts = 1,
        Bundles = 2,
        Classes = 3,
        ContactData = 4,
        DataSets = 5,
        DocumentSet = 6,
        ParamDef = 7,
        Projects = 8,
        Roles = 9,
        Services = 10,
        UserSettings = 11,
        WorkItems = 12,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ContactStatus
    {
        None = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum SettingType
    {
        None = 0,
        Field = 1,
        Key = 2,
        Paramater = 3,
        Parameter = 4,
        Parsing = 5,
        Rule = 6,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    [System.Flags]
    public enum DataTypeCategory
    {
        None = 0,
        Primitive = 1,
        Rule = 2,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ChargeStatus
    {
        None = 0,
        Active = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ClassType
    {
        None = 0,
        Category = 1,
        Class = 2,
        Classification = 3,
        Confirm = 4,
        Default = 5,
        Definition = 6,
        DocumentType = 7,
        DocumentTypeExtension = 8,
        Dynamic = 9,
        Estimation = 10,
        Training = 11,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ParameterDefinitionStatus
    {
        None = 0,
        Active = 1,
        Default = 2,
        Deleted = 3,
        System = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum BundleType
    {
        None = 0,
        AllProjects = 1,
        Custom = 2,
        Internal = 3,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum WizardState
    {
        None = 0,
        Unchanged = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum AuditAccessType
    {
        None = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum LogType
    {
        None = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CategoryTrainingType
    {
        None = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PaymentStatus
    {
        None = 0,
        COMPLETE = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum TrainingStatus
    {
        None = 0,
        Incomplete = 1,
        Untrained = 2,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ServiceOption
    {
        None = 0,
        LayoutClassification = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum WizardValidation
    {
        None = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ClassTrainingStatus
    {
        None = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum MarkingType
    {
        None = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CategoryStatus
    {
        None = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum DayOfWeek
    {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
    }
}

namespace BrilaTro.API
{
    public enum WorkItemReason
    {
        None = 0,
        CUSTOM = 1,
        Document_Processing = 2,
        Error = 3,
        FlowStateChange = 4,
        ListOfValues = 5,
        Modified = 6,
        Verify = 7,
    }

    public enum ProjectStatus
    {
        None = 0,
        Active = 1,
        Inactive = 2,
        Enabled = 3,
        Disabled = 4,
        Ready = 5,
        Completed = 6,
    }

    /// <summary>
    /// The kind of run a document execution or publish asks the portal for.
    /// </summary>
    public enum ExecutionType
    {
        Custom = 0,
        Training = 1,
    }

    public enum OperationOption
    {
        None = 0,
        Complete = 1,
        ForceUpdate = 2,
        Full = 3,
    }

    /// <summary>
    /// States of a group role link (EnumType.GroupRoleStatus), as the view models compare them.
    /// </summary>
    public enum GroupRoleStatus
    {
        None = 0,
        Available = 1,
        Joined = 2,
        Accepted = 3,
        Active = 4,
        Deleted = 5,
    }

    public enum GroupRoleUserStatus
    {
        None = 0,
        Pending = 1,
        PendingInvite = 2,
        Accepted = 3,
        Approved = 4,
        Active = 5,
        Registered = 6,
        Authenticated = 7,
    }

    // The AI service types' ids (ServiceTypeId). The values are the server's service-type ids, which the tree does not
    // hold; these are placeholders chosen outside the ids the tree uses (1, 4, 5, 10, 45, 67, 68, 80-82, 92-94) and must
    // be set to the server's. While they don't match, LLMPromptEditorViewModel offers no response format.
    public enum AI
    {
        OpenAI = 1001,
        Together = 1002,
        xSemantic = 1003,
    }
}

namespace BrilaTro.API.Messages
{
    public enum ServiceTypeStatus
    {
        DISABLED = 0,
        Enabled = 1,
        Inactive = 2,
        Public = 3,
        Stable = 4,
        System = 5,
    }
}

namespace BrilaTro
{
    public enum TelemetryType
    {
        Event = 0,
        Trace = 1,
        Metric = 2,
        PageView = 3,
        View = 4,
        Feature = 5,
        Function = 6,
        Component = 7,
    }
}
