/*
 * Defines the option objects that control how each kind of recognised value is cleaned up and
 * processed, along with nested settings for detection, signatures, services and web calls. The
 * value-type options derive from BaseOption or CultureBasedOptions. Some override InitSubstitution
 * to merge default character substitutions, and some override CleanupValue or
 * CleanupRemoveInvalidChars to reshape text. The numeric, telephone and time span options all draw
 * on the static DefaultNumericReplacements table. The plain settings classes derive from
 * BindableBase and only hold state through SetProperty, with defaults set in their field
 * initialisers.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Xml.Serialization;

namespace DorsaFen;
/// <summary>
/// Base for the numeric-style options. It adds a list of number formats with a selected entry,
/// seeds substitution with the look-alike digit table, and replaces invalid-character removal with
/// Utilities.MakeNumeric.
/// </summary>
public class BaseNumericOptions : CultureBasedOptions
{
    /// <summary>
    /// Maps characters that resemble digits to those digits: for example "O", "o" and "D" become
    /// "0", "S" and "s" become "5", and "|" and "!" become "1". A space maps to the empty string.
    /// The field is static and shared, so any edit to this dictionary changes the defaults merged
    /// by BaseNumericOptions, TelephoneOptions and TimeSpanOptions alike.
    /// </summary>
    public static Dictionary<string, string> DefaultNumericReplacements = new Dictionary<string, string> { { " ", string.Empty }, { "O", "0" }, { "o", "0" }, { "D", "0" }, { "I", "1" }, { "i", "1" }, { @"\", "1" }, { "|", "1" }, { "!", "1" }, { "l", "1" }, { "L", "1" }, { "Z", "2" }, { "z", "2" }, { "S", "5" }, { "s", "5" }, { "b", "6" }, { "E", "6" }, { "e", "6" }, { "G", "6" }, { "T", "7" }, { "P", "8" }, { "g", "8" }, { "B", "8" }, { "R", "8" }, { "r", "8" }, { "?", "9" }, { "q", "9" }, { "/", "7" } };

    /// <summary>
    /// Starts as an empty collection, so NumberFormats is non-null on a new instance;
    /// selectedFormat has no initialiser and stays null until set.
    /// </summary>
    private ObservableCollection<NumberFormatInfo> numberFormats = new ObservableCollection<NumberFormatInfo>();
    private NumberFormatInfo selectedFormat;

    public BaseNumericOptions()
    {
    }

    public ObservableCollection<NumberFormatInfo> NumberFormats
    {
        get => numberFormats;
        set => SetProperty(ref numberFormats, value);
    }

    public NumberFormatInfo SelectedFormat
    {
        get => selectedFormat;
        set => SetProperty(ref selectedFormat, value);
    }

    /// <summary>
    /// The base runs first so its own substitution setup happens. The digit table is merged only
    /// when Substitution is still null afterwards, so a substitution that already existed, or that
    /// the base created, is kept as is.
    /// </summary>
    public override void InitSubstitution()
    {
        base.InitSubstitution();

        if (Substitution != null)
        {
            return;
        }

        TryMergeSubstitution(DefaultNumericReplacements);
    }

    /// <summary>
    /// When RemoveInvalidChars is false the text passes through untouched. Otherwise the whole
    /// conversion is handed to Utilities.MakeNumeric, and the base implementation is not called.
    /// </summary>
    public override string CleanupRemoveInvalidChars(string value)
    {
        if (!RemoveInvalidChars)
        {
            return value;
        }

        return Utilities.MakeNumeric(value);
    }
}

/// <summary>
/// Adds nothing to BaseNumericOptions and differs from it only by type.
/// </summary>
public class DecimalOptions : BaseNumericOptions
{
    public DecimalOptions()
    {
    }
}

/// <summary>
/// Adds nothing to BaseNumericOptions and differs from it only by type.
/// </summary>
public class NumericOptions : BaseNumericOptions
{
    public NumericOptions()
    {
    }
}

/// <summary>
/// Adds a Symbols dictionary, which is empty but non-null on a new instance.
/// </summary>
public class CurrencyOptions : BaseNumericOptions
{
    private Dictionary<string, string> symbols = new Dictionary<string, string>();

    public Dictionary<string, string> Symbols
    {
        get => symbols;
        set => SetProperty(ref symbols, value);
    }
}

/// <summary>
/// The nested option objects are created in the field initialisers, so Face, WebDetection,
/// SafeSearch and TextAnnotation are non-null on a new instance unless a caller assigns null. The
/// plain flags start false.
/// </summary>
public class ObjectDetectionOptions : BindableBase
{
    private ObjectDetectionEngine _engine;
    private FaceOptions _face = new FaceOptions();
    private WebDetectionOptions _webDetection = new WebDetectionOptions();
    private bool _labelTags;
    private bool _locateObjects;
    private SafeSearchOption _safeSearch = new SafeSearchOption();
    private TextAnnotationOption _textAnnotation = new TextAnnotationOption();
    private bool _colourInfo;

    public ObjectDetectionOptions()
    {
    }

    public ObjectDetectionEngine Engine { get => _engine; set => SetProperty(ref _engine, value); }
    public FaceOptions Face { get => _face; set => SetProperty(ref _face, value); }
    public WebDetectionOptions WebDetection { get => _webDetection; set => SetProperty(ref _webDetection, value); }
    public bool LabelTags { get => _labelTags; set => SetProperty(ref _labelTags, value); }
    public bool LocateObjects { get => _locateObjects; set => SetProperty(ref _locateObjects, value); }
    public SafeSearchOption SafeSearch { get => _safeSearch; set => SetProperty(ref _safeSearch, value); }
    public TextAnnotationOption TextAnnotation { get => _textAnnotation; set => SetProperty(ref _textAnnotation, value); }
    public bool ColourInfo { get => _colourInfo; set => SetProperty(ref _colourInfo, value); }
}

/// <summary>
/// Each switch starts false and changes only through its setter; WebDetectionOptions,
/// SafeSearchOption and TextAnnotationOption follow the same pattern.
/// </summary>
public class FaceOptions : BindableBase
{
    private bool _age;
    private bool _gender;
    private bool _emotions;
    private bool _landmarks;

    public bool Age { get => _age; set => SetProperty(ref _age, value); }
    public bool Gender { get => _gender; set => SetProperty(ref _gender, value); }
    public bool Emotions { get => _emotions; set => SetProperty(ref _emotions, value); }
    public bool Landmarks { get => _landmarks; set => SetProperty(ref _landmarks, value); }
}

public class WebDetectionOptions : BindableBase
{
    private bool _webEntities;
    private bool _fullMatchingImages;
    private bool _partialMatchingImages;
    private bool _pagesWithMatchingImages;
    private bool _visuallySimularImages;
    private bool _bestGuessCategory;

    public bool WebEntities { get => _webEntities; set => SetProperty(ref _webEntities, value); }
    public bool FullMatchingImages { get => _fullMatchingImages; set => SetProperty(ref _fullMatchingImages, value); }
    public bool PartialMatchingImages { get => _partialMatchingImages; set => SetProperty(ref _partialMatchingImages, value); }
    public bool PagesWithMatchingImages { get => _pagesWithMatchingImages; set => SetProperty(ref _pagesWithMatchingImages, value); }
    public bool VisuallySimilarImages { get => _visuallySimularImages; set => SetProperty(ref _visuallySimularImages, value); }
    public bool BestGuessCategory { get => _bestGuessCategory; set => SetProperty(ref _bestGuessCategory, value); }
}

public class SafeSearchOption : BindableBase
{
    private bool _adult;
    private bool _violenceOrGory;
    private bool _racy;
    private bool _landmarks;

    public bool Adult { get => _adult; set => SetProperty(ref _adult, value); }
    public bool ViolenceOrGory { get => _violenceOrGory; set => SetProperty(ref _violenceOrGory, value); }
    public bool Racy { get => _racy; set => SetProperty(ref _racy, value); }
    public bool Landmarks { get => _landmarks; set => SetProperty(ref _landmarks, value); }
}

public class TextAnnotationOption : BindableBase
{
    private bool _fullText;
    private bool _text;

    public bool FullText { get => _fullText; set => SetProperty(ref _fullText, value); }
    public bool Text { get => _text; set => SetProperty(ref _text, value); }
}

/// <summary>
/// DisplayCharacter defaults to "*" and HashAlgorithm to the name "SHA256"; this class only stores
/// them.
/// </summary>
public class PasswordOptions : BaseOption
{
    private string display = "*";
    private string hash = "SHA256";

    public PasswordOptions()
    {
    }

    public string DisplayCharacter
    {
        get => display;
        set => SetProperty(ref display, value);
    }

    public string HashAlgorithm
    {
        get => hash;
        set => SetProperty(ref hash, value);
    }

    /// <summary>
    /// Null, empty or whitespace-only input is returned unchanged without calling the base, so base
    /// cleanup only ever sees text with at least one non-whitespace character. The same guard
    /// appears in the other CleanupValue overrides below.
    /// </summary>
    public override string CleanupValue(string value, bool isCaseSensative)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        value = base.CleanupValue(value, isCaseSensative);

        return value;
    }
}

/// <summary>
/// Unlike ObjectDetectionOptions, the four nested option fields here have no initialisers. The
/// matching properties are therefore null on a new instance, and callers must assign them before
/// dereferencing them.
/// </summary>
public class PictureOptions : BaseOption
{
    private PictureClassification classification;
    private string other;
    private string data;
    private ImageComparisonOptions _imageComparisonOptions;
    private FingerprintOptions _fingerprintOptions;
    private SignatureOptions _signatureOptions;
    private ObjectDetectionOptions _objectDetectionOptions;

    public PictureClassification Classification
    {
        get => classification;
        set => SetProperty(ref classification, value);
    }

    public string Other
    {
        get => other;
        set => SetProperty(ref other, value);
    }

    public string Data
    {
        get => data;
        set => SetProperty(ref data, value);
    }

    public ImageComparisonOptions ImageComparisonOptions { get => _imageComparisonOptions; set => SetProperty(ref _imageComparisonOptions, value); }
    public FingerprintOptions FingerprintOptions { get => _fingerprintOptions; set => SetProperty(ref _fingerprintOptions, value); }
    public SignatureOptions SignatureOptions { get => _signatureOptions; set => SetProperty(ref _signatureOptions, value); }
    public ObjectDetectionOptions ObjectDetectionOptions { get => _objectDetectionOptions; set => SetProperty(ref _objectDetectionOptions, value); }
}

/// <summary>
/// Algorithm defaults to the name "AES" and HashAlgorithm to "SHA256"; ValueFormat starts at the
/// enum's default value.
/// </summary>
public class SecureStringOptions : BaseOption
{
    private string key = "";
    private string iv = "";
    private string algorithm = "AES";
    private string hash = "SHA256";
    private SecureValueFormat valueformat;

    public SecureStringOptions()
    {
    }

    public string Key
    {
        get => key;
        set => SetProperty(ref key, value);
    }

    public string IV
    {
        get => iv;
        set => SetProperty(ref iv, value);
    }

    public string Algorithm
    {
        get => algorithm;
        set => SetProperty(ref algorithm, value);
    }

    public string HashAlgorithm
    {
        get => hash;
        set => SetProperty(ref hash, value);
    }

    public SecureValueFormat ValueFormat
    {
        get => valueformat;
        set => SetProperty(ref valueformat, value);
    }

    /// <summary>
    /// Blank input skips base cleanup, as in the other overrides.
    /// </summary>
    public override string CleanupValue(string value, bool isCaseSensative)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        value = base.CleanupValue(value, isCaseSensative);

        return value;
    }
}

/// <summary>
/// MaxRetry starts at 3 and Timeout at one minute. Every other field takes its type's default, so a
/// new Service has Id 0, IsEnabled false, Invert false and a null Reference.
/// </summary>
public class Service : BindableBase
{
    private int id;
    private Criteria criteria;
    private float confidence;
    private bool isFinal;
    private bool isEnabled;
    private bool invert;
    private string other;
    private object reference;
    private int maxretry = 3;
    private TimeSpan timeout = TimeSpan.FromMinutes(1);

    public int Id
    {
        get => id;
        set => SetProperty(ref id, value);
    }

    public Criteria Criteria
    {
        get => criteria;
        set => SetProperty(ref criteria, value);
    }

    public float Confidence
    {
        get => confidence;
        set => SetProperty(ref confidence, value);
    }

    public bool IsFinal
    {
        get => isFinal;
        set => SetProperty(ref isFinal, value);
    }

    public bool IsEnabled { get => isEnabled;
        set => SetProperty(ref isEnabled, value); }

    public bool Invert { get => invert;
        set => SetProperty(ref invert, value); }

    public string Other
    {
        get => other;
        set => SetProperty(ref other, value);
    }

    public object Reference
    {
        get => reference;
        set => SetProperty(ref reference, value);
    }

    public int MaxRetry { get => maxretry;
        set => SetProperty(ref maxretry, value); }

    public TimeSpan Timeout { get => timeout;
        set => SetProperty(ref timeout, value); }
}

/// <summary>
/// ServiceId starts at 0 and ServiceTypeFilter at null until assigned.
/// </summary>
public class ServiceOptions : BaseOption
{
    private int serviceId;
    private string servicetypefilter;

    public ServiceOptions()
    {
    }

    public int ServiceId
    {
        get => serviceId;
        set => SetProperty(ref serviceId, value);
    }

    public string ServiceTypeFilter
    {
        get => servicetypefilter;
        set => SetProperty(ref servicetypefilter, value);
    }

    /// <summary>
    /// Blank input skips base cleanup, as in the other overrides.
    /// </summary>
    public override string CleanupValue(string value, bool isCaseSensative)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        value = base.CleanupValue(value, isCaseSensative);

        return value;
    }
}

/// <summary>
/// ServiceTypeId starts at 0 and Group at null until assigned.
/// </summary>
public class ServiceTypeOptions : BaseOption
{
    private int serviceTypeId;
    private string group;

    public ServiceTypeOptions()
    {
    }

    public int ServiceTypeId
    {
        get => serviceTypeId;
        set => SetProperty(ref serviceTypeId, value);
    }

    public string Group
    {
        get => group;
        set => SetProperty(ref group, value);
    }

    /// <summary>
    /// Blank input skips base cleanup, as in the other overrides.
    /// </summary>
    public override string CleanupValue(string value, bool isCaseSensative)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        value = base.CleanupValue(value, isCaseSensative);

        return value;
    }
}

/// <summary>
/// A new instance starts with AdaptiveBlockSize 11, C 2, Threshold 32, KSize 9 and
/// ContourCountThreshold 35, taken from the field initialisers.
/// </summary>
public class SignatureOptions : BindableBase
{
    private double _adaptiveBlockSize = 11;
    private double _c = 2;
    private double _threshold = 32;
    private int _kSize = 9;
    private int _contourCountThreshold = 35;

    public double AdaptiveBlockSize { get => _adaptiveBlockSize; set => SetProperty(ref _adaptiveBlockSize, value); }
    public double C { get => _c; set => SetProperty(ref _c, value); }
    public double Threshold { get => _threshold; set => SetProperty(ref _threshold, value); }
    public int KSize { get => _kSize; set => SetProperty(ref _kSize, value); }
    public int ContourCountThreshold { get => _contourCountThreshold; set => SetProperty(ref _contourCountThreshold, value); }
}


/// <summary>
/// Culture-based options for free text, holding language detection, spelling, translation and
/// text-analysis field settings.
/// </summary>
public class StringOptions : CultureBasedOptions
{
    /// <summary>
    /// The only flag in this class that starts true.
    /// </summary>
    private bool useDetectedLanguage = true;

    private SpellingType spelling;
    /// <summary>
    /// All four DepentantValue fields are created eagerly from the three strings shown, so
    /// TranslateFrom, TranslateTo and both spelling contexts are non-null on a new instance.
    /// </summary>
    private DepentantValue translateFrom = new DepentantValue("Translate From", "", "Optional: An optional input for the from language");
    private DepentantValue translateTo = new DepentantValue("Translate To", "", "Destination language to translate text into");
    private DepentantValue spellingPreContext = new DepentantValue("Pre Context", "", "Optional: A preceding string that gives context to the text string. For example, 'petal' will change to 'pedal' if pre-context is bike (as in bike pedal)");
    private DepentantValue spellingPostContext = new DepentantValue("Post Context", "", "Optional: A post string that gives context to the text string. For example, 'read' will change to 'red' if post-context is 'carpet' (as in red crpet)");
    private bool _overrideValue;
    private bool _overrideConfidence;

    private SentimentField sentimentfield;
    private LanguageField languagefield;
    private NamedEntityField namedentityfield;
    private EntityLinkingField entitylinkingfield;
    private KeyPhraseField keyphrasefield;

    /// <summary>
    /// Runs after the base constructor, so a Pattern already set there is kept. Only a null or
    /// empty Pattern is replaced with the catch-all ".*".
    /// </summary>
    public StringOptions()
    {
        if (string.IsNullOrEmpty(Pattern))
        {
            Pattern = ".*";
        }
    }

    public bool UseDetectedLanguage
    {
        get => useDetectedLanguage;
        set => SetProperty(ref useDetectedLanguage, value);
    }

    public SpellingType Spelling
    {
        get => spelling;
        set => SetProperty(ref spelling, value);
    }

    public DepentantValue TranslateFrom
    {
        get => translateFrom;
        set => SetProperty(ref translateFrom, value);
    }

    public DepentantValue TranslateTo
    {
        get => translateTo;
        set => SetProperty(ref translateTo, value);
    }

    public DepentantValue SpellingPreContext
    {
        get => spellingPreContext;
        set => SetProperty(ref spellingPreContext, value);
    }

    public DepentantValue SpellingPostContext
    {
        get => spellingPostContext;
        set => SetProperty(ref spellingPostContext, value);
    }

    public bool OverrideValue { get => _overrideValue;
        set => SetProperty(ref _overrideValue, value); }

    public bool OverrideConfidence { get => _overrideConfidence;
        set => SetProperty(ref _overrideConfidence, value); }

    public SentimentField SentimentField { get => sentimentfield;
        set => SetProperty(ref sentimentfield, value); }

    public LanguageField LanguageField { get => languagefield;
        set => SetProperty(ref languagefield, value); }

    public NamedEntityField NamedEntityField { get => namedentityfield;
        set => SetProperty(ref namedentityfield, value); }

    public EntityLinkingField EntityLinkingField { get => entitylinkingfield;
        set => SetProperty(ref entitylinkingfield, value); }

    public KeyPhraseField KeyPhraseField { get => keyphrasefield;
        set => SetProperty(ref keyphrasefield, value); }

    /// <summary>
    /// Blank input skips base cleanup, as in the other overrides.
    /// </summary>
    public override string CleanupValue(string value, bool isCaseSensative)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        value = base.CleanupValue(value, isCaseSensative);

        return value;
    }

    /// <summary>
    /// Starts from the list the base returns and passes the pre- and post-context values to
    /// CheckAddDep, which decides whether each is added. TranslateFrom and TranslateTo are not
    /// passed to it in this override.
    /// </summary>
    public override List<DepentantValue> GetDependencies()
    {
        var results = base.GetDependencies();

        CheckAddDep(results, SpellingPreContext);
        CheckAddDep(results, SpellingPostContext);

        return results;
    }
}

public class SystemOptions : BaseOption
{
    private string type;

    public SystemOptions()
    {
    }

    public string Type
    {
        get => type;
        set => SetProperty(ref type, value);
    }

    /// <summary>
    /// Blank input skips base cleanup, as in the other overrides.
    /// </summary>
    public override string CleanupValue(string value, bool isCaseSensative)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        value = base.CleanupValue(value, isCaseSensative);

        return value;
    }
}

/// <summary>
/// Extends the numeric options for phone numbers by widening both the substitution defaults and
/// invalid-character handling.
/// </summary>
public class TelephoneOptions : BaseNumericOptions
{
    private string countryCode;
    private string network;

    public string CountryCode
    {
        get => countryCode;
        set => SetProperty(ref countryCode, value);
    }

    public string Network
    {
        get => network;
        set => SetProperty(ref network, value);
    }

    public override void InitSubstitution()
    {
        // Records whether Substitution existed on entry, before any base setup runs. The telephone
        // entries are therefore skipped only when a substitution was already present. They are
        // still merged when the base chain creates Substitution during this call.
        var hadSubstitution = Substitution != null;

        // This calls BaseNumericOptions.InitSubstitution, which may itself merge
        // DefaultNumericReplacements. In that case the same table reaches TryMergeSubstitution a
        // second time below.
        base.InitSubstitution();

        if (hadSubstitution)
        {
            return;
        }

        TryMergeSubstitution(DefaultNumericReplacements);
        // Parentheses, brackets, braces and hyphens map to the empty string, the same way the
        // numeric table treats a space.
        TryMergeSubstitution(new Dictionary<string, string> { { "(", string.Empty }, { ")", string.Empty }, { "-", string.Empty }, { "[", string.Empty }, { "]", string.Empty }, { "{", string.Empty }, { "}", string.Empty } });
    }

    /// <summary>
    /// Uses the same RemoveInvalidChars gate as the base override, but the conversion is
    /// Utilities.MakeTelehoneNo instead of MakeNumeric; the BaseNumericOptions version is not
    /// called.
    /// </summary>
    public override string CleanupRemoveInvalidChars(string value)
    {
        if (!RemoveInvalidChars)
        {
            return value;
        }

        return Utilities.MakeTelehoneNo(value);
    }
}

/// <summary>
/// HourSeprator defaults to "." and Seprator to ":".
/// </summary>
public class TimeSpanOptions : CultureBasedOptions
{
    private string hourSeprator = ".";
    private string seprator = ":";

    public TimeSpanOptions()
    {
    }

    public string HourSeprator
    {
        get => hourSeprator;
        set => SetProperty(ref hourSeprator, value);
    }

    public string Seprator
    {
        get => seprator;
        set => SetProperty(ref seprator, value);
    }

    /// <summary>
    /// Follows the same order as BaseNumericOptions: defaults are merged only when Substitution is
    /// still null after the base. It borrows the shared digit table and adds two entries. For
    /// "1;3O,5", the entries turn ";" into ":", "O" into "0" and "," into ".", giving "1:30.5".
    /// </summary>
    public override void InitSubstitution()
    {
        base.InitSubstitution();

        if (Substitution != null)
        {
            return;
        }

        TryMergeSubstitution(BaseNumericOptions.DefaultNumericReplacements);
        TryMergeSubstitution(new Dictionary<string, string> { { ";", ":" }, { ",", "." } });
    }

    /// <summary>
    /// Overrides CleanupValue rather than CleanupRemoveInvalidChars. Blank input returns early;
    /// otherwise base cleanup runs first, and only then, when RemoveInvalidChars is set,
    /// Utilities.MakeTimeSpan reshapes the result.
    /// </summary>
    public override string CleanupValue(string value, bool isCaseSensative)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        value = base.CleanupValue(value, isCaseSensative);

        if (RemoveInvalidChars)
        {
            value = Utilities.MakeTimeSpan(value);
        }

        return value;
    }
}

/// <summary>
/// Settings for an HTTP call. Url, Body, ContentType and Headers start with the values shown, while
/// the method and the credential and authentication strings start at their defaults.
/// </summary>
public class WebAPISetting : BindableBase
{
    private string url = "https://some.webservice.com/verify";
    /// <summary>
    /// The default body contains {value} tokens; nothing in this class fills them in.
    /// </summary>
    private string body = @"{
value = ""{value}"",
 confidence = {value}
 }";
    private string contentType = "application/json";
    private Dictionary<string, string> headers = new Dictionary<string, string> { { "Accept", "application/json" } };
    private WebMethod method;
    private string credentials;
    private string authScheme;
    private string authToken;

    public WebMethod Method
    {
        get => method;
        set => SetProperty(ref method, value);
    }

    public string Url
    {
        get => url;
        set => SetProperty(ref url, value);
    }

    public string Body
    {
        get => body;
        set => SetProperty(ref body, value);
    }

    public string ContentType
    {
        get => contentType;
        set => SetProperty(ref contentType, value);
    }

    public string Credentials { get => credentials;
        set => SetProperty(ref credentials, value);
    }

    public string AuthenticationScheme { get => authScheme;
        set => SetProperty(ref authScheme, value);
    }

    public string AuthenticationToken { get => authToken;
        set => SetProperty(ref authToken, value);
    }

    public Dictionary<string, string> Headers
    {
        get => headers;
        set => SetProperty(ref headers, value);
    }

    /// <summary>
    /// Restores the single Accept header dictionary only when Headers is null. An existing
    /// dictionary, even an empty one, is left alone, and no other property is touched.
    /// </summary>
    public void Init()
    {
        if (Headers == null)
        {
            Headers = new Dictionary<string, string> { { "Accept", "application/json" } };
        }
    }
}
