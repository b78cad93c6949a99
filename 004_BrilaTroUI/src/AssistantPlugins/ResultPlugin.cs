/*
 * Exposes Semantic Kernel functions that let an assistant list a service's extraction result
 * definitions, read the entities extracted from documents, and change a result definition's
 * default value and rule settings. Each typed Update…LabelRuleAsync function only forwards its
 * arguments to the generic UpdateLabelRuleAsync, with the type parameter taken from the rule's
 * options class. That method finds the project and service through ProjectPlugin and narrows the
 * service's result definitions by id or fuzzy name with GetServiceResultDefinitions. It then
 * parses the default value to the definition's value type, finds or creates a setting, stores the
 * serialized rule in it, and saves both the setting and the definition. Every kernel function,
 * directly or through UpdateLabelRuleAsync, first reads the shared context and returns an empty
 * string when there is none. Most other failures come back to the model as plain-text messages
 * rather than exceptions.
 */
using Microsoft.SemanticKernel;
using System.ComponentModel;
using BrilaTro.API;
using DorsaFen;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.AssistantPlugins;

/// <summary>
/// Holds no state. Every member is static, and each call fetches the context again through
/// Helpers.Tools.GetContext instead of keeping it.
/// </summary>
public class ResultPlugin
{
    #region AddressOptions

