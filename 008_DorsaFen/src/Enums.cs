using System;

namespace DorsaFen;

// Option enums. Values that callers name (code and XAML) are kept as written; the others follow
// the option classes that hold them (the address and country parts in AddressOptions and
// CountryOptions, the nested picture options in PictureOptions).

/// <summary>
/// What a verification service compares (Service.Criteria).
/// </summary>
[Flags]
public enum Criteria
{
    None = 0,
    ValueMatch = 1,
}

/// <summary>
/// Which records a RuleFilter tests.
/// </summary>
public enum ConditionType
{
    Include,
    Document,
    DocumentClassificationCategory,
    Field,
    FieldValueClassificationCategory,
    Verification,
    WorkItemValue,
    AIReviewPrompt,
}

/// <summary>
/// How a RuleFilter compares its filter values (the name is spelled as the callers spell it).
/// </summary>
public enum ConditionOprator
{
    Contains,
    NotContains,
}

/// <summary>
/// Whether the result of a filter (or group of filters) is used as is or inverted.
/// </summary>
public enum ConditionInvert
{
    None,
    Invert,
}

/// <summary>
/// Script language of a CodeSetting. The imports of CodeSetting are .NET namespaces, so C# comes first.
/// </summary>
public enum CodeLanguage
{
    CSharp,
    Python,
}

/// <summary>
/// How DictionarySetting matches a value against the dictionary entries.
/// </summary>
public enum DictionaryLookupMethod
{
    Exact,
    DictionaryEntry,
    RegEx,
    LevenshteinDistance,
    HammingDistance,
    JaroWinkler,
}

/// <summary>
/// HTTP method of a WebAPISetting call.
/// </summary>
public enum WebMethod
{
    Get,
    Post,
    Put,
    Patch,
    Delete,
}

/// <summary>
/// How DatabaseSetting runs its SQL.
/// </summary>
public enum SqlMethod
{
    Query,
    StoredProcedure,
}

/// <summary>
/// The maps service behind an address lookup (BrilaTro.Common.Map reads Azure Maps responses).
/// </summary>
public enum MapsEngine
{
    Azure,
}

/// <summary>
/// Part of an address, as listed in AddressOptions.
/// </summary>
public enum AddressField
{
    FreeForm,
    Country,
    CountryCode,
    CountryCodeISO,
    State,
    Province,
    Municipality,
    Suburb,
    City,
    Street,
    StreetNumber,
    PostalCode,
    GeoLocation,
    POI,
    Longitude,
    Latitude,
    Language,
}

/// <summary>
/// Country attribute, as listed in CountryOptions.
/// </summary>
public enum CountryField
{
    Country,
    CountryCode,
    CountryCodeISO,
    CountryCodeAlpha2,
    CountryCodeAlpha3,
    Region,
    SubRegion,
    RegionCode,
    SubRegionCode,
    IntermediateRegion,
    IntermediateRegionCode,
}

/// <summary>
/// Kind of picture a PictureOptions value holds; each kind but Other has its nested options.
/// </summary>
public enum PictureClassification
{
    Other,
    ImageComparison,
    Checkmark,
    Fingerprint,
    Signature,
    ObjectDetection,
}

/// <summary>
/// How ImageComparisonOptions.ThresholdValue is read.
/// </summary>
public enum PictureThreshold
{
    Absolute,
    Percentage,
}

/// <summary>
/// Engine for ObjectDetectionOptions.
/// </summary>
public enum ObjectDetectionEngine
{
    Google,
    Azure,
}

/// <summary>
/// Text format of a SecureStringOptions value.
/// </summary>
public enum SecureValueFormat
{
    Text,
    Base64,
    Hex,
}

/// <summary>
/// Spell check mode of StringOptions.
/// </summary>
public enum SpellingType
{
    None,
    Proof,
    Spell,
}

/// <summary>
/// Sentiment results that StringOptions extracts.
/// </summary>
[Flags]
public enum SentimentField
{
    None = 0,
    Sentiment = 1,
    PositiveScore = 2,
    NeutralScore = 4,
    NegativeScore = 8,
}

/// <summary>
/// Language detection results that StringOptions extracts.
/// </summary>
[Flags]
public enum LanguageField
{
    None = 0,
    Name = 1,
    Iso6391Name = 2,
    ConfidenceScore = 4,
}

/// <summary>
/// Named entity results that StringOptions extracts.
/// </summary>
[Flags]
public enum NamedEntityField
{
    None = 0,
    Text = 1,
    Category = 2,
    SubCategory = 4,
    ConfidenceScore = 8,
}

/// <summary>
/// Entity linking results that StringOptions extracts.
/// </summary>
[Flags]
public enum EntityLinkingField
{
    None = 0,
    Name = 1,
    Url = 2,
    DataSource = 4,
    Language = 8,
}

/// <summary>
/// Key phrase results that StringOptions extracts.
/// </summary>
[Flags]
public enum KeyPhraseField
{
    None = 0,
    KeyPhrases = 1,
}
