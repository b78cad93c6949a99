namespace BrilaTro.API {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IServicesClient : IBase {
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetAsync(System.Nullable<int> stpdId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> GetAsync(System.Nullable<int> stpdId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> CreateAsync(string userId, System.Nullable<int> projectId, ParameterDefViewModel service);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> CreateAsync(string userId, System.Nullable<int> projectId, ParameterDefViewModel service, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> InitializeAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> classId = default);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<ParameterDefViewModel>> InitializeAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> classId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<bool>> ChangeServiceTypeAsync(System.Nullable<int> stpdId, System.Nullable<int> newstId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<bool>> ChangeServiceTypeAsync(System.Nullable<int> stpdId, System.Nullable<int> newstId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<bool>> MoveAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> toProjectId, System.Nullable<bool> moveDocs);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<bool>> MoveAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> toProjectId, System.Nullable<bool> moveDocs, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ServiceEventViewModel>>> CreateDefinitionResultsAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ServiceEventViewModel>>> CreateDefinitionResultsAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ServiceEventViewModel>>> TrainAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<bool> forceRetraining);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ServiceEventViewModel>>> TrainAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<bool> forceRetraining, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentParameterViewModel>>> SaveCustomTrainingAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> docId, System.Collections.Generic.List<DocumentParameterViewModel> parameters);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentParameterViewModel>>> SaveCustomTrainingAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> docId, System.Collections.Generic.List<DocumentParameterViewModel> parameters, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentParameterViewModel>>> GetCustomTrainingAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> docId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentParameterViewModel>>> GetCustomTrainingAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> docId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>>> GetCustomTrainingFieldsAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> classId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>>> GetCustomTrainingFieldsAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> classId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentParameterViewModel>>> DeleteCustomTrainingAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> docId, System.Nullable<int> parId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentParameterViewModel>>> DeleteCustomTrainingAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> docId, System.Nullable<int> parId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetTrainingReportAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> classId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> GetTrainingReportAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> classId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> ProcessAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Collections.Generic.List<int> documentIds, System.Nullable<bool> force, System.Nullable<bool> deleteChildDocs, System.Nullable<bool> deleteChildDocsRecursive, System.Nullable<bool> deletePreviousOutputDocs, System.Nullable<bool> resetResults, System.Nullable<bool> resetComments, string resumeIdentifier, System.Nullable<bool> queueProcessing);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>>> ProcessAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Collections.Generic.List<int> documentIds, System.Nullable<bool> force, System.Nullable<bool> deleteChildDocs, System.Nullable<bool> deleteChildDocsRecursive, System.Nullable<bool> deletePreviousOutputDocs, System.Nullable<bool> resetResults, System.Nullable<bool> resetComments, string resumeIdentifier, System.Nullable<bool> queueProcessing, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupRoleViewModel>>> GetRelatedUsersAsync(string userId, System.Nullable<bool> includeBalances, System.Nullable<int> projectId, System.Nullable<int> serviceId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<GroupRoleViewModel>>> GetRelatedUsersAsync(string userId, System.Nullable<bool> includeBalances, System.Nullable<int> projectId, System.Nullable<int> serviceId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ServiceEventViewModel>>> GetEventsAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ServiceEventViewModel>>> GetEventsAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ServiceChargeViewModel>>> GetChargesAsync(System.Nullable<int> stpdId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ServiceChargeViewModel>>> GetChargesAsync(System.Nullable<int> stpdId, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<ServiceChargeViewModel>> CreateChargeAsync(ServiceChargeViewModel charge);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<ServiceChargeViewModel>> CreateChargeAsync(ServiceChargeViewModel charge, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<ServiceChargeViewModel>> UpdateChargeAsync(ServiceChargeViewModel charge);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<ServiceChargeViewModel>> UpdateChargeAsync(ServiceChargeViewModel charge, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<ServiceChargeViewModel>> DeleteChargeAsync(System.Nullable<int> id);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<ServiceChargeViewModel>> DeleteChargeAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>>> FindServiceReferencesAsync(System.Nullable<int> stpdId, System.Nullable<int> id);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>>> FindServiceReferencesAsync(System.Nullable<int> stpdId, System.Nullable<int> id, System.Threading.CancellationToken cancellationToken);
    /// <returns>Success</returns>
    System.Threading.Tasks.Task<PortalResponse<System.Collections.Generic.Dictionary<string, string>>> GetCodeConstantsAsync(System.Nullable<int> serviceId);
    
    /// <returns>Success</returns>
    /// <exception cref="BrilaTroException">A server side error occurred.</exception>

    System.Threading.Tasks.Task<PortalResponse<System.Collections.Generic.Dictionary<string, string>>> GetCodeConstantsAsync(System.Nullable<int> serviceId, System.Threading.CancellationToken cancellationToken);
}

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ISystemClient : IBase {
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.DateTime>> GetSystemDateAsync();
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.DateTime>> GetSystemDateAsync(System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.Generic.Dictionary<string, string>>> GetSystemInfoAsync();
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.Generic.Dictionary<string, string>>> GetSystemInfoAsync(System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DataTypeViewModel>>> GetDataTypesAsync();
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<DataTypeViewModel>>> GetDataTypesAsync(System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<DataTypeViewModel>> GetDataTypeInfoAsync(System.Nullable<ValueType> vt, string vtname);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<DataTypeViewModel>> GetDataTypeInfoAsync(System.Nullable<ValueType> vt, string vtname, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<DataTypeViewModel>> CreateDataTypeAsync(DataTypeViewModel data);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<DataTypeViewModel>> CreateDataTypeAsync(DataTypeViewModel data, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<DataTypeViewModel>> UpdateDataTypeAsync(DataTypeViewModel data);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<DataTypeViewModel>> UpdateDataTypeAsync(DataTypeViewModel data, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<DataTypeViewModel>> DeleteDataTypeAsync(System.Nullable<ValueType> id);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<DataTypeViewModel>> DeleteDataTypeAsync(System.Nullable<ValueType> id, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<EnumDataViewModel>>> GetEnumDataAsync();
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<EnumDataViewModel>>> GetEnumDataAsync(System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<EnumDataViewModel>> CreateEnumDataAsync(EnumDataViewModel data);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<EnumDataViewModel>> CreateEnumDataAsync(EnumDataViewModel data, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<EnumDataViewModel>> UpdateEnumDataAsync(EnumDataViewModel data);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<EnumDataViewModel>> UpdateEnumDataAsync(EnumDataViewModel data, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<EnumDataViewModel>> DeleteEnumDataAsync(System.Nullable<int> id);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<EnumDataViewModel>> DeleteEnumDataAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse> SyncEnumDataAsync(System.Nullable<bool> autoremove);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse> SyncEnumDataAsync(System.Nullable<bool> autoremove, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<string>>> GetEnumOptionsAsync(string name);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<string>>> GetEnumOptionsAsync(string name, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<BackgoundWorkItem>> GetBackgroundWorkerItemAsync();
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<BackgoundWorkItem>> GetBackgroundWorkerItemAsync(System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<LogEvent>>> GetLogsAsync(System.Nullable<System.Guid> id);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<LogEvent>>> GetLogsAsync(System.Nullable<System.Guid> id, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<CategoryTrainingOptions>> GetCategoryTrainingAsync(System.Nullable<System.Guid> id);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<CategoryTrainingOptions>> GetCategoryTrainingAsync(System.Nullable<System.Guid> id, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse> GetExceptionAsync(string message);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse> GetExceptionAsync(string message, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<string>> CheckServicesAsync();
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<string>> CheckServicesAsync(System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>>> TestDataSetAsync(System.Nullable<System.Guid> id);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>>> TestDataSetAsync(System.Nullable<System.Guid> id, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<string>> GetIPAsync();
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<string>> GetIPAsync(System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<string>> TestMalwareAsync();
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<string>> TestMalwareAsync(System.Threading.CancellationToken cancellationToken);
    }
    public interface IUserPreferences {
        string UserId { get; set; }
        void Initialize();
        void Save();
        event System.EventHandler<string> OnSave;
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IUserPreferencesClient : IBase {
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<string>> GetAsync(string userId);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<string>> GetAsync(string userId, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<bool>> SaveAsync(string userId, string data);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<bool>> SaveAsync(string userId, string data, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IUserSettingsClient : IBase {
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<SettingViewModel>> GetAsync(string userId, string name, string key);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<SettingViewModel>> GetAsync(string userId, string name, string key, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<SettingViewModel>>> GetAllAsync(string userId, string key, System.Nullable<bool> onlyKeyValues);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<SettingViewModel>>> GetAllAsync(string userId, string key, System.Nullable<bool> onlyKeyValues, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<SettingViewModel>> CreateAsync(SettingViewModel setting);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<SettingViewModel>> CreateAsync(SettingViewModel setting, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<SettingViewModel>> UpdateAsync(SettingViewModel setting);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<SettingViewModel>> UpdateAsync(SettingViewModel setting, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<SettingViewModel>> DeleteAsync(System.Nullable<int> id);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<SettingViewModel>> DeleteAsync(System.Nullable<int> id, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<FileResponse> GetPictureAsync(string userId);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<FileResponse> GetPictureAsync(string userId, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<FileResponse> SetPictureAsync(string userId, FileParameter file);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<FileResponse> SetPictureAsync(string userId, FileParameter file, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IVerificationClient : IBase {
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<VerificationViewModel>> GetAsync(System.Nullable<int> verificationId);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<VerificationViewModel>> GetAsync(System.Nullable<int> verificationId, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> GetAllAsync(System.Nullable<int> docId, System.Nullable<int> parameterId);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> GetAllAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<VerificationViewModel>> GetLatestAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Nullable<int> pdId);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<VerificationViewModel>> GetLatestAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Nullable<int> pdId, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> RerunAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Nullable<bool> restart, System.Nullable<bool> isPublish);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> RerunAsync(System.Nullable<int> docId, System.Nullable<int> parameterId, System.Nullable<bool> restart, System.Nullable<bool> isPublish, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<bool>> RerunAllAsync(System.Nullable<int> docId, System.Nullable<bool> restart, System.Nullable<bool> runCustomCode, System.Nullable<bool> runWorkflowClode, System.Nullable<bool> runUtilities, System.Nullable<bool> runWebHooks, System.Nullable<bool> isPublish);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<bool>> RerunAllAsync(System.Nullable<int> docId, System.Nullable<bool> restart, System.Nullable<bool> runCustomCode, System.Nullable<bool> runWorkflowClode, System.Nullable<bool> runUtilities, System.Nullable<bool> runWebHooks, System.Nullable<bool> isPublish, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> VerifyAsync(System.Nullable<int> docId, System.Collections.Generic.List<VerificationViewModel> verifications);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationViewModel>>> VerifyAsync(System.Nullable<int> docId, System.Collections.Generic.List<VerificationViewModel> verifications, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<FileResponse> GetShredAsync(string userId, System.Nullable<int> docId, System.Nullable<int> parId, System.Nullable<int> verificationId, System.Nullable<bool> inline);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<FileResponse> GetShredAsync(string userId, System.Nullable<int> docId, System.Nullable<int> parId, System.Nullable<int> verificationId, System.Nullable<bool> inline, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetSummaryAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> pdId, System.Nullable<bool> latestOnly);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetSummaryAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<int> pdId, System.Nullable<bool> latestOnly, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetHeatmapAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<bool> latestOnly);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetHeatmapAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<bool> latestOnly, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetExtendedAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Nullable<int> pageNo, System.Nullable<int> pageSize, System.Nullable<SortField> sortField, System.Nullable<SortDirection> sortDirection, string comment, string result, System.Nullable<bool> latestResultDoc);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<VerificationSummary>>> GetExtendedAsync(string userId, System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<UsageType> usage, System.Collections.Generic.List<DocumentStatus> statuses, string classname, string filename, string filetype, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, System.Nullable<int> masterid, System.Nullable<int> pageNo, System.Nullable<int> pageSize, System.Nullable<SortField> sortField, System.Nullable<SortDirection> sortDirection, string comment, string result, System.Nullable<bool> latestResultDoc, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IWizardClient : IBase {
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<Wizard>>> GetAllAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<bool> validate);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<Wizard>>> GetAllAsync(System.Nullable<int> projectId, System.Nullable<int> stpdId, System.Nullable<bool> validate, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<Wizard>>> CreateServiceAsync(System.Nullable<int> projectId, ParameterDefViewModel stpd);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<Wizard>>> CreateServiceAsync(System.Nullable<int> projectId, ParameterDefViewModel stpd, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<Wizard>> ValidateAsync(System.Nullable<int> projectId, System.Nullable<WizardValidation> type, Wizard wizard);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<Wizard>> ValidateAsync(System.Nullable<int> projectId, System.Nullable<WizardValidation> type, Wizard wizard, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<Wizard>>> ValidateMultiAsync(System.Nullable<int> projectId, System.Collections.Generic.List<Wizard> wizards);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<System.Collections.ObjectModel.ObservableCollection<Wizard>>> ValidateMultiAsync(System.Nullable<int> projectId, System.Collections.Generic.List<Wizard> wizards, System.Threading.CancellationToken cancellationToken);
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<PortalResponse<Wizard>> SaveAsync(System.Nullable<int> projectId, Wizard wizard);
        
        /// <returns>Success</returns>
        /// <exception cref="BrilaTroException">A server side error occurred.</exception>

        System.Threading.Tasks.Task<PortalResponse<Wizard>> SaveAsync(System.Nullable<int> projectId, Wizard wizard, System.Threading.CancellationToken cancellationToken);
    }
}
