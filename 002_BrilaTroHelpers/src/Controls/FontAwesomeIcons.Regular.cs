/*
 * Declares a fixed set of icons as an enum, pairing each member's numeric code with three
 * attributes: a readable label, a lowercase hyphenated identifier and a category string. The
 * System.ComponentModel import supplies DescriptionAttribute. IconId and IconCategory come from
 * elsewhere in the program. The member name cannot be turned into the identifier or the label by a
 * simple rule, so code that needs them has to read the attributes from the enum field by
 * reflection. Zero is kept for None, which is the default value of any unset field of this type.
 */
using System.ComponentModel;

namespace BrilaTro.Helpers.Controls;

/// <summary>
/// The enum has no explicit underlying type, so it is int, and every declared code is below
/// 0x10000, so a member can be cast to char and yield one UTF-16 unit. There is no Flags attribute,
/// so OR-ing members is not a supported operation: ToString on an undeclared value prints the bare
/// number instead of a name. Enum.GetValues returns members sorted by value, not in the order
/// written here. Before casting an arbitrary int to this type, check it with Enum.IsDefined.
/// </summary>
public enum FontAwesomeIconRegular
{
    /// <summary>
    /// None is the value of default(FontAwesomeIconRegular) and of any field of this type left
    /// unassigned. It carries no Description, IconId or IconCategory, so an attribute lookup on it
    /// finds nothing, and callers must handle that empty result. Keep a real icon from taking the
    /// value zero, or an unset field would silently show that icon.
    /// </summary>
    None = 0,

    /// <summary>
    /// Each member follows the same three-attribute pattern. Description holds spaced, capitalised
    /// text, IconId holds the hyphenated form, and IconCategory holds the same category string for
    /// every member in this enum. Here the member name is the label with spaces removed ("Address
    /// Book" becomes AddressBook), but later members show this is not a rule.
    /// </summary>
    [Description("Address Book")]
    [IconId("address-book")]
    [IconCategory("Font Awesome 5 Free")]
    AddressBook = 0xf2b9,

    [Description("Address Card")]
    [IconId("address-card")]
    [IconCategory("Font Awesome 5 Free")]
    AddressCard = 0xf2bb,

    /// <summary>
    /// The identifier "angry" is not the lowercase form of AngryFace. Mapping an identifier string
    /// back to a member therefore means scanning the IconId attribute of every field. Trying
    /// Enum.Parse on the identifier fails here and for many other members.
    /// </summary>
    [Description("Angry Face")]
    [IconId("angry")]
    [IconCategory("Font Awesome 5 Free")]
    AngryFace = 0xf556,