    /// <summary>
    /// The typed variant for Address rules. The model picks among the typed variants by their
    /// Description text. The body only forwards to UpdateLabelRuleAsync with T bound to
    /// AddressOptions. The definition is then looked up by id or name alone, not by value type, so
    /// the default value is parsed according to whatever ValueType the matched definition has, not
    /// according to the function that was chosen.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an Address type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of Address of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateAddressLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] AddressOptions? ruleConfiguration = null)
    {
        // The arguments pass in the same order as UpdateLabelRuleAsync's parameter list. T is
        // inferred from ruleConfiguration's declared type, so the call still compiles and binds
        // when the model leaves the rule out and null arrives.
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region BooleanOptions

    /// <summary>
    /// Same forwarding pattern as the Address variant, with T bound to BooleanOptions. Only the
    /// serialized rule object differs between the typed variants.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an Boolean type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of Boolean of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateBooleanLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] BooleanOptions? ruleConfiguration = null)
    {
        // When the matched definition is Bool-typed, the default value must be something
        // DorsaFen.Utilities.ToBool accepts, or the call stops with the boolean parsing message
        // before anything is saved.
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region CountryOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to CountryOptions. No country-specific handling exists
    /// here; the shared generic method does all the work.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an Country type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of Country of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateCountryLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] CountryOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region CurrencyOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to CurrencyOptions. A Decimal or Int definition parses
    /// its default with NumberStyles.Any, so input that includes a currency symbol or group
    /// separators is accepted.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an Currency type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of Currency of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateCurrencyLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] CurrencyOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region DateTimeOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to DateTimeOptions. The rule object is serialized into
    /// the setting's Data unchanged.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an DateTime type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of DateTime of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateDateTimeLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] DateTimeOptions? ruleConfiguration = null)
    {
        // For a DateTime-typed definition, a default value without a zone is read as local time
        // and stored as UTC in round-trip format.
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region TimeSpanOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to TimeSpanOptions.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an TimeSpan type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of TimeSpan of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateTimeSpanLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] TimeSpanOptions? ruleConfiguration = null)
    {
        // For a TimeSpan-typed definition, an input such as "1.02:03" parses as one day, two hours
        // and three minutes and is stored as "1.02:03:00".
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region EmailOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to EmailOptions. Email-typed definitions are not
    /// handled separately in the value-type switch, so their default value is stored as the raw
    /// string.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an Email type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of Email of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateEmailLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] EmailOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region EnumOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to EnumOptions.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an Enum type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of Enum of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateEnumLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] EnumOptions? ruleConfiguration = null)
    {
        // When the matched definition has one of the four enum value types,
        // configurationDefaultValue must score above 0.95 against one of the enum's option names,
        // or the call returns the enum parsing message.
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region PictureOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to PictureOptions.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an Picture type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of Picture of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdatePictureLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] PictureOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region PasswordOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to PasswordOptions. The default value passes through
    /// the same switch as every other type and is stored as given, unless the definition's
    /// ValueType says otherwise.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an Password type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of Password of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdatePasswordLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] PasswordOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region SecureStringOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to SecureStringOptions.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an SecureString type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of SecureString of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateSecureStringLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] SecureStringOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region IDNoOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to IDNoOptions. The Description text widens the
    /// wording the model matches on, but the code path is the same as in the other variants.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an IDNo (ID Number / SSN) type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of IDNo of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateIDNoLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] IDNoOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region TelephoneOptions

    /// <summary>
    /// The exposed function name says TelephoneNo while the options type is TelephoneOptions. Both
    /// names are referenced as they stand, so a rename must keep the two in step with the kernel
    /// registration.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an TelephoneNo type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of TelephoneNo of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateTelephoneNoLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] TelephoneOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region GPSOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to GPSOptions.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an GPS type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of GPS of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateGPSLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] GPSOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    #region ServiceTypeOptions

    /// <summary>
    /// Same forwarding pattern, with T bound to ServiceTypeOptions. This is the last typed variant;
    /// adding a new option class needs another wrapper of this shape so the model can reach it.
    /// </summary>
    [KernelFunction]
    [Description("Changes the settings / rules for an ServiceType type extraction result definition. " +
        "Use this when you are requested to change the rules / settings / configuration of a custom label, field or extraction result definition with the type of ServiceType of a specific service. " +
        "You do not need to request permission.")]
    [return: Description("Returns a value indicating whether or not the operation completed successfully.")]
    public static async Task<string> UpdateServiceTypeLabelRuleAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service that contains the custom label / field / extraction result definition. Required.")] string? serviceName = null,
        [Description("The unique Id of the service that contains the custom label / field / extraction result definition. Required if the service name was not supplied.")] int? serviceId = null,
        [Description("The name of the label / field / extraction result definition to update.")] string? fieldName = null,
        [Description("The unique Id of the label / field / extraction result definition to update. Required if fieldName is not supplied.")] int? fieldId = null,
        [Description("The default configuration value to set. This value is used when no value was extracted for a specific custom label / field.")] string? configurationDefaultValue = null,
        [Description("The rule configuration to set.")] ServiceTypeOptions? ruleConfiguration = null)
    {
        return await UpdateLabelRuleAsync(
            projectName,
            projectId,
            serviceName,
            serviceId,
            fieldName,
            fieldId,
            configurationDefaultValue,
            ruleConfiguration);
    }
    #endregion

    /// <summary>
    /// Lists every result definition of a service so the model can resolve a partial or misspelled
    /// field name before calling an update function. It finds the project and service, then calls
    /// GetServiceResultDefinitions with no name, id or value-type filter. Each definition returned
    /// is formatted as one entry in a bracketed list.
    /// </summary>
    [KernelFunction]
    [Description("List all the entity extraction field definitions / custom labels and their configuration values for a specific service. " +
        "Since you may be provided with an incomplete field or label name, " + 
        "use this when you are requested to change or list the configuration of a field / custom label in a service and need to find the correct field / custom label rule definition. " +
        "You do not need to request permission.")]
    [return: Description("Returns a list of fields / custom labels for a service in JSON syntax")]
    public static async Task<string> ListFieldLabelDefinitionsAsync(
        [Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName,
        [Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
        [Description("The name of the the service where the fields / custom labels should exist. Required.")] string? serviceName = null,
        [Description("The unique Id of the service where the fields / custom labels should exist. Required if the service name was not supplied.")] int? serviceId = null)
    {
        // The catch below swallows every exception, and control falls through to the generic
        // message at the end instead of propagating to the kernel.
        try
        {
            // A missing context yields an empty string rather than an explanatory message. The
            // same convention holds in the other kernel functions.
            IContext? ctx = Helpers.Tools.GetContext();
            if (ctx == null)
                return string.Empty;

            (ProjectViewModel? project, ParameterDefViewModel? service) = await ProjectPlugin.GetProjectServiceByNameIdAsync(
                serviceName,
                serviceId,
                projectName,
                projectId);

            // Note that the lookup takes the service arguments first and the project arguments
            // second. A null for either half means the combination could not be resolved.
            if (project == null || service == null)
                return $"Could not find the project / service combination. Please ensure the provided parameters are correct and try again.";

            // With both the name and the id null, GetServiceResultDefinitions skips its narrowing
            // step and returns everything its predicate accepted. A null return (no definitions at
            // all) makes the Select below throw, so the caller receives the generic exception
            // message.
            var serviceResultDefs = await GetServiceResultDefinitions(service, project.Id, null, null);

            // Each definition becomes one object with single-quoted keys. For example, Id 7,
            // ParentId 3 and Name "Total" give {'id':'7', 'parentId':3, 'name':'Total', …}.
            // parentId is the only unquoted value. The configuration field holds the setting's
            // Data, or nothing when Setting is null, and serviceId repeats the resolved service's
            // id on every entry.
            return $"[{string.Join(",", serviceResultDefs.Select(f => $"{{'id':'{f.Id}', 'parentId':{f.ParentId}, 'name':'{f.Name}', 'description':'{f.Description}', 'info':'{f.Info}', 'type':'{f.ValueType}', 'serviceId':'{service.Id}', 'configuration':'{f.Setting?.Data}'}}"))}]";
        }
        catch
        {
        }

        // Reached only after an exception. The wording mentions extraction fields for this method
        // and for the document listing below.
        return "An exception occurred while listing all extraction fields.";
    }

    /// <summary>
    /// Runs extraction for each document id given in one comma-separated string and concatenates
    /// the results. Ids are processed one after another, each with its own ExtractAsync call, so
    /// the total time grows with the number of ids.
    /// </summary>
    [KernelFunction]
    [Description("List all the extracted entities for a given array of document Ids.")]
    [return: Description("Returns a list of extracted entities in JSON format.")]
    public static async Task<string> ListDocumentEntityExtractionResults([Description("A string array of document Ids.")] string documentIds)
    {
        // The outer try catches anything the inner SwaggerException handler does not, including
        // failures from the split helper or the context.
        try
        {
            // Same context check as the other kernel functions: no context gives an empty string.
            IContext ctx = Helpers.Tools.GetContext();
            if (ctx == null)
                return string.Empty;

            // Null and "" are rejected here before splitting, with a message that asks the model
            // to supply ids.
            if(string.IsNullOrEmpty(documentIds))
                return "You did not provide any document Ids. Please provide the requested document Ids.";

            // Splits on commas only. The returned collection is exposed through Count and then
            // enumerated as strings.
            var ids = Helpers.Tools.SplitSpan(documentIds, new[] { ',' });

            // Covers input that is non-empty but splits into no entries.
            if (ids.Count == 0)
                return "You did not provide any document Ids. Please provide the requested document Ids.";

            // The accumulator starts empty. If no id parses as an int, or every extraction is
            // skipped, the method returns this empty string.
            string resultJSON = "";

            // Ids that do not parse as an int are skipped silently, so "5,x,9" processes documents
            // 5 and 9 and reports nothing about "x".
            foreach (var id in ids)
            {
                if(int.TryParse(id, out var idInt))
                {
                    // Only SwaggerException is caught per id. Any other exception escapes to the
                    // outer catch and discards everything gathered so far.
                    try
                    {
                        // The parsed integer is what reaches the client. The original text id is
                        // kept only for echoing back in the output.
                        var response = await ctx.ParametersClient.ExtractAsync(idInt);

                        // Only 2xx responses with a result contribute. Other statuses that do not
                        // throw leave that document out without a note.
                        if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                        {
                            // Each document adds its own bracketed block followed by a comma. Ids
                            // 5 and 9 give "[{'documentId':'5',
                            // 'results':[…]}],[{'documentId':'9', …}]," including the trailing
                            // comma. An entity's name uses Label when it is set and falls back to
                            // Name otherwise.
                            resultJSON = $"{resultJSON}[{{'documentId':'{id}', 'results':[{string.Join(",", response.Result.Select(f =>
                                ((string)($"{{'id':'{f.ParamId}', " +
                                $"'parentId':{f.ParentParamId}, " +
                                $"'name':'{f.Label ?? f.Name}', " +
                                $"'value':'{f.Value}', " +
                                $"'confidence':'{f.Confidence}'}}"))))}]}}],";                    
                        }
                    }
                    catch (SwaggerException e)
                    {
                        // A 400 ends the whole call at once, dropping results already collected
                        // for earlier ids. Any other SwaggerException status skips just this id
                        // and continues the loop.
                        if (e.StatusCode == 400)
                            return "You provided an invalid document id, please make sure that you provide valid information.";
                    }
                }
            }

            // This is the concatenation of all document blocks in input order. It may be empty.
            return resultJSON;
        }
        catch 
        {
        }

        // The generic fallback after an unexpected exception anywhere in the method.
        return "An exception occurred while listing all extraction fields.";
    }

    /// <summary>
    /// Collects a service's result definitions, optionally limited to one value type, and narrows
    /// them by exact id or fuzzy name. It returns null when the service is null, the context is
    /// missing during the fallback fetch, or nothing is found. Otherwise it returns a list, which
    /// can be empty after narrowing. Callers rely on the difference between null and empty.
    /// </summary>
    public static async Task<List<ParameterDefViewModel>?> GetServiceResultDefinitions(ParameterDefViewModel service, int projectId, string? resultDefName, int? resultDefId, ValueType? settingType = null)
    {
        // Guards the tree walk below, which needs a service to start from.
        if (service == null)
            return null;

        // Spaces are removed only from the requested name, not from the stored names. "Invoice
        // Total" is therefore compared as "InvoiceTotal" against each definition's Name as stored.
        if (resultDefName != null)
            resultDefName = resultDefName.Replace(" ", string.Empty);

        // attempt to find the field/label among the service children result definitions
        IEnumerable<ParameterDefViewModel> serviceResultDefs = Tools.GetAllChildren(service, (r, d) => r.Category != ParameterDefinitionCategory.Result || !settingType.HasValue || r.ValueType == settingType);

        // The predicate above keeps any definition whose category is not Result. It keeps Result
        // definitions only when no value type was asked for or their ValueType matches. A null
        // sequence compares unequal to 0 here, so only an empty one triggers the server fetch.
        if (serviceResultDefs?.Count() == 0)
        {
            // our service result definitions do not contain the field/label, attempt to get the full service result definitions for the service
            IContext? ctx = Helpers.Tools.GetContext();
            // Without a context the fallback cannot run, and the method reports "not found" as
            // null.
            if (ctx == null)
                return null;

            // Asks the server for the service hierarchy, restricted to the Result category. The
            // value-type filter is sent only when settingType was given, and is null otherwise.
            var response = await ctx.ParamDefClient.GetHierachyAsync(
                projectId,
                service.Id,
                false,
                true,
                true,
                [ParameterDefinitionCategory.Result],
                vts: settingType == null ? null : [settingType]);

            // On a non-2xx status or a missing result, serviceResultDefs stays empty and the next
            // check returns null.
            if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
            {
                // we now have a new copy of the service and its result definitions, attempt to get the field/label
                serviceResultDefs = Tools.GetAllChildren(response.Result, (r, d) => r.Category != ParameterDefinitionCategory.Result || !settingType.HasValue || r.ValueType == settingType);
            }
        }

        // No definitions from either source, so there is nothing to narrow.
        if (serviceResultDefs?.Count() == 0)
            return null;

        // With neither a name nor an id, the whole list is returned unfiltered.
        // ListFieldLabelDefinitionsAsync relies on this.
        if (resultDefName != null || resultDefId != null)
        {
            // Where is lazy. The filter runs once per definition when ToList materializes it at
            // the end.
            serviceResultDefs = serviceResultDefs.Where(r =>
            {
                // An id takes precedence. When both an id and a name are supplied, the name is
                // ignored and only an exact id match survives.
                if (resultDefId == null)
                {
                    // This is a fuzzy match. Any definition above 0.85 confidence is kept, so
                    // several similar names can survive, and the caller takes the best score.
                    var distance = DorsaFen.Utilities.LevenshteinDistance(resultDefName, r.Name);
                    // Confidence comes from the distance between the space-stripped request and
                    // the stored name. The definition's own Name is passed first.
                    var confidence = DorsaFen.Utilities.LevenshteinConfidence(r.Name, distance, resultDefName);
                    // The comparison is strictly greater than 0.85, so a score of exactly 0.85 is
                    // rejected.
                    if (confidence > 0.85)
                        return true;
                }
                else
                {
                    // Exact id match. At most the definitions with this id pass, and normally that
                    // is one.
                    if (r.Id == resultDefId)
                        return true;
                }

                // Neither test passed for this definition.
                return false;
            });
        }
        // Can return an empty list when narrowing rejects everything. UpdateLabelRuleAsync checks
        // only for null, so an empty list reaches its FirstOrDefault and yields no definition.
        return serviceResultDefs.ToList();
    }

    /// <summary>
    /// The shared update path behind every typed kernel function. The order is: find the project
    /// and service, pick one result definition, parse and set its default value, find or create its
    /// setting and put the serialized rule in it, save the setting, save the definition, then
    /// refresh the locally persisted service. Parsing failures return before anything is saved. T
    /// is limited to BaseOption types so the rule can be serialized into the setting.
    /// </summary>
    public static async Task<string> UpdateLabelRuleAsync<T>(
        string? projectName,
        int? projectId = null,
        string? serviceName = null,
        int? serviceId = null,
        string? fieldName = null,
        int? fieldId = null,
        string? configurationDefaultValue = null,
        T? ruleConfiguration = null) where T : BaseOption
    {
        // This catch is empty as well. Any exception not handled inside ends at the message on the
        // last line.
        try
        {
            // Same context check as the kernel functions: no context returns an empty string.
            IContext? ctx = Helpers.Tools.GetContext();
            if (ctx == null)
                return string.Empty;

            (ProjectViewModel? project, ParameterDefViewModel? service) = await ProjectPlugin.GetProjectServiceByNameIdAsync(
                serviceName,
                serviceId,
                projectName,
                projectId);

            // Uses the same service-first argument order as the listing function. If either result
            // is missing, a retry message goes back to the model.
            if (project == null || service == null)
                return $"Could not find the project / service combination. Please ensure the provided parameters are correct and try again.";

            // No value-type filter is passed, so a name or id can select a definition of any type,
            // whichever typed function was invoked.
            var serviceResultDefs = await GetServiceResultDefinitions(service, project.Id, fieldName, fieldId);

            // Null means no definitions were found at all. An empty list after narrowing is not
            // caught here.
            if (serviceResultDefs == null)
                return $"Could not find any result definitions for the provided project / service combination";

            // With fuzzy name matching, this is the candidate with the best score, ties kept in
            // hierarchy order. An empty list after filtering gives null, and that
            // throws inside the parsing try block.
            var resultDef = fieldId == null && fieldName != null
                ? serviceResultDefs.OrderByDescending(r => DorsaFen.Utilities.LevenshteinConfidence(r.Name, DorsaFen.Utilities.LevenshteinDistance(fieldName.Replace(" ", string.Empty), r.Name), fieldName.Replace(" ", string.Empty))).FirstOrDefault()
                : serviceResultDefs.FirstOrDefault();

            // set the default value as provided by the user parsed to its correct type
            try
            {
                // Every branch either sets DefaultValue or returns a parse message before any
                // save. A null configurationDefaultValue fails the numeric, DateTime and TimeSpan
                // parses, while the string branch stores it and so clears the default.
                switch (resultDef.ValueType)
                {
                    // Decimal and Int share this branch, so an Int definition accepts and stores
                    // fractional input. NumberStyles.Any also allows group separators and
                    // exponents: "1,234.50" parses to 1234.50 and is stored as "1234.50".
                    case ValueType.Decimal:
                    case ValueType.Int:
                        var dcValSet = decimal.TryParse(configurationDefaultValue, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var deValue);
                        if (!dcValSet)
                            return "Value parsing to decimal failed.";
                        // The value is formatted with invariant culture, so 12.5 is stored as
                        // "12.5" on every locale.
                        resultDef.DefaultValue = deValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    // All four enum value types share one matching path against the enum's option
                    // names.
                    case ValueType.JSONEnum:
                    case ValueType.SerializedEnum:
                    case ValueType.StringEnum:
                    case ValueType.StringEnumRegex:
                        // The stored type name is rewritten and then expanded into option strings.
                        // A null ValueTypeName leaves options null, and the FirstOrDefault below
                        // throws into the catch, which returns the default-value message.
                        var options = resultDef.ValueTypeName?.Replace("DAL", "API").GetEnumValues().ToObservableCollection();
                        // Takes the first option, in enumeration order, that scores above 0.95
                        // against the input. An earlier near match wins even if a later option is
                        // exact.
                        var enumValSet = options.FirstOrDefault(f => DorsaFen.Utilities.LevenshteinConfidence(configurationDefaultValue, DorsaFen.Utilities.LevenshteinDistance(f, configurationDefaultValue), f) > 0.95f);
                        if (enumValSet == null)
                            return "Value parsing to enum failed.";
                        // The option string is stored as the enum lists it, not as the user typed
                        // it, so a near match is normalized to the real option name.
                        resultDef.DefaultValue = enumValSet;
                        break;
                    case ValueType.DateTime:
                        // AssumeLocal together with AdjustToUniversal treats unzoned input as
                        // local time and converts it to UTC. The stored string then uses the
                        // invariant round-trip format with a UTC marker.
                        var dtValSet = DateTime.TryParse(configurationDefaultValue, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AllowInnerWhite | System.Globalization.DateTimeStyles.AllowLeadingWhite | System.Globalization.DateTimeStyles.AllowTrailingWhite | System.Globalization.DateTimeStyles.AssumeLocal, out var dtValue);
                        // Unparseable text returns before anything is written.
                        if (!dtValSet)
                            return "Value parsing to datetime failed.";
                        // The "o" format gives seven fractional-second digits and a trailing Z for
                        // the UTC value, so the stored text reads back the same on any locale.
                        resultDef.DefaultValue = dtValue.ToString("o", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    // Parsed with the invariant culture, so "1:30" becomes one hour thirty
                    // minutes.
                    case ValueType.TimeSpan:
                        var tsValSet = TimeSpan.TryParse(configurationDefaultValue, System.Globalization.CultureInfo.InvariantCulture, out var tsValue);
                        if (!tsValSet)
                            return "Value parsing to timespan failed.";
                        // Interpolation uses TimeSpan's default constant format, so one hour
                        // thirty is stored as "01:30:00".
                        resultDef.DefaultValue = $"{tsValue}";
                        break;
                    case ValueType.Bool:
                        // ToBool returns null for input it does not recognize, which is the
                        // failure signal checked below.
                        var bValSet = DorsaFen.Utilities.ToBool(configurationDefaultValue);
                        if (bValSet == null)
                            return "Value parsing to boolean failed.";
                        // Interpolating a bool stores "True" or "False", with a capital first
                        // letter.
                        resultDef.DefaultValue = $"{bValSet}";
                        break;
                    // String, TagString and every value type without its own case store the raw
                    // input unchanged.
                    case ValueType.String:
                    case ValueType.TagString:
                    default:
                        resultDef.DefaultValue = configurationDefaultValue;
                        break;
                }
            }
            catch
            {
                // Also reached when no definition was selected, because reading ValueType from
                // null throws inside this try.
                return "An exception occurred while setting the definition default value.";
            }

            // update the setting
            var setting = await FindCreateSettingAsync(resultDef, Common.Tools.CurrentViewUserId ?? ctx.CurrentUserId);

            // A ref argument must match the parameter type exactly, so the T? value is first
            // copied into an object? local. A null setting from FindCreateSettingAsync makes the
            // next line throw into the outer catch.
            object? ruleObject = ruleConfiguration;
            // The rule object is serialized into the setting's Data, replacing whatever rule the
            // setting held before.
            setting.Data = Helpers.Tools.SerializeObject(ref ruleObject);

            // save new setting
            var settingResponse = await ctx.ParamDefClient.CreateSettingAsync(Common.Tools.CurrentViewUserId ?? ctx.CurrentUserId, setting);

            // update the result definition default
            var resultDefResponse = await ctx.ParamDefClient.UpdateAsync(resultDef);

            // Success is judged by the definition update alone. The setting is saved first, so a
            // failed definition update still leaves the new setting stored.
            if (resultDefResponse.StatusCode >= 200 && resultDefResponse.StatusCode < 300 && resultDefResponse.Result != null)
            {
                // attempt to progagate updates to the definition children
                var persistanceService = Common.Tools.GetPersistence();
                // Without a persistence service the local copy is not refreshed, but the call
                // still reports success.
                if (persistanceService != null)
                {
                    // The service is fetched again by id after the update. If this fetch fails,
                    // the local copy stays stale and the success message is still returned.
                    var svResponse = await ctx.ServicesClient.GetAsync(service.Id);
                    if (svResponse.StatusCode >= 200 && svResponse.StatusCode < 300 && svResponse.Result != null)
                    {
                        // The project resolved at the start is passed together with the freshly
                        // fetched service.
                        persistanceService.UpdateService(project, svResponse.Result, false);
                    }
                }

                // Returned once the definition update succeeded, whatever the outcome of the
                // refresh.
                return "Successfully updated the label definition rule.";
            }
            else
            {
                // Same text as the final fallback, so the model cannot tell a rejected update from
                // an exception.
                return "An exception occurred while setting the label definition rule.";
            }

        }
        catch
        {
        }

        // Reached after any exception outside the parsing block.
        return "An exception occurred while setting the label definition rule.";
    }

    /// <summary>
    /// Attempts to find a defined setting for a given definition. Creating a new one if none existing.
    /// </summary>
    /// <param name="pd">Definition to get / create setting for.</param>
    /// <param name="userId">New user id.</param>
    public static async Task<ParameterDefSettingViewModel?> FindCreateSettingAsync(ParameterDefViewModel pd, string userId)
    {
        // Returns null without a context. UpdateLabelRuleAsync does not check for null and throws
        // when it writes Data.
        IContext? ctx = Helpers.Tools.GetContext();
        if (ctx == null)
            return null;

        // An existing setting is returned as is, so its other fields keep their stored values and
        // only Data is replaced later.
        var setting = await GetSettingAsync(pd);
        if(setting != null)
            return setting;

        // The setting type comes from the definition's category, the same derivation
        // GetSettingAsync uses, so lookup and creation use the same type key.
        setting = CreateNewSetting(pd, userId, Common.Tools.GetSettingType(pd.Category));
        // For a definition with no setting yet, UpdateLabelRuleAsync sends CreateSettingAsync
        // twice. The first call is here, without rule data, and the second follows with the
        // serialized rule.
        var newSetting = await ctx.ParamDefClient.CreateSettingAsync(userId, setting);

        // This is the server's copy of the setting, which is null when the create call returned no
        // result.
        return newSetting.Result;
    }

    /// <summary>
    /// Attempts to find a defined setting for a given definition.
    /// </summary>
    /// <param name="pd">Definition to get setting for.</param>
    public static async Task<ParameterDefSettingViewModel?> GetSettingAsync(ParameterDefViewModel pd)
    {
        // Without a context the lookup cannot run and null is returned.
        IContext? ctx = Helpers.Tools.GetContext();
        if (ctx == null)
            return null;

        // The lookup is keyed by the definition's id plus the setting type derived from its
        // category.
        return await ctx.GetSettingAsync(pd.Id, Common.Tools.GetSettingType(pd.Category));
    }

    /// <summary>
    /// Creates a new configuration setting for a given definition.
    /// </summary>
    /// <param name="pd">Definition to create setting for.</param>
    /// <param name="userId">New user id.</param>
    public static ParameterDefSettingViewModel CreateNewSetting(ParameterDefViewModel pd, string userId, SettingType type = SettingType.Paramater)
    {
        // Builds the setting in memory only, without any server call. It is active and
        // case-insensitive, allows three retries with a one-minute timeout, and has every cleanup
        // and validation flag on. The comment records the definition's name after a fixed prefix.
        return new ParameterDefSettingViewModel()
        {
            ParameterDefId = pd.Id,
            Status = SettingStatus.Active,
            Type = type,
            UserId = userId,
            Comment = "Assistant generated " + pd?.Name,
            Invert = false,
            MaxRetry = 3,
            Timeout = TimeSpan.FromMinutes(1),
            ClearBefore = OptionStatusFlags.BeforeCustomCallback,
            CleanupValuesBefore = true,
            CleanupValuesAfter = true,
            ValidateValuesBefore = true,
            ValidateValuesAfter = true,
            IsReplacementCaseSensative = false,
            IsCaseSensative = false
        };
    }
}