    [Description("Alternate Arrow Circle Down")]
    [IconId("arrow-alt-circle-down")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateArrowCircleDown = 0xf358,

    [Description("Alternate Arrow Circle Left")]
    [IconId("arrow-alt-circle-left")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateArrowCircleLeft = 0xf359,

    [Description("Alternate Arrow Circle Right")]
    [IconId("arrow-alt-circle-right")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateArrowCircleRight = 0xf35a,

    [Description("Alternate Arrow Circle Up")]
    [IconId("arrow-alt-circle-up")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateArrowCircleUp = 0xf35b,

    /// <summary>
    /// This member name is lowercase, so ToString yields "bell". Enum.Parse with its default
    /// case-sensitive matching rejects "Bell". If callers build names by capitalising labels, they
    /// need the ignoreCase overload for members like this one.
    /// </summary>
    [Description("bell")]
    [IconId("bell")]
    [IconCategory("Font Awesome 5 Free")]
    bell = 0xf0f3,

    [Description("Bell Slash")]
    [IconId("bell-slash")]
    [IconCategory("Font Awesome 5 Free")]
    BellSlash = 0xf1f6,

    /// <summary>
    /// Like bell, this is a lowercase name whose label matches the identifier exactly. A
    /// case-sensitive comparison between a capitalised label and this Description text does not
    /// match.
    /// </summary>
    [Description("bookmark")]
    [IconId("bookmark")]
    [IconCategory("Font Awesome 5 Free")]
    bookmark = 0xf02e,

    [Description("Building")]
    [IconId("building")]
    [IconCategory("Font Awesome 5 Free")]
    Building = 0xf1ad,

    [Description("Calendar")]
    [IconId("calendar")]
    [IconCategory("Font Awesome 5 Free")]
    Calendar = 0xf133,

    /// <summary>
    /// Declaration order does not follow value order. AlternateCalendar is 0xf073 while Calendar,
    /// declared just above, is 0xf133. Anything that sorts or iterates by value, such as
    /// Enum.GetValues, visits AlternateCalendar first.
    /// </summary>
    [Description("Alternate Calendar")]
    [IconId("calendar-alt")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateCalendar = 0xf073,

    [Description("Calendar Check")]
    [IconId("calendar-check")]
    [IconCategory("Font Awesome 5 Free")]
    CalendarCheck = 0xf274,

    [Description("Calendar Minus")]
    [IconId("calendar-minus")]
    [IconCategory("Font Awesome 5 Free")]
    CalendarMinus = 0xf272,

    [Description("Calendar Plus")]
    [IconId("calendar-plus")]
    [IconCategory("Font Awesome 5 Free")]
    CalendarPlus = 0xf271,

    [Description("Calendar Times")]
    [IconId("calendar-times")]
    [IconCategory("Font Awesome 5 Free")]
    CalendarTimes = 0xf273,

    [Description("Caret Square Down")]
    [IconId("caret-square-down")]
    [IconCategory("Font Awesome 5 Free")]
    CaretSquareDown = 0xf150,

    [Description("Caret Square Left")]
    [IconId("caret-square-left")]
    [IconCategory("Font Awesome 5 Free")]
    CaretSquareLeft = 0xf191,

    [Description("Caret Square Right")]
    [IconId("caret-square-right")]
    [IconCategory("Font Awesome 5 Free")]
    CaretSquareRight = 0xf152,

    [Description("Caret Square Up")]
    [IconId("caret-square-up")]
    [IconCategory("Font Awesome 5 Free")]
    CaretSquareUp = 0xf151,

    /// <summary>
    /// The identifier "chart-bar" reverses the word order of the member name BarChart. Searching
    /// identifiers for "bar-chart" finds nothing.
    /// </summary>
    [Description("Bar Chart")]
    [IconId("chart-bar")]
    [IconCategory("Font Awesome 5 Free")]
    BarChart = 0xf080,

    [Description("Check Circle")]
    [IconId("check-circle")]
    [IconCategory("Font Awesome 5 Free")]
    CheckCircle = 0xf058,

    [Description("Check Square")]
    [IconId("check-square")]
    [IconCategory("Font Awesome 5 Free")]
    CheckSquare = 0xf14a,

    [Description("Circle")]
    [IconId("circle")]
    [IconCategory("Font Awesome 5 Free")]
    Circle = 0xf111,

    [Description("Clipboard")]
    [IconId("clipboard")]
    [IconCategory("Font Awesome 5 Free")]
    Clipboard = 0xf328,

    [Description("Clock")]
    [IconId("clock")]
    [IconCategory("Font Awesome 5 Free")]
    Clock = 0xf017,

    [Description("Clone")]
    [IconId("clone")]
    [IconCategory("Font Awesome 5 Free")]
    Clone = 0xf24d,

    [Description("Closed Captioning")]
    [IconId("closed-captioning")]
    [IconCategory("Font Awesome 5 Free")]
    ClosedCaptioning = 0xf20a,

    /// <summary>
    /// Lowercase member name with identical label and identifier text. As with bell, case-sensitive
    /// parsing of "Comment" does not reach it.
    /// </summary>
    [Description("comment")]
    [IconId("comment")]
    [IconCategory("Font Awesome 5 Free")]
    comment = 0xf075,

    [Description("Alternate Comment")]
    [IconId("comment-alt")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateComment = 0xf27a,

    [Description("Comment Dots")]
    [IconId("comment-dots")]
    [IconCategory("Font Awesome 5 Free")]
    CommentDots = 0xf4ad,

    /// <summary>
    /// Another lowercase member. Any tool that checks member names for PascalCase will flag this
    /// one and others like it.
    /// </summary>
    [Description("comments")]
    [IconId("comments")]
    [IconCategory("Font Awesome 5 Free")]
    comments = 0xf086,

    [Description("Compass")]
    [IconId("compass")]
    [IconCategory("Font Awesome 5 Free")]
    Compass = 0xf14e,

    [Description("Copy")]
    [IconId("copy")]
    [IconCategory("Font Awesome 5 Free")]
    Copy = 0xf0c5,

    [Description("Copyright")]
    [IconId("copyright")]
    [IconCategory("Font Awesome 5 Free")]
    Copyright = 0xf1f9,

    [Description("Credit Card")]
    [IconId("credit-card")]
    [IconCategory("Font Awesome 5 Free")]
    CreditCard = 0xf09d,

    [Description("Dizzy Face")]
    [IconId("dizzy")]
    [IconCategory("Font Awesome 5 Free")]
    DizzyFace = 0xf567,

    [Description("Dot Circle")]
    [IconId("dot-circle")]
    [IconCategory("Font Awesome 5 Free")]
    DotCircle = 0xf192,

    [Description("Edit")]
    [IconId("edit")]
    [IconCategory("Font Awesome 5 Free")]
    Edit = 0xf044,

    [Description("Envelope")]
    [IconId("envelope")]
    [IconCategory("Font Awesome 5 Free")]
    Envelope = 0xf0e0,

    [Description("Envelope Open")]
    [IconId("envelope-open")]
    [IconCategory("Font Awesome 5 Free")]
    EnvelopeOpen = 0xf2b6,

    [Description("Eye")]
    [IconId("eye")]
    [IconCategory("Font Awesome 5 Free")]
    Eye = 0xf06e,

    [Description("Eye Slash")]
    [IconId("eye-slash")]
    [IconCategory("Font Awesome 5 Free")]
    EyeSlash = 0xf070,

    /// <summary>
    /// File shares its name with System.IO.File, which is a type. Inside this enum the unqualified
    /// name refers to the member, but code elsewhere that imports System.IO must write
    /// FontAwesomeIconRegular.File.
    /// </summary>
    [Description("File")]
    [IconId("file")]
    [IconCategory("Font Awesome 5 Free")]
    File = 0xf15b,

    [Description("Alternate File")]
    [IconId("file-alt")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateFile = 0xf15c,

    [Description("Archive File")]
    [IconId("file-archive")]
    [IconCategory("Font Awesome 5 Free")]
    ArchiveFile = 0xf1c6,

    [Description("Audio File")]
    [IconId("file-audio")]
    [IconCategory("Font Awesome 5 Free")]
    AudioFile = 0xf1c7,

    [Description("Code File")]
    [IconId("file-code")]
    [IconCategory("Font Awesome 5 Free")]
    CodeFile = 0xf1c9,

    [Description("Excel File")]
    [IconId("file-excel")]
    [IconCategory("Font Awesome 5 Free")]
    ExcelFile = 0xf1c3,

    [Description("Image File")]
    [IconId("file-image")]
    [IconCategory("Font Awesome 5 Free")]
    ImageFile = 0xf1c5,

    /// <summary>
    /// The acronym stays upper-case in the member name, so splitting PDFFile at capital letters
    /// gives "P D F File", not the label "PDF File". Display text should come from Description
    /// rather than from splitting the name.
    /// </summary>
    [Description("PDF File")]
    [IconId("file-pdf")]
    [IconCategory("Font Awesome 5 Free")]
    PDFFile = 0xf1c1,

    [Description("Powerpoint File")]
    [IconId("file-powerpoint")]
    [IconCategory("Font Awesome 5 Free")]
    PowerpointFile = 0xf1c4,

    [Description("Video File")]
    [IconId("file-video")]
    [IconCategory("Font Awesome 5 Free")]
    VideoFile = 0xf1c8,

    [Description("Word File")]
    [IconId("file-word")]
    [IconCategory("Font Awesome 5 Free")]
    WordFile = 0xf1c2,

    /// <summary>
    /// Lowercase name again. Its Description is "flag", not "Flag", so a case-sensitive label
    /// comparison must use that exact text.
    /// </summary>
    [Description("flag")]
    [IconId("flag")]
    [IconCategory("Font Awesome 5 Free")]
    flag = 0xf024,

    [Description("Flushed Face")]
    [IconId("flushed")]
    [IconCategory("Font Awesome 5 Free")]
    FlushedFace = 0xf579,

    [Description("Folder")]
    [IconId("folder")]
    [IconCategory("Font Awesome 5 Free")]
    Folder = 0xf07b,

    [Description("Folder Open")]
    [IconId("folder-open")]
    [IconCategory("Font Awesome 5 Free")]
    FolderOpen = 0xf07c,

    [Description("Font Awesome Full Logo")]
    [IconId("font-awesome-logo-full")]
    [IconCategory("Font Awesome 5 Free")]
    FontAwesomeFullLogo = 0xf4e6,

    [Description("Frowning Face")]
    [IconId("frown")]
    [IconCategory("Font Awesome 5 Free")]
    FrowningFace = 0xf119,

    [Description("Frowning Face With Open Mouth")]
    [IconId("frown-open")]
    [IconCategory("Font Awesome 5 Free")]
    FrowningFaceWithOpenMouth = 0xf57a,

    [Description("Futbol")]
    [IconId("futbol")]
    [IconCategory("Font Awesome 5 Free")]
    Futbol = 0xf1e3,

    [Description("Gem")]
    [IconId("gem")]
    [IconCategory("Font Awesome 5 Free")]
    Gem = 0xf3a5,

    [Description("Grimacing Face")]
    [IconId("grimace")]
    [IconCategory("Font Awesome 5 Free")]
    GrimacingFace = 0xf57f,

    [Description("Grinning Face")]
    [IconId("grin")]
    [IconCategory("Font Awesome 5 Free")]
    GrinningFace = 0xf580,

    [Description("Alternate Grinning Face")]
    [IconId("grin-alt")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateGrinningFace = 0xf581,

    [Description("Grinning Face With Smiling Eyes")]
    [IconId("grin-beam")]
    [IconCategory("Font Awesome 5 Free")]
    GrinningFaceWithSmilingEyes = 0xf582,

    [Description("Grinning Face With Sweat")]
    [IconId("grin-beam-sweat")]
    [IconCategory("Font Awesome 5 Free")]
    GrinningFaceWithSweat = 0xf583,

    /// <summary>
    /// The label contains a hyphen ("Heart-Eyes") that is dropped from the member name. A hyphen in
    /// Description is display text and is not a separator.
    /// </summary>
    [Description("Smiling Face With Heart-Eyes")]
    [IconId("grin-hearts")]
    [IconCategory("Font Awesome 5 Free")]
    SmilingFaceWithHeartEyes = 0xf584,

    [Description("Grinning Squinting Face")]
    [IconId("grin-squint")]
    [IconCategory("Font Awesome 5 Free")]
    GrinningSquintingFace = 0xf585,

    /// <summary>
    /// Small words kept lowercase in the label stay lowercase inside the member name, giving
    /// RollingontheFloorLaughing. Name-to-label conversion by inserting spaces before capitals
    /// yields "Rollingonthe Floor Laughing", not the Description.
    /// </summary>
    [Description("Rolling on the Floor Laughing")]
    [IconId("grin-squint-tears")]
    [IconCategory("Font Awesome 5 Free")]
    RollingontheFloorLaughing = 0xf586,

    [Description("Star-Struck")]
    [IconId("grin-stars")]
    [IconCategory("Font Awesome 5 Free")]
    StarStruck = 0xf587,

    [Description("Face With Tears of Joy")]
    [IconId("grin-tears")]
    [IconCategory("Font Awesome 5 Free")]
    FaceWithTearsofJoy = 0xf588,

    [Description("Face With Tongue")]
    [IconId("grin-tongue")]
    [IconCategory("Font Awesome 5 Free")]
    FaceWithTongue = 0xf589,

    [Description("Squinting Face With Tongue")]
    [IconId("grin-tongue-squint")]
    [IconCategory("Font Awesome 5 Free")]
    SquintingFaceWithTongue = 0xf58a,

    [Description("Winking Face With Tongue")]
    [IconId("grin-tongue-wink")]
    [IconCategory("Font Awesome 5 Free")]
    WinkingFaceWithTongue = 0xf58b,

    [Description("Grinning Winking Face")]
    [IconId("grin-wink")]
    [IconCategory("Font Awesome 5 Free")]
    GrinningWinkingFace = 0xf58c,

    /// <summary>
    /// Parentheses in the label are removed from the member name. "Lizard (Hand)" becomes
    /// LizardHand, with the words ordered as in the label, while the identifier puts "hand" first.
    /// </summary>
    [Description("Lizard (Hand)")]
    [IconId("hand-lizard")]
    [IconCategory("Font Awesome 5 Free")]
    LizardHand = 0xf258,

    [Description("Paper (Hand)")]
    [IconId("hand-paper")]
    [IconCategory("Font Awesome 5 Free")]
    PaperHand = 0xf256,

    [Description("Peace (Hand)")]
    [IconId("hand-peace")]
    [IconCategory("Font Awesome 5 Free")]
    PeaceHand = 0xf25b,

    [Description("Hand Pointing Down")]
    [IconId("hand-point-down")]
    [IconCategory("Font Awesome 5 Free")]
    HandPointingDown = 0xf0a7,

    [Description("Hand Pointing Left")]
    [IconId("hand-point-left")]
    [IconCategory("Font Awesome 5 Free")]
    HandPointingLeft = 0xf0a5,

    [Description("Hand Pointing Right")]
    [IconId("hand-point-right")]
    [IconCategory("Font Awesome 5 Free")]
    HandPointingRight = 0xf0a4,

    [Description("Hand Pointing Up")]
    [IconId("hand-point-up")]
    [IconCategory("Font Awesome 5 Free")]
    HandPointingUp = 0xf0a6,

    [Description("Pointer (Hand)")]
    [IconId("hand-pointer")]
    [IconCategory("Font Awesome 5 Free")]
    PointerHand = 0xf25a,

    [Description("Rock (Hand)")]
    [IconId("hand-rock")]
    [IconCategory("Font Awesome 5 Free")]
    RockHand = 0xf255,

    [Description("Scissors (Hand)")]
    [IconId("hand-scissors")]
    [IconCategory("Font Awesome 5 Free")]
    ScissorsHand = 0xf257,

    [Description("Spock (Hand)")]
    [IconId("hand-spock")]
    [IconCategory("Font Awesome 5 Free")]
    SpockHand = 0xf259,

    [Description("Handshake")]
    [IconId("handshake")]
    [IconCategory("Font Awesome 5 Free")]
    Handshake = 0xf2b5,

    /// <summary>
    /// The member name is all capitals and the identifier is all lowercase, so a case-insensitive
    /// match is needed to relate the two.
    /// </summary>
    [Description("HDD")]
    [IconId("hdd")]
    [IconCategory("Font Awesome 5 Free")]
    HDD = 0xf0a0,

    [Description("Heart")]
    [IconId("heart")]
    [IconCategory("Font Awesome 5 Free")]
    Heart = 0xf004,

    /// <summary>
    /// Lowercase member name whose Description matches the identifier exactly.
    /// </summary>
    [Description("hospital")]
    [IconId("hospital")]
    [IconCategory("Font Awesome 5 Free")]
    hospital = 0xf0f8,

    [Description("Hourglass")]
    [IconId("hourglass")]
    [IconCategory("Font Awesome 5 Free")]
    Hourglass = 0xf254,

    [Description("Identification Badge")]
    [IconId("id-badge")]
    [IconCategory("Font Awesome 5 Free")]
    IdentificationBadge = 0xf2c1,

    [Description("Identification Card")]
    [IconId("id-card")]
    [IconCategory("Font Awesome 5 Free")]
    IdentificationCard = 0xf2c2,

    /// <summary>
    /// Image and Images are separate members with separate codes. A prefix or "starts with" search
    /// on "image" returns both, plus ImageFile declared earlier.
    /// </summary>
    [Description("Image")]
    [IconId("image")]
    [IconCategory("Font Awesome 5 Free")]
    Image = 0xf03e,

    [Description("Images")]
    [IconId("images")]
    [IconCategory("Font Awesome 5 Free")]
    Images = 0xf302,

    [Description("Keyboard")]
    [IconId("keyboard")]
    [IconCategory("Font Awesome 5 Free")]
    Keyboard = 0xf11c,

    [Description("Kissing Face")]
    [IconId("kiss")]
    [IconCategory("Font Awesome 5 Free")]
    KissingFace = 0xf596,

    [Description("Kissing Face With Smiling Eyes")]
    [IconId("kiss-beam")]
    [IconCategory("Font Awesome 5 Free")]
    KissingFaceWithSmilingEyes = 0xf597,

    [Description("Face Blowing a Kiss")]
    [IconId("kiss-wink-heart")]
    [IconCategory("Font Awesome 5 Free")]
    FaceBlowingaKiss = 0xf598,

    /// <summary>
    /// The identifier "laugh" maps to a label that says "Grinning", while the identifier "grin"
    /// belongs to GrinningFace above. Neither the label nor the name can be used to predict the
    /// identifier.
    /// </summary>
    [Description("Grinning Face With Big Eyes")]
    [IconId("laugh")]
    [IconCategory("Font Awesome 5 Free")]
    GrinningFaceWithBigEyes = 0xf599,

    [Description("Laugh Face with Beaming Eyes")]
    [IconId("laugh-beam")]
    [IconCategory("Font Awesome 5 Free")]
    LaughFacewithBeamingEyes = 0xf59a,

    [Description("Laughing Squinting Face")]
    [IconId("laugh-squint")]
    [IconCategory("Font Awesome 5 Free")]
    LaughingSquintingFace = 0xf59b,

    [Description("Laughing Winking Face")]
    [IconId("laugh-wink")]
    [IconCategory("Font Awesome 5 Free")]
    LaughingWinkingFace = 0xf59c,

    [Description("Lemon")]
    [IconId("lemon")]
    [IconCategory("Font Awesome 5 Free")]
    Lemon = 0xf094,

    [Description("Life Ring")]
    [IconId("life-ring")]
    [IconCategory("Font Awesome 5 Free")]
    LifeRing = 0xf1cd,

    [Description("Lightbulb")]
    [IconId("lightbulb")]
    [IconCategory("Font Awesome 5 Free")]
    Lightbulb = 0xf0eb,

    [Description("Alternate List")]
    [IconId("list-alt")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateList = 0xf022,

    [Description("Map")]
    [IconId("map")]
    [IconCategory("Font Awesome 5 Free")]
    Map = 0xf279,

    /// <summary>
    /// Here too the identifier and the label share no words ("meh" versus "Neutral Face"). Any
    /// search feature that must find this member by either term needs to consult both attributes.
    /// </summary>
    [Description("Neutral Face")]
    [IconId("meh")]
    [IconCategory("Font Awesome 5 Free")]
    NeutralFace = 0xf11a,

    [Description("Face Without Mouth")]
    [IconId("meh-blank")]
    [IconCategory("Font Awesome 5 Free")]
    FaceWithoutMouth = 0xf5a4,

    [Description("Face With Rolling Eyes")]
    [IconId("meh-rolling-eyes")]
    [IconCategory("Font Awesome 5 Free")]
    FaceWithRollingEyes = 0xf5a5,

    [Description("Minus Square")]
    [IconId("minus-square")]
    [IconCategory("Font Awesome 5 Free")]
    MinusSquare = 0xf146,

    [Description("Alternate Money Bill")]
    [IconId("money-bill-alt")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateMoneyBill = 0xf3d1,

    [Description("Moon")]
    [IconId("moon")]
    [IconCategory("Font Awesome 5 Free")]
    Moon = 0xf186,

    [Description("Newspaper")]
    [IconId("newspaper")]
    [IconCategory("Font Awesome 5 Free")]
    Newspaper = 0xf1ea,

    [Description("Object Group")]
    [IconId("object-group")]
    [IconCategory("Font Awesome 5 Free")]
    ObjectGroup = 0xf247,

    [Description("Object Ungroup")]
    [IconId("object-ungroup")]
    [IconCategory("Font Awesome 5 Free")]
    ObjectUngroup = 0xf248,

    [Description("Paper Plane")]
    [IconId("paper-plane")]
    [IconCategory("Font Awesome 5 Free")]
    PaperPlane = 0xf1d8,

    [Description("Pause Circle")]
    [IconId("pause-circle")]
    [IconCategory("Font Awesome 5 Free")]
    PauseCircle = 0xf28b,

    [Description("Play Circle")]
    [IconId("play-circle")]
    [IconCategory("Font Awesome 5 Free")]
    PlayCircle = 0xf144,

    [Description("Plus Square")]
    [IconId("plus-square")]
    [IconCategory("Font Awesome 5 Free")]
    PlusSquare = 0xf0fe,

    [Description("Question Circle")]
    [IconId("question-circle")]
    [IconCategory("Font Awesome 5 Free")]
    QuestionCircle = 0xf059,

    [Description("Registered Trademark")]
    [IconId("registered")]
    [IconCategory("Font Awesome 5 Free")]
    RegisteredTrademark = 0xf25d,

    [Description("Crying Face")]
    [IconId("sad-cry")]
    [IconCategory("Font Awesome 5 Free")]
    CryingFace = 0xf5b3,

    [Description("Loudly Crying Face")]
    [IconId("sad-tear")]
    [IconCategory("Font Awesome 5 Free")]
    LoudlyCryingFace = 0xf5b4,

    [Description("Save")]
    [IconId("save")]
    [IconCategory("Font Awesome 5 Free")]
    Save = 0xf0c7,

    [Description("Share Square")]
    [IconId("share-square")]
    [IconCategory("Font Awesome 5 Free")]
    ShareSquare = 0xf14d,

    [Description("Smiling Face")]
    [IconId("smile")]
    [IconCategory("Font Awesome 5 Free")]
    SmilingFace = 0xf118,

    [Description("Beaming Face With Smiling Eyes")]
    [IconId("smile-beam")]
    [IconCategory("Font Awesome 5 Free")]
    BeamingFaceWithSmilingEyes = 0xf5b8,

    [Description("Winking Face")]
    [IconId("smile-wink")]
    [IconCategory("Font Awesome 5 Free")]
    WinkingFace = 0xf4da,

    [Description("Snowflake")]
    [IconId("snowflake")]
    [IconCategory("Font Awesome 5 Free")]
    Snowflake = 0xf2dc,

    [Description("Square")]
    [IconId("square")]
    [IconCategory("Font Awesome 5 Free")]
    Square = 0xf0c8,

    [Description("Star")]
    [IconId("star")]
    [IconCategory("Font Awesome 5 Free")]
    Star = 0xf005,

    /// <summary>
    /// The label is written in hyphenated form identical to the identifier. The member name drops
    /// the hyphen and stays lowercase, so all three strings differ from the capitalised pattern
    /// used by most members.
    /// </summary>
    [Description("star-half")]
    [IconId("star-half")]
    [IconCategory("Font Awesome 5 Free")]
    starhalf = 0xf089,

    [Description("Sticky Note")]
    [IconId("sticky-note")]
    [IconCategory("Font Awesome 5 Free")]
    StickyNote = 0xf249,

    [Description("Stop Circle")]
    [IconId("stop-circle")]
    [IconCategory("Font Awesome 5 Free")]
    StopCircle = 0xf28d,

    [Description("Sun")]
    [IconId("sun")]
    [IconCategory("Font Awesome 5 Free")]
    Sun = 0xf185,

    [Description("Hushed Face")]
    [IconId("surprise")]
    [IconCategory("Font Awesome 5 Free")]
    HushedFace = 0xf5c2,

    /// <summary>
    /// The label equals the identifier, and the member name is that text with the hyphen removed.
    /// Parsing "ThumbsDown" case-sensitively fails, and so does parsing the identifier.
    /// </summary>
    [Description("thumbs-down")]
    [IconId("thumbs-down")]
    [IconCategory("Font Awesome 5 Free")]
    thumbsdown = 0xf165,

    /// <summary>
    /// Paired with thumbsdown and named the same way. Its code is one less than thumbsdown's
    /// (0xf164 against 0xf165), so value order puts it first even though it is declared second.
    /// </summary>
    [Description("thumbs-up")]
    [IconId("thumbs-up")]
    [IconCategory("Font Awesome 5 Free")]
    thumbsup = 0xf164,

    [Description("Times Circle")]
    [IconId("times-circle")]
    [IconCategory("Font Awesome 5 Free")]
    TimesCircle = 0xf057,

    [Description("Tired Face")]
    [IconId("tired")]
    [IconCategory("Font Awesome 5 Free")]
    TiredFace = 0xf5c8,

    [Description("Alternate Trash")]
    [IconId("trash-alt")]
    [IconCategory("Font Awesome 5 Free")]
    AlternateTrash = 0xf2ed,

    /// <summary>
    /// User shares its one-word form across name, label and identifier except for case. That makes
    /// it one of the members where the general rule happens to hold, which can mislead tests that
    /// sample only such members.
    /// </summary>
    [Description("User")]
    [IconId("user")]
    [IconCategory("Font Awesome 5 Free")]
    User = 0xf007,

    [Description("User Circle")]
    [IconId("user-circle")]
    [IconCategory("Font Awesome 5 Free")]
    UserCircle = 0xf2bd,

    [Description("Window Close")]
    [IconId("window-close")]
    [IconCategory("Font Awesome 5 Free")]
    WindowClose = 0xf410,

    [Description("Window Maximize")]
    [IconId("window-maximize")]
    [IconCategory("Font Awesome 5 Free")]
    WindowMaximize = 0xf2d0,

    [Description("Window Minimize")]
    [IconId("window-minimize")]
    [IconCategory("Font Awesome 5 Free")]
    WindowMinimize = 0xf2d1,

    /// <summary>
    /// The last member ends with a trailing comma, which C# allows. A new member can be appended
    /// below it with its own three attributes. Its value must avoid zero, and if it reuses another
    /// member's code, name lookup by value returns only one of the two names.
    /// </summary>
    [Description("Window Restore")]
    [IconId("window-restore")]
    [IconCategory("Font Awesome 5 Free")]
    WindowRestore = 0xf2d2,
}
