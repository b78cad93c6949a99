/*
 * Defines a set of named, explicitly numbered constants, each tagged with three attributes: an
 * IconId key string, an IconCategory string and a Description display text. Code can read these
 * attributes back through reflection on each enum field, so a typed value can be turned into its
 * id, category or display text. None is first and takes 0 implicitly. Every other member sets its
 * own hexadecimal value, between 0xF000 and 0xF941. Members are listed in alphabetical order of
 * IconId rather than by value, and member names usually follow the Description with spaces and
 * punctuation removed, so the member name, the IconId and the Description often differ from one
 * another.
 */
using System.ComponentModel;

namespace BrilaTro.Helpers.Controls;

/// <summary>
/// Defines the enum for for FontAwesome Solid Icons.
/// </summary>
public enum FontAwesomeIconSolid
{
    /// <summary>
    /// None is the first member and has no initializer, so C# gives it 0. That also makes it
    /// default(FontAwesomeIconSolid) and the value of any unassigned field of this type. It carries
    /// no IconId, IconCategory or Description attribute, so code that reads those attributes from
    /// the None field finds none. Enum.ToString() on it yields "None".
    /// </summary>
    None,
    /// <summary>
    /// Ad sets an explicit initializer, so the implicit numbering that gave None its 0 does not
    /// continue: (int)Ad is 0xF641, that is 63041. Every later member also sets its own value. A
    /// member inserted here without an initializer would take None's value plus one, 1, instead of
    /// a value near its neighbours.
    /// </summary>
    [IconId("ad")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ad")]
    Ad=0xF641,
    /// <summary>
    /// The member name AddressBook is the Description "Address Book" with its space removed, not
    /// the IconId "address-book". Turning a key such as "address-book" back into a member therefore
    /// means scanning fields for a matching IconId attribute, because Enum.TryParse("address-book")
    /// returns false even with ignoreCase. (int)AddressBook is 0xF2B9, that is 62137.
    /// </summary>
    [IconId("address-book")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Address Book")]
    AddressBook=0xF2B9,
    [IconId("address-card")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Address Card")]
    AddressCard=0xF2BB,
    /// <summary>
    /// When the Description repeats the lower-case IconId, as "adjust" does here, the member name
    /// keeps that lower case. Enum.Parse&lt;FontAwesomeIconSolid&gt;("adjust") succeeds, but
    /// "Adjust" throws unless ignoreCase is passed as true. (int)adjust is 0xF042, that is 61506.
    /// </summary>
    [IconId("adjust")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("adjust")]
    adjust=0xF042,
    [IconId("air-freshener")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Air Freshener")]
    AirFreshener=0xF5D0,
    /// <summary>
    /// With a hyphenated lower-case Description such as "align-center", the hyphen is dropped and
    /// the casing kept, giving aligncenter. ToString() returns "aligncenter", which matches neither
    /// the IconId nor the Description character for character, so neither string can be compared
    /// directly with the member name.
    /// </summary>
    [IconId("align-center")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("align-center")]
    aligncenter=0xF037,
    [IconId("align-justify")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("align-justify")]
    alignjustify=0xF039,
    [IconId("align-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("align-left")]
    alignleft=0xF036,
    [IconId("align-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("align-right")]
    alignright=0xF038,
    /// <summary>
    /// Allergies follows the capitalised pattern, with Description "Allergies" and name Allergies,
    /// while nearby ambulance and asterisk stay lower case. Casing of a member name therefore
    /// depends on the Description text of that entry, not on any rule across the whole list. Use a
    /// case-insensitive parse when the source of a name is not known.
    /// </summary>
    [IconId("allergies")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Allergies")]
    Allergies=0xF461,
    /// <summary>
    /// ambulance keeps the lower case of its Description "ambulance". Its value 0xF0F9 (61689) is
    /// far below its alphabetical neighbours Allergies 0xF461 and AmericanSignLanguageInterpreting
    /// 0xF2A3, which shows that source order says nothing about numeric order.
    /// </summary>
    [IconId("ambulance")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("ambulance")]
    ambulance=0xF0F9,
    /// <summary>
    /// Long Descriptions collapse into long names: "American Sign Language Interpreting" becomes
    /// AmericanSignLanguageInterpreting with every space removed. The IconId keeps hyphens between
    /// the same words, so the only shared part between id and name is the letters, compared without
    /// case and hyphens.
    /// </summary>
    [IconId("american-sign-language-interpreting")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("American Sign Language Interpreting")]
    AmericanSignLanguageInterpreting=0xF2A3,
    /// <summary>
    /// Enum.GetValues returns values sorted by numeric magnitude, not in the order they are
    /// written. A list built from it therefore starts with None (0), then MartiniGlass (0xF000),
    /// Music (0xF001) and Search (0xF002), ahead of Anchor and every other early-alphabet member.
    /// Sort by IconId or Description where alphabetical order matters.
    /// </summary>
    [IconId("anchor")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Anchor")]
    Anchor=0xF13D,
    /// <summary>
    /// The four double-angle members are written down, left, right, up because their IconIds sort
    /// that way. Their values are 0xF103, 0xF100, 0xF101 and 0xF102, so GetValues yields them left,
    /// right, up, down instead. Code that relies on either order must pick one explicitly.
    /// </summary>
    [IconId("angle-double-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Angle Double Down")]
    AngleDoubleDown=0xF103,
    [IconId("angle-double-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Angle Double Left")]
    AngleDoubleLeft=0xF100,
    [IconId("angle-double-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Angle Double Right")]
    AngleDoubleRight=0xF101,
    [IconId("angle-double-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Angle Double Up")]
    AngleDoubleUp=0xF102,
    /// <summary>
    /// angledown and its three siblings keep their lower-case hyphen-free form because their
    /// Descriptions repeat the IconIds. AngleDoubleDown just above is capitalised, so
    /// Enum.Parse("AngleDown") fails while Enum.Parse("AngleDoubleDown") succeeds, without
    /// ignoreCase.
    /// </summary>
    [IconId("angle-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("angle-down")]
    angledown=0xF107,
    [IconId("angle-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("angle-left")]
    angleleft=0xF104,
    [IconId("angle-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("angle-right")]
    angleright=0xF105,
    [IconId("angle-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("angle-up")]
    angleup=0xF106,
    /// <summary>
    /// The IconId is "angry" but the name AngryFace comes from the Description "Angry Face".
    /// Enum.TryParse("angry", true, out _) returns false because no member is named Angry. The
    /// IconId attribute is the only link between the short key and this member.
    /// </summary>
    [IconId("angry")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Angry Face")]
    AngryFace=0xF556,
    /// <summary>
    /// Ankh is one of many entries where IconId, Description and name all agree apart from casing.
    /// Comparing the IconId with the member name using ordinal, case-insensitive comparison matches
    /// here, as it does not for AngryFace above.
    /// </summary>
    [IconId("ankh")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ankh")]
    Ankh=0xF644,
    /// <summary>
    /// IconId "apple-alt" yields FruitApple, taken from the Description "Fruit Apple". Neither
    /// "Apple" nor "Alt" appears in the name as written in the id, so TryParse("AppleAlt", true)
    /// finds nothing and only the attribute connects the two.
    /// </summary>
    [IconId("apple-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Fruit Apple")]
    FruitApple=0xF5D1,
    [IconId("archive")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Archive")]
    Archive=0xF187,
    [IconId("archway")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Archway")]
    Archway=0xF557,
    /// <summary>
    /// The "alt" inside the IconId "arrow-alt-circle-down" becomes a leading "Alternate" in the
    /// name AlternateArrowCircleDown, because the Description starts with "Alternate". Members with
    /// "-alt" ids therefore sort under A when ordered by name but under their own word when ordered
    /// by IconId. (int) is 0xF358, that is 62296.
    /// </summary>
    [IconId("arrow-alt-circle-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Arrow Circle Down")]
    AlternateArrowCircleDown=0xF358,
    [IconId("arrow-alt-circle-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Arrow Circle Left")]
    AlternateArrowCircleLeft=0xF359,
    [IconId("arrow-alt-circle-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Arrow Circle Right")]
    AlternateArrowCircleRight=0xF35A,
    [IconId("arrow-alt-circle-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Arrow Circle Up")]
    AlternateArrowCircleUp=0xF35B,
    /// <summary>
    /// The arrow-circle members without "alt" keep Arrow as the first word, ArrowCircleDown and so
    /// on. Their values 0xF0AB, 0xF0A8, 0xF0A9 and 0xF0AA differ from the Alternate group's 0xF358
    /// to 0xF35B, so the two sets are not numerically adjacent.
    /// </summary>
    [IconId("arrow-circle-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Arrow Circle Down")]
    ArrowCircleDown=0xF0AB,
    [IconId("arrow-circle-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Arrow Circle Left")]
    ArrowCircleLeft=0xF0A8,
    [IconId("arrow-circle-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Arrow Circle Right")]
    ArrowCircleRight=0xF0A9,
    [IconId("arrow-circle-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Arrow Circle Up")]
    ArrowCircleUp=0xF0AA,
    /// <summary>
    /// The four plain arrows keep lower-case names such as arrowdown, since their Descriptions
    /// repeat the IconIds. A name-based lookup for "ArrowDown" needs ignoreCase, whereas
    /// "ArrowCircleDown" above parses as written.
    /// </summary>
    [IconId("arrow-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("arrow-down")]
    arrowdown=0xF063,
    [IconId("arrow-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("arrow-left")]
    arrowleft=0xF060,
    [IconId("arrow-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("arrow-right")]
    arrowright=0xF061,
    [IconId("arrow-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("arrow-up")]
    arrowup=0xF062,
    /// <summary>
    /// IconId "arrows-alt" produces AlternateArrows, and "arrows-alt-h" and "arrows-alt-v" produce
    /// AlternateArrowsHorizontal and AlternateArrowsVertical. The single-letter suffixes in the ids
    /// are spelled out in the names, so a rule that strips hyphens from ids cannot rebuild these
    /// names.
    /// </summary>
    [IconId("arrows-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Arrows")]
    AlternateArrows=0xF0B2,
    [IconId("arrows-alt-h")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Arrows Horizontal")]
    AlternateArrowsHorizontal=0xF337,
    [IconId("arrows-alt-v")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Arrows Vertical")]
    AlternateArrowsVertical=0xF338,
    [IconId("assistive-listening-systems")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Assistive Listening Systems")]
    AssistiveListeningSystems=0xF2A2,
    [IconId("asterisk")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("asterisk")]
    asterisk=0xF069,
    /// <summary>
    /// At has a two-letter IconId "at" and a two-letter name. Its value 0xF1FA is 61946.
    /// </summary>
    [IconId("at")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("At")]
    At=0xF1FA,
    [IconId("atlas")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Atlas")]
    Atlas=0xF558,
    [IconId("atom")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Atom")]
    Atom=0xF5D2,
    [IconId("audio-description")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Audio Description")]
    AudioDescription=0xF29E,
    [IconId("award")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Award")]
    Award=0xF559,
    /// <summary>
    /// Baby and BabyCarriage share a prefix in both IconId and name. A prefix search over names
    /// such as StartsWith("Baby") returns both, and the same prefix search over IconIds does as
    /// well.
    /// </summary>
    [IconId("baby")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Baby")]
    Baby=0xF77C,
    [IconId("baby-carriage")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Baby Carriage")]
    BabyCarriage=0xF77D,
    [IconId("backspace")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Backspace")]
    Backspace=0xF55A,
    /// <summary>
    /// backward keeps lower case from its Description. Its value 0xF04A sits among the low 0xF04x
    /// range with other lower-case playback names such as fastbackward 0xF049 and forward 0xF04E,
    /// which are spread across the file because the file is ordered by IconId.
    /// </summary>
    [IconId("backward")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("backward")]
    backward=0xF04A,
    /// <summary>
    /// Bacon has the value 0xF7E5, that is 63461, one of the higher values in the set. All values
    /// here fit in 16 bits, so casting any member to char or ushort keeps its number unchanged.
    /// </summary>
    [IconId("bacon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bacon")]
    Bacon=0xF7E5,
    /// <summary>
    /// The Description "Bahá'í" contains accented letters and apostrophes, and the member name
    /// stops at Bah. Enum.Parse("Bahai") and Enum.Parse("Bahá'í") both fail, so look this member up
    /// through the IconId "bahai" or the value 0xF666, that is 63078.
    /// </summary>
    [IconId("bahai")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bahá'í")]
    Bah=0xF666,
    [IconId("balance-scale")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Balance Scale")]
    BalanceScale=0xF24E,
    /// <summary>
    /// The Description "Balance Scale (Left-Weighted)" loses its spaces, parentheses and hyphen to
    /// give BalanceScaleLeftWeighted. The IconId "balance-scale-left" has no "weighted" at all, so
    /// id-to-name conversion by hyphen removal gives "balancescaleleft", which is not a member.
    /// </summary>
    [IconId("balance-scale-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Balance Scale (Left-Weighted)")]
    BalanceScaleLeftWeighted=0xF515,
    [IconId("balance-scale-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Balance Scale (Right-Weighted)")]
    BalanceScaleRightWeighted=0xF516,
    /// <summary>
    /// ban is lower case and three letters long. Its Description "ban" repeats the IconId, so
    /// ToString(), the IconId and the Description are all the same string for this member.
    /// </summary>
    [IconId("ban")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("ban")]
    ban=0xF05E,
    [IconId("band-aid")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Band-Aid")]
    BandAid=0xF462,
    [IconId("barcode")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("barcode")]
    barcode=0xF02A,
    /// <summary>
    /// Bars has Description "Bars" and value 0xF0C9. Capitalised single-word names like this one
    /// parse case-sensitively from the Description text as is.
    /// </summary>
    [IconId("bars")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bars")]
    Bars=0xF0C9,
    [IconId("baseball-ball")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Baseball Ball")]
    BaseballBall=0xF433,
    [IconId("basketball-ball")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Basketball Ball")]
    BasketballBall=0xF434,
    [IconId("bath")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bath")]
    Bath=0xF2CD,
    [IconId("battery-empty")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Battery Empty")]
    BatteryEmpty=0xF244,
    [IconId("battery-full")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Battery Full")]
    BatteryFull=0xF240,
    /// <summary>
    /// The Description "Battery 1/2 Full" loses its slash and spaces, so the name is Battery12Full.
    /// The digits 1 and 2 are joined, and the 12 is not a count; likewise Battery14Full and
    /// Battery34Full. Their values run 0xF241 for three quarters, 0xF242 for half and 0xF243 for
    /// quarter, so comparing values does not rank the members by the fraction in their
    /// Descriptions.
    /// </summary>
    [IconId("battery-half")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Battery 1/2 Full")]
    Battery12Full=0xF242,
    [IconId("battery-quarter")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Battery 1/4 Full")]
    Battery14Full=0xF243,
    [IconId("battery-three-quarters")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Battery 3/4 Full")]
    Battery34Full=0xF241,
    /// <summary>
    /// Bed has IconId "bed", Description "Bed" and value 0xF236. The same word appears in all three
    /// places with only the first letter's case differing.
    /// </summary>
    [IconId("bed")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bed")]
    Bed=0xF236,
    /// <summary>
    /// beer and bell just below keep lower-case names from lower-case Descriptions. BellSlash right
    /// after bell is capitalised, so a list sorted by name with ordinal comparison puts BellSlash
    /// before beer and bell, because upper-case letters sort before lower-case ones.
    /// </summary>
    [IconId("beer")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("beer")]
    beer=0xF0FC,
    [IconId("bell")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("bell")]
    bell=0xF0F3,
    [IconId("bell-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bell Slash")]
    BellSlash=0xF1F6,
    /// <summary>
    /// BezierCurve comes from Description "Bezier Curve" and IconId "bezier-curve". Removing
    /// hyphens from the id and ignoring case matches the name here, which is the common case the
    /// exceptions elsewhere depart from.
    /// </summary>
    [IconId("bezier-curve")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bezier Curve")]
    BezierCurve=0xF55B,
    [IconId("bible")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bible")]
    Bible=0xF647,
    [IconId("bicycle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bicycle")]
    Bicycle=0xF206,
    [IconId("biking")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Biking")]
    Biking=0xF84A,
    [IconId("binoculars")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Binoculars")]
    Binoculars=0xF1E5,
    [IconId("biohazard")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Biohazard")]
    Biohazard=0xF780,
    [IconId("birthday-cake")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Birthday Cake")]
    BirthdayCake=0xF1FD,
    [IconId("blender")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Blender")]
    Blender=0xF517,
    [IconId("blender-phone")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Blender Phone")]
    BlenderPhone=0xF6B6,
    [IconId("blind")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Blind")]
    Blind=0xF29D,
    [IconId("blog")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Blog")]
    Blog=0xF781,
    /// <summary>
    /// bold keeps lower case. Text-formatting members (bold, italic, font, heading, paragraph,
    /// subscript, superscript) are mostly lower case, but Underline and Strikethrough are
    /// capitalised, so parsing these by name needs ignoreCase to work uniformly.
    /// </summary>
    [IconId("bold")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("bold")]
    bold=0xF032,
    /// <summary>
    /// The IconId "bolt" gives no hint of the name LightningBolt, which comes from the Description
    /// "Lightning Bolt". Enum.TryParse("Bolt", true, out _) returns false. (int)LightningBolt is
    /// 0xF0E7, that is 61671.
    /// </summary>
    [IconId("bolt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Lightning Bolt")]
    LightningBolt=0xF0E7,
    [IconId("bomb")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bomb")]
    Bomb=0xF1E2,
    [IconId("bone")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bone")]
    Bone=0xF5D7,
    [IconId("bong")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bong")]
    Bong=0xF55C,
    [IconId("book")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("book")]
    book=0xF02D,
    /// <summary>
    /// The Description "Book of the Dead" keeps its lower-case "of the" once spaces are removed,
    /// giving BookoftheDead rather than BookOfTheDead. A case-sensitive Parse of the latter
    /// spelling fails, while ignoreCase matches it.
    /// </summary>
    [IconId("book-dead")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Book of the Dead")]
    BookoftheDead=0xF6B7,
    /// <summary>
    /// The IconId "book-medical" is reordered in the Description "Medical Book", so the member is
    /// MedicalBook. In a list sorted by name it sits among the M entries, away from Book and
    /// BookOpen, though in source it sits beside them.
    /// </summary>
    [IconId("book-medical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Medical Book")]
    MedicalBook=0xF7E6,
    [IconId("book-open")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Book Open")]
    BookOpen=0xF518,
    /// <summary>
    /// BookReader follows its IconId word order, unlike MedicalBook above. The position of a
    /// qualifier word in the name depends on each Description, not on a shared rule.
    /// </summary>
    [IconId("book-reader")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Book Reader")]
    BookReader=0xF5DA,
    [IconId("bookmark")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("bookmark")]
    bookmark=0xF02E,
    /// <summary>
    /// BorderAll, BorderNone and BorderStyle take values 0xF84C, 0xF850 and 0xF853. These gaps
    /// between related members mean no arithmetic on one value reaches another.
    /// </summary>
    [IconId("border-all")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Border All")]
    BorderAll=0xF84C,
    [IconId("border-none")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Border None")]
    BorderNone=0xF850,
    [IconId("border-style")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Border Style")]
    BorderStyle=0xF853,
    [IconId("bowling-ball")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bowling Ball")]
    BowlingBall=0xF436,
    [IconId("box")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Box")]
    Box=0xF466,
    /// <summary>
    /// BoxOpen is 0xF49E while Box is 0xF466 and Boxes 0xF468. Related names do not get consecutive
    /// values, so treat each value as an independent constant.
    /// </summary>
    [IconId("box-open")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Box Open")]
    BoxOpen=0xF49E,
    [IconId("boxes")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Boxes")]
    Boxes=0xF468,
    [IconId("braille")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Braille")]
    Braille=0xF2A1,
    [IconId("brain")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Brain")]
    Brain=0xF5DC,
    [IconId("bread-slice")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bread Slice")]
    BreadSlice=0xF7EC,
    [IconId("briefcase")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Briefcase")]
    Briefcase=0xF0B1,
    /// <summary>
    /// IconId "briefcase-medical" becomes MedicalBriefcase through the reordered Description
    /// "Medical Briefcase", the same reordering as MedicalBook. Search by the word Briefcase over
    /// member names finds both Briefcase and MedicalBriefcase only with a contains test, not a
    /// prefix test.
    /// </summary>
    [IconId("briefcase-medical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Medical Briefcase")]
    MedicalBriefcase=0xF469,
    [IconId("broadcast-tower")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Broadcast Tower")]
    BroadcastTower=0xF519,
    [IconId("broom")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Broom")]
    Broom=0xF51A,
    [IconId("brush")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Brush")]
    Brush=0xF55D,
    [IconId("bug")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bug")]
    Bug=0xF188,
    [IconId("building")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Building")]
    Building=0xF1AD,
    [IconId("bullhorn")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("bullhorn")]
    bullhorn=0xF0A1,
    [IconId("bullseye")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bullseye")]
    Bullseye=0xF140,
    [IconId("burn")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Burn")]
    Burn=0xF46A,
    [IconId("bus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bus")]
    Bus=0xF207,
    /// <summary>
    /// The Description "Bus Alt" keeps "Alt" at the end, giving BusAlt. This differs from the usual
    /// "-alt" handling, which produces a leading Alternate, so "alt" ids do not map to one name
    /// shape.
    /// </summary>
    [IconId("bus-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bus Alt")]
    BusAlt=0xF55E,
    [IconId("business-time")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Business Time")]
    BusinessTime=0xF64A,
    [IconId("calculator")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Calculator")]
    Calculator=0xF1EC,
    [IconId("calendar")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Calendar")]
    Calendar=0xF133,
    /// <summary>
    /// IconId "calendar-alt" becomes AlternateCalendar, with Alternate moved to the front as in
    /// most "-alt" entries. Compare BusAlt above, where it stayed at the end.
    /// </summary>
    [IconId("calendar-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Calendar")]
    AlternateCalendar=0xF073,
    [IconId("calendar-check")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Calendar Check")]
    CalendarCheck=0xF274,
    /// <summary>
    /// The Description "Calendar with Day Focus" gives CalendarwithDayFocus. The lower-case "with"
    /// survives, so CalendarWithDayFocus does not parse case-sensitively. CalendarwithWeekFocus
    /// follows the same shape.
    /// </summary>
    [IconId("calendar-day")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Calendar with Day Focus")]
    CalendarwithDayFocus=0xF783,
    [IconId("calendar-minus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Calendar Minus")]
    CalendarMinus=0xF272,
    [IconId("calendar-plus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Calendar Plus")]
    CalendarPlus=0xF271,
    [IconId("calendar-times")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Calendar Times")]
    CalendarTimes=0xF273,
    [IconId("calendar-week")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Calendar with Week Focus")]
    CalendarwithWeekFocus=0xF784,
    [IconId("camera")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("camera")]
    camera=0xF030,
    /// <summary>
    /// IconId "camera-retro" becomes RetroCamera from the Description "Retro Camera". The name
    /// begins with Retro, so it sorts under R when ordered by name though it follows camera in
    /// source.
    /// </summary>
    [IconId("camera-retro")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Retro Camera")]
    RetroCamera=0xF083,
    [IconId("campground")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Campground")]
    Campground=0xF6BB,
    [IconId("candy-cane")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Candy Cane")]
    CandyCane=0xF786,
    [IconId("cannabis")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cannabis")]
    Cannabis=0xF55F,
    [IconId("capsules")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Capsules")]
    Capsules=0xF46B,
    [IconId("car")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Car")]
    Car=0xF1B9,
    [IconId("car-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Car")]
    AlternateCar=0xF5DE,
    [IconId("car-battery")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Car Battery")]
    CarBattery=0xF5DF,
    [IconId("car-crash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Car Crash")]
    CarCrash=0xF5E1,
    [IconId("car-side")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Car Side")]
    CarSide=0xF5E4,
    /// <summary>
    /// Caravan has the value 0xF8FF, that is 63743. It is one of only a few values above 0xF8F0.
    /// Only Trailer, at 0xF941, is higher.
    /// </summary>
    [IconId("caravan")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caravan")]
    Caravan=0xF8FF,
    /// <summary>
    /// The caret group spells every direction in capitalised form, for example CaretDown from
    /// "Caret Down", unlike the lower-case chevron and arrow groups. CaretSquareLeft is 0xF191
    /// while its three siblings are 0xF150 to 0xF152, so the square-caret values are not a
    /// contiguous block.
    /// </summary>
    [IconId("caret-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caret Down")]
    CaretDown=0xF0D7,
    [IconId("caret-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caret Left")]
    CaretLeft=0xF0D9,
    [IconId("caret-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caret Right")]
    CaretRight=0xF0DA,
    [IconId("caret-square-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caret Square Down")]
    CaretSquareDown=0xF150,
    [IconId("caret-square-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caret Square Left")]
    CaretSquareLeft=0xF191,
    [IconId("caret-square-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caret Square Right")]
    CaretSquareRight=0xF152,
    [IconId("caret-square-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caret Square Up")]
    CaretSquareUp=0xF151,
    [IconId("caret-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Caret Up")]
    CaretUp=0xF0D8,
    [IconId("carrot")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Carrot")]
    Carrot=0xF787,
    /// <summary>
    /// IconId "cart-arrow-down" becomes ShoppingCartArrowDown, because the Description adds
    /// "Shopping". A lookup that removes hyphens from "cart-arrow-down" gets "cartarrowdown", which
    /// is not a member.
    /// </summary>
    [IconId("cart-arrow-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shopping Cart Arrow Down")]
    ShoppingCartArrowDown=0xF218,
    /// <summary>
    /// IconId "cart-plus" maps to AddtoShoppingCart via the Description "Add to Shopping Cart". The
    /// lower-case "to" remains, and nothing in the name contains "plus". This entry is reachable
    /// from its id only through the IconId attribute.
    /// </summary>
    [IconId("cart-plus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Add to Shopping Cart")]
    AddtoShoppingCart=0xF217,
    [IconId("cash-register")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cash Register")]
    CashRegister=0xF788,
    [IconId("cat")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cat")]
    Cat=0xF6BE,
    [IconId("certificate")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("certificate")]
    certificate=0xF0A3,
    [IconId("chair")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chair")]
    Chair=0xF6C0,
    [IconId("chalkboard")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chalkboard")]
    Chalkboard=0xF51B,
    [IconId("chalkboard-teacher")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chalkboard Teacher")]
    ChalkboardTeacher=0xF51C,
    [IconId("charging-station")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Charging Station")]
    ChargingStation=0xF5E7,
    /// <summary>
    /// The four chart members reverse the IconId words, so "chart-area" is AreaChart, "chart-bar"
    /// is BarChart and so on. Sorted by name they scatter among A, B, L and P, while sorted by
    /// IconId they stay together under chart.
    /// </summary>
    [IconId("chart-area")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Area Chart")]
    AreaChart=0xF1FE,
    [IconId("chart-bar")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Bar Chart")]
    BarChart=0xF080,
    [IconId("chart-line")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Line Chart")]
    LineChart=0xF201,
    [IconId("chart-pie")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pie Chart")]
    PieChart=0xF200,
    [IconId("check")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Check")]
    Check=0xF00C,
    [IconId("check-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Check Circle")]
    CheckCircle=0xF058,
    /// <summary>
    /// IconId "check-double" gives DoubleCheck from the Description "Double Check", with the words
    /// swapped. Check, CheckCircle and CheckSquare keep Check first.
    /// </summary>
    [IconId("check-double")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Double Check")]
    DoubleCheck=0xF560,
    [IconId("check-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Check Square")]
    CheckSquare=0xF14A,
    [IconId("cheese")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cheese")]
    Cheese=0xF7EF,
    /// <summary>
    /// The chess group keeps Chess as the first word in each name, ChessBishop through ChessRook.
    /// Their values 0xF439 to 0xF447 are spaced out rather than consecutive, so none can be derived
    /// from Chess by adding an offset.
    /// </summary>
    [IconId("chess")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chess")]
    Chess=0xF439,
    [IconId("chess-bishop")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chess Bishop")]
    ChessBishop=0xF43A,
    [IconId("chess-board")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chess Board")]
    ChessBoard=0xF43C,
    [IconId("chess-king")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chess King")]
    ChessKing=0xF43F,
    [IconId("chess-knight")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chess Knight")]
    ChessKnight=0xF441,
    [IconId("chess-pawn")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chess Pawn")]
    ChessPawn=0xF443,
    [IconId("chess-queen")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chess Queen")]
    ChessQueen=0xF445,
    [IconId("chess-rook")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chess Rook")]
    ChessRook=0xF447,
    [IconId("chevron-circle-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chevron Circle Down")]
    ChevronCircleDown=0xF13A,
    [IconId("chevron-circle-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chevron Circle Left")]
    ChevronCircleLeft=0xF137,
    [IconId("chevron-circle-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chevron Circle Right")]
    ChevronCircleRight=0xF138,
    [IconId("chevron-circle-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Chevron Circle Up")]
    ChevronCircleUp=0xF139,
    /// <summary>
    /// The chevron-direction members are lower case, such as chevrondown, while ChevronCircleDown
    /// above is capitalised. Ordinal name sorting therefore puts the ChevronCircle group before
    /// chevrondown, with the capitals first.
    /// </summary>
    [IconId("chevron-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("chevron-down")]
    chevrondown=0xF078,
    [IconId("chevron-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("chevron-left")]
    chevronleft=0xF053,
    [IconId("chevron-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("chevron-right")]
    chevronright=0xF054,
    [IconId("chevron-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("chevron-up")]
    chevronup=0xF077,
    [IconId("child")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Child")]
    Child=0xF1AE,
    [IconId("church")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Church")]
    Church=0xF51D,
    [IconId("circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Circle")]
    Circle=0xF111,
    /// <summary>
    /// The Description "Circle Notched" turns IconId "circle-notch" into CircleNotched, adding
    /// "ed". Direct hyphen stripping of the id gives "circlenotch", which is not a member.
    /// </summary>
    [IconId("circle-notch")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Circle Notched")]
    CircleNotched=0xF1CE,
    [IconId("city")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("City")]
    City=0xF64F,
    /// <summary>
    /// IconId "clinic-medical" gives MedicalClinic via the reordered Description. Together with
    /// MedicalBook and MedicalBriefcase this forms a group under M by name but spread under B and C
    /// by IconId.
    /// </summary>
    [IconId("clinic-medical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Medical Clinic")]
    MedicalClinic=0xF7F2,
    [IconId("clipboard")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Clipboard")]
    Clipboard=0xF328,
    /// <summary>
    /// The Description "Clipboard with Check" gives ClipboardwithCheck, the lower-case "with" kept
    /// as in CalendarwithDayFocus. ClipboardList right after follows its id directly.
    /// </summary>
    [IconId("clipboard-check")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Clipboard with Check")]
    ClipboardwithCheck=0xF46C,
    [IconId("clipboard-list")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Clipboard List")]
    ClipboardList=0xF46D,
    [IconId("clock")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Clock")]
    Clock=0xF017,
    [IconId("clone")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Clone")]
    Clone=0xF24D,
    [IconId("closed-captioning")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Closed Captioning")]
    ClosedCaptioning=0xF20A,
    [IconId("cloud")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cloud")]
    Cloud=0xF0C2,
    [IconId("cloud-download-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Cloud Download")]
    AlternateCloudDownload=0xF381,
    /// <summary>
    /// The Description "Cloud with (a chance of) Meatball" drops its spaces and parentheses,
    /// producing CloudwithachanceofMeatball with several lower-case words run together. The IconId
    /// is simply "cloud-meatball", so name and id share only Cloud and Meatball.
    /// </summary>
    [IconId("cloud-meatball")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cloud with (a chance of) Meatball")]
    CloudwithachanceofMeatball=0xF73B,
    [IconId("cloud-moon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cloud with Moon")]
    CloudwithMoon=0xF6C3,
    /// <summary>
    /// CloudwithMoonandRain keeps both lower-case joiners "with" and "and". A case-sensitive parse
    /// must match those exact lower-case letters inside the name.
    /// </summary>
    [IconId("cloud-moon-rain")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cloud with Moon and Rain")]
    CloudwithMoonandRain=0xF73C,
    [IconId("cloud-rain")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cloud with Rain")]
    CloudwithRain=0xF73D,
    [IconId("cloud-showers-heavy")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cloud with Heavy Showers")]
    CloudwithHeavyShowers=0xF740,
    [IconId("cloud-sun")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cloud with Sun")]
    CloudwithSun=0xF6C4,
    [IconId("cloud-sun-rain")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cloud with Sun and Rain")]
    CloudwithSunandRain=0xF743,
    [IconId("cloud-upload-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Cloud Upload")]
    AlternateCloudUpload=0xF382,
    [IconId("cocktail")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cocktail")]
    Cocktail=0xF561,
    [IconId("code")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Code")]
    Code=0xF121,
    [IconId("code-branch")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Code Branch")]
    CodeBranch=0xF126,
    [IconId("coffee")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Coffee")]
    Coffee=0xF0F4,
    /// <summary>
    /// cog and cogs stay lower case, while Coins and Columns around them are capitalised. Their
    /// values are 0xF013 and 0xF085, not adjacent although the names differ by one letter.
    /// </summary>
    [IconId("cog")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("cog")]
    cog=0xF013,
    [IconId("cogs")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("cogs")]
    cogs=0xF085,
    [IconId("coins")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Coins")]
    Coins=0xF51E,
    [IconId("columns")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Columns")]
    Columns=0xF0DB,
    [IconId("comment")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("comment")]
    comment=0xF075,
    [IconId("comment-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Comment")]
    AlternateComment=0xF27A,
    [IconId("comment-dollar")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Comment Dollar")]
    CommentDollar=0xF651,
    [IconId("comment-dots")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Comment Dots")]
    CommentDots=0xF4AD,
    /// <summary>
    /// IconId "comment-medical" has no "alt", yet the Description is "Alternate Medical Chat", so
    /// the name is AlternateMedicalChat. An Alternate prefix in a name does not always mean an
    /// "-alt" IconId, and "comment" does not appear in the name at all.
    /// </summary>
    [IconId("comment-medical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Medical Chat")]
    AlternateMedicalChat=0xF7F5,
    [IconId("comment-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Comment Slash")]
    CommentSlash=0xF4B3,
    /// <summary>
    /// comments keeps lower case like comment above, while CommentDollar, CommentDots and
    /// CommentSlash are capitalised. The Comment and comment members therefore do not group
    /// together under case-sensitive sorting.
    /// </summary>
    [IconId("comments")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("comments")]
    comments=0xF086,
    [IconId("comments-dollar")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Comments Dollar")]
    CommentsDollar=0xF653,
    [IconId("compact-disc")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Compact Disc")]
    CompactDisc=0xF51F,
    [IconId("compass")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Compass")]
    Compass=0xF14E,
    /// <summary>
    /// Compress, AlternateCompress and AlternateCompressArrows come from ids "compress",
    /// "compress-alt" and "compress-arrows-alt". In the last one, "alt" sits at the end of the id
    /// but is moved to the front of the name.
    /// </summary>
    [IconId("compress")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Compress")]
    Compress=0xF066,
    [IconId("compress-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Compress")]
    AlternateCompress=0xF422,
    [IconId("compress-arrows-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Compress Arrows")]
    AlternateCompressArrows=0xF78C,
    [IconId("concierge-bell")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Concierge Bell")]
    ConciergeBell=0xF562,
    [IconId("cookie")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cookie")]
    Cookie=0xF563,
    [IconId("cookie-bite")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cookie Bite")]
    CookieBite=0xF564,
    [IconId("copy")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Copy")]
    Copy=0xF0C5,
    [IconId("copyright")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Copyright")]
    Copyright=0xF1F9,
    [IconId("couch")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Couch")]
    Couch=0xF4B8,
    [IconId("credit-card")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Credit Card")]
    CreditCard=0xF09D,
    /// <summary>
    /// crop is lower case while AlternateCrop, its "-alt" sibling, is capitalised and prefixed. The
    /// two are 0xF125 and 0xF565.
    /// </summary>
    [IconId("crop")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("crop")]
    crop=0xF125,
    [IconId("crop-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Crop")]
    AlternateCrop=0xF565,
    [IconId("cross")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cross")]
    Cross=0xF654,
    [IconId("crosshairs")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Crosshairs")]
    Crosshairs=0xF05B,
    [IconId("crow")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Crow")]
    Crow=0xF520,
    [IconId("crown")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Crown")]
    Crown=0xF521,
    [IconId("crutch")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Crutch")]
    Crutch=0xF7F7,
    [IconId("cube")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cube")]
    Cube=0xF1B2,
    [IconId("cubes")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cubes")]
    Cubes=0xF1B3,
    [IconId("cut")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cut")]
    Cut=0xF0C4,
    [IconId("database")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Database")]
    Database=0xF1C0,
    [IconId("deaf")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Deaf")]
    Deaf=0xF2A4,
    [IconId("democrat")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Democrat")]
    Democrat=0xF747,
    [IconId("desktop")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Desktop")]
    Desktop=0xF108,
    [IconId("dharmachakra")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dharmachakra")]
    Dharmachakra=0xF655,
    [IconId("diagnoses")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Diagnoses")]
    Diagnoses=0xF470,
    [IconId("dice")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice")]
    Dice=0xF522,
    /// <summary>
    /// The Description "Dice D20" keeps its digits, giving DiceD20, and "Dice D6" gives DiceD6.
    /// Digits in C# identifiers are allowed anywhere except first, so names like these are valid
    /// while one starting with a digit would not be.
    /// </summary>
    [IconId("dice-d20")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice D20")]
    DiceD20=0xF6CF,
    [IconId("dice-d6")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice D6")]
    DiceD6=0xF6D1,
    /// <summary>
    /// The numbered dice faces are spelled as words, DiceOne to DiceSix, and listed in alphabetical
    /// order of those words (five, four, one, six, three, two). Their values 0xF523 to 0xF528
    /// follow one, two and so on only in part: DiceOne is 0xF525 and DiceTwo 0xF528.
    /// </summary>
    [IconId("dice-five")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice Five")]
    DiceFive=0xF523,
    [IconId("dice-four")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice Four")]
    DiceFour=0xF524,
    [IconId("dice-one")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice One")]
    DiceOne=0xF525,
    [IconId("dice-six")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice Six")]
    DiceSix=0xF526,
    [IconId("dice-three")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice Three")]
    DiceThree=0xF527,
    [IconId("dice-two")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dice Two")]
    DiceTwo=0xF528,
    [IconId("digital-tachograph")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Digital Tachograph")]
    DigitalTachograph=0xF566,
    [IconId("directions")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Directions")]
    Directions=0xF5EB,
    [IconId("divide")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Divide")]
    Divide=0xF529,
    /// <summary>
    /// IconId "dizzy" becomes DizzyFace from the Description "Dizzy Face". Face-expression members
    /// throughout, such as AngryFace and FlushedFace, add Face to a short id.
    /// </summary>
    [IconId("dizzy")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dizzy Face")]
    DizzyFace=0xF567,
    /// <summary>
    /// DNA keeps the Description's capitals, so the name is all upper case. Enum.Parse("Dna") fails
    /// without ignoreCase, and HDD, SMS and TTY behave the same way.
    /// </summary>
    [IconId("dna")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("DNA")]
    DNA=0xF471,
    [IconId("dog")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dog")]
    Dog=0xF6D3,
    [IconId("dollar-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dollar Sign")]
    DollarSign=0xF155,
    [IconId("dolly")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dolly")]
    Dolly=0xF472,
    [IconId("dolly-flatbed")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dolly Flatbed")]
    DollyFlatbed=0xF474,
    [IconId("donate")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Donate")]
    Donate=0xF4B9,
    [IconId("door-closed")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Door Closed")]
    DoorClosed=0xF52A,
    [IconId("door-open")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Door Open")]
    DoorOpen=0xF52B,
    [IconId("dot-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dot Circle")]
    DotCircle=0xF192,
    [IconId("dove")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dove")]
    Dove=0xF4BA,
    [IconId("download")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Download")]
    Download=0xF019,
    [IconId("drafting-compass")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Drafting Compass")]
    DraftingCompass=0xF568,
    [IconId("dragon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dragon")]
    Dragon=0xF6D5,
    [IconId("draw-polygon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Draw Polygon")]
    DrawPolygon=0xF5EE,
    [IconId("drum")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Drum")]
    Drum=0xF569,
    [IconId("drum-steelpan")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Drum Steelpan")]
    DrumSteelpan=0xF56A,
    /// <summary>
    /// The Description "Drumstick with Bite Taken Out" gives DrumstickwithBiteTakenOut, while the
    /// IconId "drumstick-bite" has only two words. This is one of the longer names, and its only
    /// reliable key is the IconId attribute.
    /// </summary>
    [IconId("drumstick-bite")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Drumstick with Bite Taken Out")]
    DrumstickwithBiteTakenOut=0xF6D7,
    [IconId("dumbbell")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dumbbell")]
    Dumbbell=0xF44B,
    [IconId("dumpster")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dumpster")]
    Dumpster=0xF793,
    [IconId("dumpster-fire")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dumpster Fire")]
    DumpsterFire=0xF794,
    [IconId("dungeon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Dungeon")]
    Dungeon=0xF6D9,
    [IconId("edit")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Edit")]
    Edit=0xF044,
    [IconId("egg")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Egg")]
    Egg=0xF7FB,
    [IconId("eject")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("eject")]
    eject=0xF052,
    /// <summary>
    /// IconId "ellipsis-h" becomes HorizontalEllipsis, with the single-letter suffix spelled out
    /// and moved to the front. VerticalEllipsis does the same for "ellipsis-v", so both sort under
    /// H and V by name.
    /// </summary>
    [IconId("ellipsis-h")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Horizontal Ellipsis")]
    HorizontalEllipsis=0xF141,
    [IconId("ellipsis-v")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Vertical Ellipsis")]
    VerticalEllipsis=0xF142,
    [IconId("envelope")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Envelope")]
    Envelope=0xF0E0,
    [IconId("envelope-open")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Envelope Open")]
    EnvelopeOpen=0xF2B6,
    /// <summary>
    /// The Description "Envelope Open-text" keeps a hyphen between "Open" and "text", so after
    /// removal the name is EnvelopeOpentext with a lower-case t. EnvelopeOpenText does not parse
    /// case-sensitively.
    /// </summary>
    [IconId("envelope-open-text")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Envelope Open-text")]
    EnvelopeOpentext=0xF658,
    [IconId("envelope-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Envelope Square")]
    EnvelopeSquare=0xF199,
    [IconId("equals")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Equals")]
    Equals=0xF52C,
    [IconId("eraser")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("eraser")]
    eraser=0xF12D,
    [IconId("ethernet")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ethernet")]
    Ethernet=0xF796,
    [IconId("euro-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Euro Sign")]
    EuroSign=0xF153,
    /// <summary>
    /// IconId "exchange-alt" becomes AlternateExchange. No plain Exchange member exists in this
    /// list, so Alternate here has no unprefixed counterpart to pair with.
    /// </summary>
    [IconId("exchange-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Exchange")]
    AlternateExchange=0xF362,
    [IconId("exclamation")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("exclamation")]
    exclamation=0xF12A,
    [IconId("exclamation-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Exclamation Circle")]
    ExclamationCircle=0xF06A,
    [IconId("exclamation-triangle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Exclamation Triangle")]
    ExclamationTriangle=0xF071,
    [IconId("expand")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Expand")]
    Expand=0xF065,
    [IconId("expand-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Expand")]
    AlternateExpand=0xF424,
    [IconId("expand-arrows-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Expand Arrows")]
    AlternateExpandArrows=0xF31E,
    [IconId("external-link-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate External Link")]
    AlternateExternalLink=0xF35D,
    [IconId("external-link-square-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate External Link Square")]
    AlternateExternalLinkSquare=0xF360,
    [IconId("eye")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Eye")]
    Eye=0xF06E,
    [IconId("eye-dropper")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Eye Dropper")]
    EyeDropper=0xF1FB,
    [IconId("eye-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Eye Slash")]
    EyeSlash=0xF070,
    [IconId("fan")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Fan")]
    Fan=0xF863,
    /// <summary>
    /// fastbackward and fastforward keep lower case from their hyphenated Descriptions. Their
    /// values 0xF049 and 0xF050 are close, but stepbackward 0xF048 and stepforward 0xF051 lie
    /// between and after them, so value order does not follow the names.
    /// </summary>
    [IconId("fast-backward")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("fast-backward")]
    fastbackward=0xF049,
    [IconId("fast-forward")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("fast-forward")]
    fastforward=0xF050,
    [IconId("fax")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Fax")]
    Fax=0xF1AC,
    [IconId("feather")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Feather")]
    Feather=0xF52D,
    [IconId("feather-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Feather")]
    AlternateFeather=0xF56B,
    [IconId("female")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Female")]
    Female=0xF182,
    [IconId("fighter-jet")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("fighter-jet")]
    fighterjet=0xF0FB,
    [IconId("file")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File")]
    File=0xF15B,
    [IconId("file-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate File")]
    AlternateFile=0xF15C,
    /// <summary>
    /// IconId "file-archive" is reordered to ArchiveFile, like AudioFile and CodeFile.
    /// FileContract, FileCSV and FileDownload keep File first. Whether File leads or trails depends
    /// on each Description, so a prefix search for "File" misses about half the file-related
    /// members.
    /// </summary>
    [IconId("file-archive")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Archive File")]
    ArchiveFile=0xF1C6,
    [IconId("file-audio")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Audio File")]
    AudioFile=0xF1C7,
    [IconId("file-code")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Code File")]
    CodeFile=0xF1C9,
    [IconId("file-contract")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Contract")]
    FileContract=0xF56C,
    /// <summary>
    /// The Description "File CSV" keeps its capitals, giving FileCSV. PDFFile below likewise keeps
    /// PDF. Parsing "FileCsv" or "PdfFile" needs ignoreCase.
    /// </summary>
    [IconId("file-csv")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File CSV")]
    FileCSV=0xF6DD,
    [IconId("file-download")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Download")]
    FileDownload=0xF56D,
    [IconId("file-excel")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Excel File")]
    ExcelFile=0xF1C3,
    [IconId("file-export")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Export")]
    FileExport=0xF56E,
    [IconId("file-image")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Image File")]
    ImageFile=0xF1C5,
    [IconId("file-import")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Import")]
    FileImport=0xF56F,
    [IconId("file-invoice")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Invoice")]
    FileInvoice=0xF570,
    /// <summary>
    /// The Description "File Invoice with US Dollar" yields FileInvoicewithUSDollar, mixing
    /// lower-case "with" with the upper-case "US". The IconId is "file-invoice-dollar", with no
    /// "US" in it.
    /// </summary>
    [IconId("file-invoice-dollar")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Invoice with US Dollar")]
    FileInvoicewithUSDollar=0xF571,
    [IconId("file-medical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Medical File")]
    MedicalFile=0xF477,
    [IconId("file-medical-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Medical File")]
    AlternateMedicalFile=0xF478,
    [IconId("file-pdf")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("PDF File")]
    PDFFile=0xF1C1,
    /// <summary>
    /// The Description "Powerpoint File" gives PowerpointFile, with a lower-case p in the middle. A
    /// case-sensitive parse of PowerPointFile fails.
    /// </summary>
    [IconId("file-powerpoint")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Powerpoint File")]
    PowerpointFile=0xF1C4,
    [IconId("file-prescription")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Prescription")]
    FilePrescription=0xF572,
    [IconId("file-signature")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Signature")]
    FileSignature=0xF573,
    [IconId("file-upload")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("File Upload")]
    FileUpload=0xF574,
    [IconId("file-video")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Video File")]
    VideoFile=0xF1C8,
    [IconId("file-word")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Word File")]
    WordFile=0xF1C2,
    [IconId("fill")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Fill")]
    Fill=0xF575,
    [IconId("fill-drip")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Fill Drip")]
    FillDrip=0xF576,
    [IconId("film")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Film")]
    Film=0xF008,
    [IconId("filter")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Filter")]
    Filter=0xF0B0,
    [IconId("fingerprint")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Fingerprint")]
    Fingerprint=0xF577,
    [IconId("fire")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("fire")]
    fire=0xF06D,
    /// <summary>
    /// IconId "fire-alt" becomes AlternateFire while fire itself stays lower case. The two are
    /// 0xF06D and 0xF7E4, far apart.
    /// </summary>
    [IconId("fire-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Fire")]
    AlternateFire=0xF7E4,
    [IconId("fire-extinguisher")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("fire-extinguisher")]
    fireextinguisher=0xF134,
    [IconId("first-aid")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("First Aid")]
    FirstAid=0xF479,
    [IconId("fish")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Fish")]
    Fish=0xF578,
    /// <summary>
    /// IconId "fist-raised" becomes RaisedFist, with the words swapped by the Description "Raised
    /// Fist".
    /// </summary>
    [IconId("fist-raised")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Raised Fist")]
    RaisedFist=0xF6DE,
    [IconId("flag")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("flag")]
    flag=0xF024,
    [IconId("flag-checkered")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("flag-checkered")]
    flagcheckered=0xF11E,
    /// <summary>
    /// IconId "flag-usa" becomes UnitedStatesofAmericaFlag via the Description, with the lower-case
    /// "of" kept. A search for "usa", by name or by Description, finds nothing. Only the IconId
    /// carries that key.
    /// </summary>
    [IconId("flag-usa")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("United States of America Flag")]
    UnitedStatesofAmericaFlag=0xF74D,
    [IconId("flask")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Flask")]
    Flask=0xF0C3,
    [IconId("flushed")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Flushed Face")]
    FlushedFace=0xF579,
    [IconId("folder")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Folder")]
    Folder=0xF07B,
    [IconId("folder-minus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Folder Minus")]
    FolderMinus=0xF65D,
    [IconId("folder-open")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Folder Open")]
    FolderOpen=0xF07C,
    [IconId("folder-plus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Folder Plus")]
    FolderPlus=0xF65E,
    [IconId("font")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("font")]
    font=0xF031,
    /// <summary>
    /// The IconId "font-awesome-logo-full" gives FontAwesomeFullLogo with the last two words
    /// swapped. Its value is 0xF4E6.
    /// </summary>
    [IconId("font-awesome-logo-full")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Font Awesome Full Logo")]
    FontAwesomeFullLogo=0xF4E6,
    [IconId("football-ball")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Football Ball")]
    FootballBall=0xF44E,
    [IconId("forward")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("forward")]
    forward=0xF04E,
    [IconId("frog")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Frog")]
    Frog=0xF52E,
    [IconId("frown")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Frowning Face")]
    FrowningFace=0xF119,
    /// <summary>
    /// The Description "Frowning Face With Open Mouth" keeps "With" capitalised here, giving
    /// FrowningFaceWithOpenMouth, unlike the lower-case "with" in CalendarwithDayFocus. The
    /// capitalisation of joining words varies from entry to entry.
    /// </summary>
    [IconId("frown-open")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Frowning Face With Open Mouth")]
    FrowningFaceWithOpenMouth=0xF57A,
    [IconId("funnel-dollar")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Funnel Dollar")]
    FunnelDollar=0xF662,
    [IconId("futbol")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Futbol")]
    Futbol=0xF1E3,
    [IconId("gamepad")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Gamepad")]
    Gamepad=0xF11B,
    [IconId("gas-pump")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Gas Pump")]
    GasPump=0xF52F,
    [IconId("gavel")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Gavel")]
    Gavel=0xF0E3,
    [IconId("gem")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Gem")]
    Gem=0xF3A5,
    [IconId("genderless")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Genderless")]
    Genderless=0xF22D,
    [IconId("ghost")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ghost")]
    Ghost=0xF6E2,
    [IconId("gift")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("gift")]
    gift=0xF06B,
    [IconId("gifts")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Gifts")]
    Gifts=0xF79C,
    [IconId("glass-cheers")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Glass Cheers")]
    GlassCheers=0xF79F,
    /// <summary>
    /// IconId "glass-martini" becomes MartiniGlass. Its value 0xF000, that is 61440, is the
    /// smallest non-zero value in the set, so Enum.GetValues returns it immediately after None.
    /// </summary>
    [IconId("glass-martini")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Martini Glass")]
    MartiniGlass=0xF000,
    /// <summary>
    /// IconId "glass-martini-alt" becomes AlternateGlassMartini, keeping the id's word order after
    /// Alternate. The plain member above reverses the words to MartiniGlass, so the two do not
    /// share a prefix by name.
    /// </summary>
    [IconId("glass-martini-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Glass Martini")]
    AlternateGlassMartini=0xF57B,
    [IconId("glass-whiskey")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Glass Whiskey")]
    GlassWhiskey=0xF7A0,
    [IconId("glasses")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Glasses")]
    Glasses=0xF530,
    [IconId("globe")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Globe")]
    Globe=0xF0AC,
    /// <summary>
    /// The Description "Globe with Africa shown" keeps both lower-case words, giving
    /// GlobewithAfricashown. The three other regional globes follow the same shape, and none parses
    /// from a CamelCase guess such as GlobeWithAfricaShown without ignoreCase.
    /// </summary>
    [IconId("globe-africa")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Globe with Africa shown")]
    GlobewithAfricashown=0xF57C,
    [IconId("globe-americas")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Globe with Americas shown")]
    GlobewithAmericasshown=0xF57D,
    [IconId("globe-asia")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Globe with Asia shown")]
    GlobewithAsiashown=0xF57E,
    [IconId("globe-europe")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Globe with Europe shown")]
    GlobewithEuropeshown=0xF7A2,
    [IconId("golf-ball")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Golf Ball")]
    GolfBall=0xF450,
    [IconId("gopuram")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Gopuram")]
    Gopuram=0xF664,
    [IconId("graduation-cap")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Graduation Cap")]
    GraduationCap=0xF19D,
    [IconId("greater-than")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Greater Than")]
    GreaterThan=0xF531,
    [IconId("greater-than-equal")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Greater Than Equal To")]
    GreaterThanEqualTo=0xF532,
    [IconId("grimace")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grimacing Face")]
    GrimacingFace=0xF57F,
    /// <summary>
    /// IconId "grin" becomes GrinningFace, and the grin-family ids expand into long Descriptions.
    /// Code that maps grin ids to names by rule will fail. Read the IconId attribute instead.
    /// </summary>
    [IconId("grin")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grinning Face")]
    GrinningFace=0xF580,
    [IconId("grin-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Grinning Face")]
    AlternateGrinningFace=0xF581,
    [IconId("grin-beam")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grinning Face With Smiling Eyes")]
    GrinningFaceWithSmilingEyes=0xF582,
    [IconId("grin-beam-sweat")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grinning Face With Sweat")]
    GrinningFaceWithSweat=0xF583,
    /// <summary>
    /// IconId "grin-hearts" becomes SmilingFaceWithHeartEyes because the Description "Smiling Face
    /// With Heart-Eyes" drops its hyphen. Nothing in the name starts with Grin, so it sorts under S
    /// by name.
    /// </summary>
    [IconId("grin-hearts")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Smiling Face With Heart-Eyes")]
    SmilingFaceWithHeartEyes=0xF584,
    [IconId("grin-squint")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grinning Squinting Face")]
    GrinningSquintingFace=0xF585,
    /// <summary>
    /// IconId "grin-squint-tears" maps to RollingontheFloorLaughing through its Description. This
    /// is one of the widest gaps between id and name in the file, with no word in common.
    /// </summary>
    [IconId("grin-squint-tears")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Rolling on the Floor Laughing")]
    RollingontheFloorLaughing=0xF586,
    /// <summary>
    /// The Description "Star-Struck" loses its hyphen, giving StarStruck, while the IconId is
    /// "grin-stars". By name it sorts among Star, StarandCrescent and the other star members.
    /// </summary>
    [IconId("grin-stars")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Star-Struck")]
    StarStruck=0xF587,
    [IconId("grin-tears")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Face With Tears of Joy")]
    FaceWithTearsofJoy=0xF588,
    [IconId("grin-tongue")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Face With Tongue")]
    FaceWithTongue=0xF589,
    [IconId("grin-tongue-squint")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Squinting Face With Tongue")]
    SquintingFaceWithTongue=0xF58A,
    [IconId("grin-tongue-wink")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Winking Face With Tongue")]
    WinkingFaceWithTongue=0xF58B,
    [IconId("grin-wink")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grinning Winking Face")]
    GrinningWinkingFace=0xF58C,
    [IconId("grip-horizontal")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grip Horizontal")]
    GripHorizontal=0xF58D,
    [IconId("grip-lines")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grip Lines")]
    GripLines=0xF7A4,
    [IconId("grip-lines-vertical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grip Lines Vertical")]
    GripLinesVertical=0xF7A5,
    [IconId("grip-vertical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grip Vertical")]
    GripVertical=0xF58E,
    [IconId("guitar")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Guitar")]
    Guitar=0xF7A6,
    /// <summary>
    /// IconId "h-square" becomes HSquare. The single capital H stands alone before Square, and its
    /// value is 0xF0FD.
    /// </summary>
    [IconId("h-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("H Square")]
    HSquare=0xF0FD,
    [IconId("hamburger")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hamburger")]
    Hamburger=0xF805,
    [IconId("hammer")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hammer")]
    Hammer=0xF6E3,
    [IconId("hamsa")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hamsa")]
    Hamsa=0xF665,
    [IconId("hand-holding")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hand Holding")]
    HandHolding=0xF4BD,
    [IconId("hand-holding-heart")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hand Holding Heart")]
    HandHoldingHeart=0xF4BE,
    [IconId("hand-holding-usd")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hand Holding US Dollar")]
    HandHoldingUSDollar=0xF4C0,
    /// <summary>
    /// The Description "Lizard (Hand)" drops its parentheses and space, giving LizardHand. The
    /// IconId "hand-lizard" puts hand first. The hand-gesture members PaperHand, PeaceHand,
    /// PointerHand, RockHand, ScissorsHand and SpockHand all follow this reversal.
    /// </summary>
    [IconId("hand-lizard")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Lizard (Hand)")]
    LizardHand=0xF258,
    /// <summary>
    /// The Description "Hand with Middle Finger Raised" gives HandwithMiddleFingerRaised, with the
    /// lower-case "with" kept as elsewhere.
    /// </summary>
    [IconId("hand-middle-finger")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hand with Middle Finger Raised")]
    HandwithMiddleFingerRaised=0xF806,
    [IconId("hand-paper")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Paper (Hand)")]
    PaperHand=0xF256,
    [IconId("hand-peace")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Peace (Hand)")]
    PeaceHand=0xF25B,
    /// <summary>
    /// The hand-point members keep Hand first, HandPointingDown to HandPointingUp, unlike
    /// LizardHand and its siblings. Their values 0xF0A7, 0xF0A5, 0xF0A4 and 0xF0A6 fall in a
    /// different order from the down, left, right, up source order.
    /// </summary>
    [IconId("hand-point-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hand Pointing Down")]
    HandPointingDown=0xF0A7,
    [IconId("hand-point-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hand Pointing Left")]
    HandPointingLeft=0xF0A5,
    [IconId("hand-point-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hand Pointing Right")]
    HandPointingRight=0xF0A4,
    [IconId("hand-point-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hand Pointing Up")]
    HandPointingUp=0xF0A6,
    [IconId("hand-pointer")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pointer (Hand)")]
    PointerHand=0xF25A,
    [IconId("hand-rock")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Rock (Hand)")]
    RockHand=0xF255,
    [IconId("hand-scissors")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Scissors (Hand)")]
    ScissorsHand=0xF257,
    [IconId("hand-spock")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Spock (Hand)")]
    SpockHand=0xF259,
    [IconId("hands")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hands")]
    Hands=0xF4C2,
    /// <summary>
    /// IconId "hands-helping" becomes HelpingHands with the words swapped, so by name it sorts
    /// under H but after Heart rather than beside Hands.
    /// </summary>
    [IconId("hands-helping")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Helping Hands")]
    HelpingHands=0xF4C4,
    [IconId("handshake")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Handshake")]
    Handshake=0xF2B5,
    [IconId("hanukiah")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hanukiah")]
    Hanukiah=0xF6E6,
    [IconId("hard-hat")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hard Hat")]
    HardHat=0xF807,
    [IconId("hashtag")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hashtag")]
    Hashtag=0xF292,
    /// <summary>
    /// IconId "hat-cowboy" becomes CowboyHat and "hat-cowboy-side" becomes CowboyHatSide. The Hat
    /// word moves from first to second, so by name these sort under C.
    /// </summary>
    [IconId("hat-cowboy")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cowboy Hat")]
    CowboyHat=0xF8C0,
    [IconId("hat-cowboy-side")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cowboy Hat Side")]
    CowboyHatSide=0xF8C1,
    /// <summary>
    /// The Description "Wizard's Hat" loses its apostrophe and space, giving WizardsHat. The IconId
    /// "hat-wizard" again puts hat first.
    /// </summary>
    [IconId("hat-wizard")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wizard's Hat")]
    WizardsHat=0xF6E8,
    /// <summary>
    /// The Description "HDD" is all capitals and the name copies it. The IconId is lower-case
    /// "hdd", so only a case-insensitive comparison matches id and name.
    /// </summary>
    [IconId("hdd")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("HDD")]
    HDD=0xF0A0,
    [IconId("heading")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("heading")]
    heading=0xF1DC,
    [IconId("headphones")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("headphones")]
    headphones=0xF025,
    [IconId("headphones-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Headphones")]
    AlternateHeadphones=0xF58F,
    [IconId("headset")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Headset")]
    Headset=0xF590,
    [IconId("heart")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Heart")]
    Heart=0xF004,
    [IconId("heart-broken")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Heart Broken")]
    HeartBroken=0xF7A9,
    [IconId("heartbeat")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Heartbeat")]
    Heartbeat=0xF21E,
    [IconId("helicopter")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Helicopter")]
    Helicopter=0xF533,
    [IconId("highlighter")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Highlighter")]
    Highlighter=0xF591,
    [IconId("hiking")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hiking")]
    Hiking=0xF6EC,
    [IconId("hippo")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hippo")]
    Hippo=0xF6ED,
    [IconId("history")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("History")]
    History=0xF1DA,
    [IconId("hockey-puck")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hockey Puck")]
    HockeyPuck=0xF453,
    [IconId("holly-berry")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Holly Berry")]
    HollyBerry=0xF7AA,
    [IconId("home")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("home")]
    home=0xF015,
    [IconId("horse")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Horse")]
    Horse=0xF6F0,
    [IconId("horse-head")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Horse Head")]
    HorseHead=0xF7AB,
    [IconId("hospital")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("hospital")]
    hospital=0xF0F8,
    [IconId("hospital-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Hospital")]
    AlternateHospital=0xF47D,
    [IconId("hospital-symbol")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hospital Symbol")]
    HospitalSymbol=0xF47E,
    [IconId("hot-tub")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hot Tub")]
    HotTub=0xF593,
    [IconId("hotdog")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hot Dog")]
    HotDog=0xF80F,
    [IconId("hotel")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hotel")]
    Hotel=0xF594,
    [IconId("hourglass")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hourglass")]
    Hourglass=0xF254,
    [IconId("hourglass-end")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hourglass End")]
    HourglassEnd=0xF253,
    [IconId("hourglass-half")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hourglass Half")]
    HourglassHalf=0xF252,
    [IconId("hourglass-start")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hourglass Start")]
    HourglassStart=0xF251,
    /// <summary>
    /// IconId "house-damage" becomes DamagedHouse via the Description "Damaged House". Both the
    /// word order and the word form differ from the id.
    /// </summary>
    [IconId("house-damage")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Damaged House")]
    DamagedHouse=0xF6F1,
    [IconId("hryvnia")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hryvnia")]
    Hryvnia=0xF6F2,
    /// <summary>
    /// IconId "i-cursor" becomes IBeamCursor from the Description "I Beam Cursor". The id has no
    /// "beam", so no mechanical conversion from id reproduces the name.
    /// </summary>
    [IconId("i-cursor")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("I Beam Cursor")]
    IBeamCursor=0xF246,
    [IconId("ice-cream")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ice Cream")]
    IceCream=0xF810,
    [IconId("icicles")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Icicles")]
    Icicles=0xF7AD,
    [IconId("icons")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Icons")]
    Icons=0xF86D,
    /// <summary>
    /// IconId "id-badge" becomes IdentificationBadge, with the abbreviation expanded.
    /// IdentificationCard and AlternateIdentificationCard follow the same expansion, so a search
    /// for "Id" among names finds none of them at the start.
    /// </summary>
    [IconId("id-badge")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Identification Badge")]
    IdentificationBadge=0xF2C1,
    [IconId("id-card")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Identification Card")]
    IdentificationCard=0xF2C2,
    [IconId("id-card-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Identification Card")]
    AlternateIdentificationCard=0xF47F,
    [IconId("igloo")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Igloo")]
    Igloo=0xF7AE,
    [IconId("image")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Image")]
    Image=0xF03E,
    [IconId("images")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Images")]
    Images=0xF302,
    [IconId("inbox")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("inbox")]
    inbox=0xF01C,
    [IconId("indent")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Indent")]
    Indent=0xF03C,
    [IconId("industry")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Industry")]
    Industry=0xF275,
    [IconId("infinity")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Infinity")]
    Infinity=0xF534,
    [IconId("info")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Info")]
    Info=0xF129,
    [IconId("info-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Info Circle")]
    InfoCircle=0xF05A,
    [IconId("italic")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("italic")]
    italic=0xF033,
    [IconId("jedi")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Jedi")]
    Jedi=0xF669,
    [IconId("joint")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Joint")]
    Joint=0xF595,
    [IconId("journal-whills")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Journal of the Whills")]
    JournaloftheWhills=0xF66A,
    [IconId("kaaba")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Kaaba")]
    Kaaba=0xF66B,
    [IconId("key")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("key")]
    key=0xF084,
    [IconId("keyboard")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Keyboard")]
    Keyboard=0xF11C,
    [IconId("khanda")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Khanda")]
    Khanda=0xF66D,
    [IconId("kiss")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Kissing Face")]
    KissingFace=0xF596,
    [IconId("kiss-beam")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Kissing Face With Smiling Eyes")]
    KissingFaceWithSmilingEyes=0xF597,
    /// <summary>
    /// IconId "kiss-wink-heart" becomes FaceBlowingaKiss, keeping the lower-case "a" from the
    /// Description "Face Blowing a Kiss". By name it sorts under F, away from KissingFace.
    /// </summary>
    [IconId("kiss-wink-heart")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Face Blowing a Kiss")]
    FaceBlowingaKiss=0xF598,
    [IconId("kiwi-bird")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Kiwi Bird")]
    KiwiBird=0xF535,
    [IconId("landmark")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Landmark")]
    Landmark=0xF66F,
    [IconId("language")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Language")]
    Language=0xF1AB,
    [IconId("laptop")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Laptop")]
    Laptop=0xF109,
    [IconId("laptop-code")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Laptop Code")]
    LaptopCode=0xF5FC,
    [IconId("laptop-medical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Laptop Medical")]
    LaptopMedical=0xF812,
    /// <summary>
    /// IconId "laugh" becomes GrinningFaceWithBigEyes, sharing no word with its id. The other laugh
    /// members keep Laugh or Laughing in their names, so this one is the exception in its group.
    /// </summary>
    [IconId("laugh")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Grinning Face With Big Eyes")]
    GrinningFaceWithBigEyes=0xF599,
    [IconId("laugh-beam")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Laugh Face with Beaming Eyes")]
    LaughFacewithBeamingEyes=0xF59A,
    [IconId("laugh-squint")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Laughing Squinting Face")]
    LaughingSquintingFace=0xF59B,
    [IconId("laugh-wink")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Laughing Winking Face")]
    LaughingWinkingFace=0xF59C,
    [IconId("layer-group")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Layer Group")]
    LayerGroup=0xF5FD,
    [IconId("leaf")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("leaf")]
    leaf=0xF06C,
    [IconId("lemon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Lemon")]
    Lemon=0xF094,
    [IconId("less-than")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Less Than")]
    LessThan=0xF536,
    [IconId("less-than-equal")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Less Than Equal To")]
    LessThanEqualTo=0xF537,
    [IconId("level-down-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Level Down")]
    AlternateLevelDown=0xF3BE,
    [IconId("level-up-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Level Up")]
    AlternateLevelUp=0xF3BF,
    [IconId("life-ring")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Life Ring")]
    LifeRing=0xF1CD,
    [IconId("lightbulb")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Lightbulb")]
    Lightbulb=0xF0EB,
    [IconId("link")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Link")]
    Link=0xF0C1,
    /// <summary>
    /// IconId "lira-sign" becomes TurkishLiraSign from the Description. The other currency signs
    /// such as DollarSign, EuroSign and PoundSign keep their id wording, and IndianRupeeSign below
    /// adds a country word the same way.
    /// </summary>
    [IconId("lira-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Turkish Lira Sign")]
    TurkishLiraSign=0xF195,
    [IconId("list")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("List")]
    List=0xF03A,
    [IconId("list-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate List")]
    AlternateList=0xF022,
    /// <summary>
    /// listol and listul keep lower case because their Descriptions repeat the IconIds "list-ol"
    /// and "list-ul". List and AlternateList nearby are capitalised, so case-sensitive sorting
    /// separates them.
    /// </summary>
    [IconId("list-ol")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("list-ol")]
    listol=0xF0CB,
    [IconId("list-ul")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("list-ul")]
    listul=0xF0CA,
    [IconId("location-arrow")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("location-arrow")]
    locationarrow=0xF124,
    /// <summary>
    /// Lock breaks the usual casing pattern: its Description is lower-case "lock", yet the member
    /// name is Lock. Description and name therefore cannot be assumed to match case for entries
    /// whose Description repeats the IconId. Parse("lock") fails without ignoreCase.
    /// </summary>
    [IconId("lock")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("lock")]
    Lock=0xF023,
    [IconId("lock-open")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Lock Open")]
    LockOpen=0xF3C1,
    [IconId("long-arrow-alt-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Long Arrow Down")]
    AlternateLongArrowDown=0xF309,
    [IconId("long-arrow-alt-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Long Arrow Left")]
    AlternateLongArrowLeft=0xF30A,
    [IconId("long-arrow-alt-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Long Arrow Right")]
    AlternateLongArrowRight=0xF30B,
    [IconId("long-arrow-alt-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Long Arrow Up")]
    AlternateLongArrowUp=0xF30C,
    [IconId("low-vision")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Low Vision")]
    LowVision=0xF2A8,
    [IconId("luggage-cart")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Luggage Cart")]
    LuggageCart=0xF59D,
    [IconId("magic")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("magic")]
    magic=0xF0D0,
    [IconId("magnet")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("magnet")]
    magnet=0xF076,
    [IconId("mail-bulk")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mail Bulk")]
    MailBulk=0xF674,
    [IconId("male")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Male")]
    Male=0xF183,
    [IconId("map")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Map")]
    Map=0xF279,
    [IconId("map-marked")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Map Marked")]
    MapMarked=0xF59F,
    [IconId("map-marked-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Map Marked")]
    AlternateMapMarked=0xF5A0,
    /// <summary>
    /// mapmarker is lower case from its hyphenated Description, while AlternateMapMarker, its
    /// "-alt" form, is capitalised. The two values are 0xF041 and 0xF3C5.
    /// </summary>
    [IconId("map-marker")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("map-marker")]
    mapmarker=0xF041,
    [IconId("map-marker-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Map Marker")]
    AlternateMapMarker=0xF3C5,
    [IconId("map-pin")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Map Pin")]
    MapPin=0xF276,
    [IconId("map-signs")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Map Signs")]
    MapSigns=0xF277,
    [IconId("marker")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Marker")]
    Marker=0xF5A1,
    [IconId("mars")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mars")]
    Mars=0xF222,
    [IconId("mars-double")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mars Double")]
    MarsDouble=0xF227,
    [IconId("mars-stroke")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mars Stroke")]
    MarsStroke=0xF229,
    /// <summary>
    /// The single-letter suffixes in "mars-stroke-h" and "mars-stroke-v" are spelled out as
    /// Horizontal and Vertical, giving MarsStrokeHorizontal and MarsStrokeVertical. The values
    /// 0xF22B and 0xF22A are in the opposite order from the source.
    /// </summary>
    [IconId("mars-stroke-h")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mars Stroke Horizontal")]
    MarsStrokeHorizontal=0xF22B,
    [IconId("mars-stroke-v")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mars Stroke Vertical")]
    MarsStrokeVertical=0xF22A,
    [IconId("mask")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mask")]
    Mask=0xF6FA,
    [IconId("medal")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Medal")]
    Medal=0xF5A2,
    [IconId("medkit")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("medkit")]
    medkit=0xF0FA,
    /// <summary>
    /// IconId "meh" becomes NeutralFace. "meh-blank" becomes FaceWithoutMouth and
    /// "meh-rolling-eyes" becomes FaceWithRollingEyes. None of the three names contains the id's
    /// first word.
    /// </summary>
    [IconId("meh")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Neutral Face")]
    NeutralFace=0xF11A,
    [IconId("meh-blank")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Face Without Mouth")]
    FaceWithoutMouth=0xF5A4,
    [IconId("meh-rolling-eyes")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Face With Rolling Eyes")]
    FaceWithRollingEyes=0xF5A5,
    [IconId("memory")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Memory")]
    Memory=0xF538,
    [IconId("menorah")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Menorah")]
    Menorah=0xF676,
    [IconId("mercury")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mercury")]
    Mercury=0xF223,
    [IconId("meteor")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Meteor")]
    Meteor=0xF753,
    [IconId("microchip")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Microchip")]
    Microchip=0xF2DB,
    [IconId("microphone")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("microphone")]
    microphone=0xF130,
    [IconId("microphone-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Microphone")]
    AlternateMicrophone=0xF3C9,
    [IconId("microphone-alt-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Microphone Slash")]
    AlternateMicrophoneSlash=0xF539,
    [IconId("microphone-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Microphone Slash")]
    MicrophoneSlash=0xF131,
    [IconId("microscope")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Microscope")]
    Microscope=0xF610,
    [IconId("minus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("minus")]
    minus=0xF068,
    [IconId("minus-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Minus Circle")]
    MinusCircle=0xF056,
    [IconId("minus-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Minus Square")]
    MinusSquare=0xF146,
    [IconId("mitten")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mitten")]
    Mitten=0xF7B5,
    /// <summary>
    /// IconId "mobile" becomes MobilePhone from the Description "Mobile Phone". Its "-alt" sibling
    /// is AlternateMobile without Phone, so the two names do not share a suffix.
    /// </summary>
    [IconId("mobile")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mobile Phone")]
    MobilePhone=0xF10B,
    [IconId("mobile-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Mobile")]
    AlternateMobile=0xF3CD,
    [IconId("money-bill")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Money Bill")]
    MoneyBill=0xF0D6,
    [IconId("money-bill-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Money Bill")]
    AlternateMoneyBill=0xF3D1,
    /// <summary>
    /// IconId "money-bill-wave" becomes WavyMoneyBill, with Wavy moved to the front in adjective
    /// form. AlternateWavyMoneyBill follows, with Alternate placed before Wavy.
    /// </summary>
    [IconId("money-bill-wave")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wavy Money Bill")]
    WavyMoneyBill=0xF53A,
    [IconId("money-bill-wave-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Wavy Money Bill")]
    AlternateWavyMoneyBill=0xF53B,
    [IconId("money-check")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Money Check")]
    MoneyCheck=0xF53C,
    [IconId("money-check-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Money Check")]
    AlternateMoneyCheck=0xF53D,
    [IconId("monument")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Monument")]
    Monument=0xF5A6,
    [IconId("moon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Moon")]
    Moon=0xF186,
    [IconId("mortar-pestle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mortar Pestle")]
    MortarPestle=0xF5A7,
    [IconId("mosque")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mosque")]
    Mosque=0xF678,
    [IconId("motorcycle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Motorcycle")]
    Motorcycle=0xF21C,
    [IconId("mountain")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mountain")]
    Mountain=0xF6FC,
    [IconId("mouse")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mouse")]
    Mouse=0xF8CC,
    [IconId("mouse-pointer")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mouse Pointer")]
    MousePointer=0xF245,
    [IconId("mug-hot")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Mug Hot")]
    MugHot=0xF7B6,
    [IconId("music")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Music")]
    Music=0xF001,
    /// <summary>
    /// IconId "network-wired" becomes WiredNetwork, with the words swapped. By name it sorts under
    /// W.
    /// </summary>
    [IconId("network-wired")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wired Network")]
    WiredNetwork=0xF6FF,
    [IconId("neuter")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Neuter")]
    Neuter=0xF22C,
    [IconId("newspaper")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Newspaper")]
    Newspaper=0xF1EA,
    [IconId("not-equal")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Not Equal")]
    NotEqual=0xF53E,
    /// <summary>
    /// IconId "notes-medical" becomes MedicalNotes, adding to the Medical-first group along with
    /// MedicalBook, MedicalBriefcase, MedicalClinic and MedicalFile.
    /// </summary>
    [IconId("notes-medical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Medical Notes")]
    MedicalNotes=0xF481,
    [IconId("object-group")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Object Group")]
    ObjectGroup=0xF247,
    [IconId("object-ungroup")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Object Ungroup")]
    ObjectUngroup=0xF248,
    [IconId("oil-can")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Oil Can")]
    OilCan=0xF613,
    [IconId("om")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Om")]
    Om=0xF679,
    [IconId("otter")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Otter")]
    Otter=0xF700,
    [IconId("outdent")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Outdent")]
    Outdent=0xF03B,
    [IconId("pager")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pager")]
    Pager=0xF815,
    [IconId("paint-brush")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Paint Brush")]
    PaintBrush=0xF1FC,
    [IconId("paint-roller")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Paint Roller")]
    PaintRoller=0xF5AA,
    [IconId("palette")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Palette")]
    Palette=0xF53F,
    [IconId("pallet")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pallet")]
    Pallet=0xF482,
    [IconId("paper-plane")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Paper Plane")]
    PaperPlane=0xF1D8,
    [IconId("paperclip")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Paperclip")]
    Paperclip=0xF0C6,
    [IconId("parachute-box")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Parachute Box")]
    ParachuteBox=0xF4CD,
    [IconId("paragraph")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("paragraph")]
    paragraph=0xF1DD,
    [IconId("parking")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Parking")]
    Parking=0xF540,
    [IconId("passport")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Passport")]
    Passport=0xF5AB,
    [IconId("pastafarianism")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pastafarianism")]
    Pastafarianism=0xF67B,
    [IconId("paste")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Paste")]
    Paste=0xF0EA,
    [IconId("pause")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("pause")]
    pause=0xF04C,
    [IconId("pause-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pause Circle")]
    PauseCircle=0xF28B,
    [IconId("paw")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Paw")]
    Paw=0xF1B0,
    [IconId("peace")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Peace")]
    Peace=0xF67C,
    [IconId("pen")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pen")]
    Pen=0xF304,
    [IconId("pen-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Pen")]
    AlternatePen=0xF305,
    [IconId("pen-fancy")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pen Fancy")]
    PenFancy=0xF5AC,
    [IconId("pen-nib")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pen Nib")]
    PenNib=0xF5AD,
    [IconId("pen-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pen Square")]
    PenSquare=0xF14B,
    [IconId("pencil-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Pencil")]
    AlternatePencil=0xF303,
    [IconId("pencil-ruler")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pencil Ruler")]
    PencilRuler=0xF5AE,
    [IconId("people-carry")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("People Carry")]
    PeopleCarry=0xF4CE,
    /// <summary>
    /// IconId "pepper-hot" becomes HotPepper, with the words swapped. MugHot above keeps its id
    /// order, so "hot" entries do not share one name shape.
    /// </summary>
    [IconId("pepper-hot")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hot Pepper")]
    HotPepper=0xF816,
    [IconId("percent")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Percent")]
    Percent=0xF295,
    [IconId("percentage")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Percentage")]
    Percentage=0xF541,
    /// <summary>
    /// IconId "person-booth" becomes PersonEnteringBooth, with a word added from the Description.
    /// </summary>
    [IconId("person-booth")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Person Entering Booth")]
    PersonEnteringBooth=0xF756,
    [IconId("phone")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Phone")]
    Phone=0xF095,
    [IconId("phone-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Phone")]
    AlternatePhone=0xF879,
    [IconId("phone-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Phone Slash")]
    PhoneSlash=0xF3DD,
    [IconId("phone-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Phone Square")]
    PhoneSquare=0xF098,
    [IconId("phone-square-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Phone Square")]
    AlternatePhoneSquare=0xF87B,
    [IconId("phone-volume")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Phone Volume")]
    PhoneVolume=0xF2A0,
    [IconId("photo-video")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Photo Video")]
    PhotoVideo=0xF87C,
    [IconId("piggy-bank")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Piggy Bank")]
    PiggyBank=0xF4D3,
    [IconId("pills")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pills")]
    Pills=0xF484,
    [IconId("pizza-slice")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pizza Slice")]
    PizzaSlice=0xF818,
    /// <summary>
    /// The Description "Place of Worship" keeps a lower-case "of", giving PlaceofWorship.
    /// </summary>
    [IconId("place-of-worship")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Place of Worship")]
    PlaceofWorship=0xF67F,
    [IconId("plane")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("plane")]
    plane=0xF072,
    [IconId("plane-arrival")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Plane Arrival")]
    PlaneArrival=0xF5AF,
    [IconId("plane-departure")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Plane Departure")]
    PlaneDeparture=0xF5B0,
    [IconId("play")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("play")]
    play=0xF04B,
    [IconId("play-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Play Circle")]
    PlayCircle=0xF144,
    [IconId("plug")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Plug")]
    Plug=0xF1E6,
    [IconId("plus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("plus")]
    plus=0xF067,
    [IconId("plus-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Plus Circle")]
    PlusCircle=0xF055,
    [IconId("plus-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Plus Square")]
    PlusSquare=0xF0FE,
    [IconId("podcast")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Podcast")]
    Podcast=0xF2CE,
    [IconId("poll")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Poll")]
    Poll=0xF681,
    /// <summary>
    /// The Description "Poll H" gives PollH, where the id suffix "-h" is kept as a single capital
    /// letter rather than spelled out as Horizontal as in HorizontalEllipsis. Single-letter id
    /// suffixes are not handled one way throughout.
    /// </summary>
    [IconId("poll-h")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Poll H")]
    PollH=0xF682,
    [IconId("poo")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Poo")]
    Poo=0xF2FE,
    [IconId("poo-storm")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Poo Storm")]
    PooStorm=0xF75A,
    [IconId("poop")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Poop")]
    Poop=0xF619,
    [IconId("portrait")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Portrait")]
    Portrait=0xF3E0,
    [IconId("pound-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pound Sign")]
    PoundSign=0xF154,
    [IconId("power-off")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Power Off")]
    PowerOff=0xF011,
    [IconId("pray")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Pray")]
    Pray=0xF683,
    [IconId("praying-hands")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Praying Hands")]
    PrayingHands=0xF684,
    [IconId("prescription")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Prescription")]
    Prescription=0xF5B1,
    [IconId("prescription-bottle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Prescription Bottle")]
    PrescriptionBottle=0xF485,
    [IconId("prescription-bottle-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Prescription Bottle")]
    AlternatePrescriptionBottle=0xF486,
    [IconId("print")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("print")]
    print=0xF02F,
    [IconId("procedures")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Procedures")]
    Procedures=0xF487,
    [IconId("project-diagram")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Project Diagram")]
    ProjectDiagram=0xF542,
    [IconId("puzzle-piece")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Puzzle Piece")]
    PuzzlePiece=0xF12E,
    [IconId("qrcode")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("qrcode")]
    qrcode=0xF029,
    [IconId("question")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Question")]
    Question=0xF128,
    [IconId("question-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Question Circle")]
    QuestionCircle=0xF059,
    [IconId("quidditch")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Quidditch")]
    Quidditch=0xF458,
    [IconId("quote-left")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("quote-left")]
    quoteleft=0xF10D,
    [IconId("quote-right")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("quote-right")]
    quoteright=0xF10E,
    [IconId("quran")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Quran")]
    Quran=0xF687,
    [IconId("radiation")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Radiation")]
    Radiation=0xF7B9,
    [IconId("radiation-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Radiation")]
    AlternateRadiation=0xF7BA,
    [IconId("rainbow")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Rainbow")]
    Rainbow=0xF75B,
    [IconId("random")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("random")]
    random=0xF074,
    [IconId("receipt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Receipt")]
    Receipt=0xF543,
    [IconId("record-vinyl")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Record Vinyl")]
    RecordVinyl=0xF8D9,
    [IconId("recycle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Recycle")]
    Recycle=0xF1B8,
    [IconId("redo")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Redo")]
    Redo=0xF01E,
    [IconId("redo-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Redo")]
    AlternateRedo=0xF2F9,
    /// <summary>
    /// IconId "registered" becomes RegisteredTrademark. Trademark is a separate member, 0xF25C,
    /// next to this one's 0xF25D.
    /// </summary>
    [IconId("registered")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Registered Trademark")]
    RegisteredTrademark=0xF25D,
    [IconId("remove-format")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Remove Format")]
    RemoveFormat=0xF87D,
    [IconId("reply")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Reply")]
    Reply=0xF3E5,
    [IconId("reply-all")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("reply-all")]
    replyall=0xF122,
    [IconId("republican")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Republican")]
    Republican=0xF75E,
    [IconId("restroom")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Restroom")]
    Restroom=0xF7BD,
    [IconId("retweet")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Retweet")]
    Retweet=0xF079,
    [IconId("ribbon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ribbon")]
    Ribbon=0xF4D6,
    [IconId("ring")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ring")]
    Ring=0xF70B,
    [IconId("road")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("road")]
    road=0xF018,
    [IconId("robot")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Robot")]
    Robot=0xF544,
    [IconId("rocket")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("rocket")]
    rocket=0xF135,
    [IconId("route")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Route")]
    Route=0xF4D7,
    [IconId("rss")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("rss")]
    rss=0xF09E,
    /// <summary>
    /// The Description "RSS Square" becomes RSSSquare, three S letters in a row. The lower-case rss
    /// member just above comes from the Description "rss", so the two differ in case as well as
    /// length.
    /// </summary>
    [IconId("rss-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("RSS Square")]
    RSSSquare=0xF143,
    [IconId("ruble-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ruble Sign")]
    RubleSign=0xF158,
    [IconId("ruler")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ruler")]
    Ruler=0xF545,
    [IconId("ruler-combined")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ruler Combined")]
    RulerCombined=0xF546,
    [IconId("ruler-horizontal")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ruler Horizontal")]
    RulerHorizontal=0xF547,
    [IconId("ruler-vertical")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ruler Vertical")]
    RulerVertical=0xF548,
    [IconId("running")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Running")]
    Running=0xF70C,
    /// <summary>
    /// IconId "rupee-sign" becomes IndianRupeeSign from its Description, adding a country word like
    /// TurkishLiraSign.
    /// </summary>
    [IconId("rupee-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Indian Rupee Sign")]
    IndianRupeeSign=0xF156,
    /// <summary>
    /// IconId "sad-cry" becomes CryingFace and "sad-tear" becomes LoudlyCryingFace. Neither name
    /// contains "sad", so these sort under C and L by name.
    /// </summary>
    [IconId("sad-cry")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Crying Face")]
    CryingFace=0xF5B3,
    [IconId("sad-tear")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Loudly Crying Face")]
    LoudlyCryingFace=0xF5B4,
    [IconId("satellite")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Satellite")]
    Satellite=0xF7BF,
    [IconId("satellite-dish")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Satellite Dish")]
    SatelliteDish=0xF7C0,
    [IconId("save")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Save")]
    Save=0xF0C7,
    [IconId("school")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("School")]
    School=0xF549,
    [IconId("screwdriver")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Screwdriver")]
    Screwdriver=0xF54A,
    [IconId("scroll")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Scroll")]
    Scroll=0xF70E,
    /// <summary>
    /// The Description "Sd Card" gives SdCard with a lower-case d, while "SIM Card" below gives
    /// SIMCard in full capitals. Parsing "SDCard" or "SimCard" needs ignoreCase.
    /// </summary>
    [IconId("sd-card")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sd Card")]
    SdCard=0xF7C2,
    [IconId("search")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Search")]
    Search=0xF002,
    [IconId("search-dollar")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Search Dollar")]
    SearchDollar=0xF688,
    [IconId("search-location")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Search Location")]
    SearchLocation=0xF689,
    [IconId("search-minus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Search Minus")]
    SearchMinus=0xF010,
    [IconId("search-plus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Search Plus")]
    SearchPlus=0xF00E,
    [IconId("seedling")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Seedling")]
    Seedling=0xF4D8,
    [IconId("server")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Server")]
    Server=0xF233,
    [IconId("shapes")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shapes")]
    Shapes=0xF61F,
    [IconId("share")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Share")]
    Share=0xF064,
    [IconId("share-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Share")]
    AlternateShare=0xF1E0,
    [IconId("share-alt-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Share Square")]
    AlternateShareSquare=0xF1E1,
    [IconId("share-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Share Square")]
    ShareSquare=0xF14D,
    [IconId("shekel-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shekel Sign")]
    ShekelSign=0xF20B,
    [IconId("shield-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Shield")]
    AlternateShield=0xF3ED,
    [IconId("ship")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Ship")]
    Ship=0xF21A,
    [IconId("shipping-fast")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shipping Fast")]
    ShippingFast=0xF48B,
    [IconId("shoe-prints")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shoe Prints")]
    ShoePrints=0xF54B,
    [IconId("shopping-bag")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shopping Bag")]
    ShoppingBag=0xF290,
    [IconId("shopping-basket")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shopping Basket")]
    ShoppingBasket=0xF291,
    [IconId("shopping-cart")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("shopping-cart")]
    shoppingcart=0xF07A,
    [IconId("shower")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shower")]
    Shower=0xF2CC,
    [IconId("shuttle-van")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Shuttle Van")]
    ShuttleVan=0xF5B6,
    [IconId("sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sign")]
    Sign=0xF4D9,
    [IconId("sign-in-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sign In")]
    AlternateSignIn=0xF2F6,
    [IconId("sign-language")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sign Language")]
    SignLanguage=0xF2A7,
    [IconId("sign-out-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sign Out")]
    AlternateSignOut=0xF2F5,
    [IconId("signal")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("signal")]
    signal=0xF012,
    [IconId("signature")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Signature")]
    Signature=0xF5B7,
    [IconId("sim-card")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("SIM Card")]
    SIMCard=0xF7C4,
    [IconId("sitemap")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sitemap")]
    Sitemap=0xF0E8,
    [IconId("skating")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Skating")]
    Skating=0xF7C5,
    [IconId("skiing")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Skiing")]
    Skiing=0xF7C9,
    [IconId("skiing-nordic")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Skiing Nordic")]
    SkiingNordic=0xF7CA,
    [IconId("skull")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Skull")]
    Skull=0xF54C,
    /// <summary>
    /// The Description "Skull &amp; Crossbones" loses its ampersand and spaces, giving
    /// SkullCrossbones. The &amp; has no counterpart in the name or in the IconId
    /// "skull-crossbones".
    /// </summary>
    [IconId("skull-crossbones")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Skull & Crossbones")]
    SkullCrossbones=0xF714,
    [IconId("slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Slash")]
    Slash=0xF715,
    [IconId("sleigh")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sleigh")]
    Sleigh=0xF7CC,
    /// <summary>
    /// IconId "sliders-h" becomes HorizontalSliders, with the suffix spelled out and moved to the
    /// front as with HorizontalEllipsis.
    /// </summary>
    [IconId("sliders-h")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Horizontal Sliders")]
    HorizontalSliders=0xF1DE,
    /// <summary>
    /// IconId "smile" becomes SmilingFace, "smile-beam" becomes BeamingFaceWithSmilingEyes and
    /// "smile-wink" becomes WinkingFace. Only one of the three keeps a form of the word smile, and
    /// none starts with it.
    /// </summary>
    [IconId("smile")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Smiling Face")]
    SmilingFace=0xF118,
    [IconId("smile-beam")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Beaming Face With Smiling Eyes")]
    BeamingFaceWithSmilingEyes=0xF5B8,
    [IconId("smile-wink")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Winking Face")]
    WinkingFace=0xF4DA,
    [IconId("smog")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Smog")]
    Smog=0xF75F,
    [IconId("smoking")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Smoking")]
    Smoking=0xF48D,
    [IconId("smoking-ban")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Smoking Ban")]
    SmokingBan=0xF54D,
    [IconId("sms")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("SMS")]
    SMS=0xF7CD,
    [IconId("snowboarding")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Snowboarding")]
    Snowboarding=0xF7CE,
    [IconId("snowflake")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Snowflake")]
    Snowflake=0xF2DC,
    [IconId("snowman")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Snowman")]
    Snowman=0xF7D0,
    [IconId("snowplow")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Snowplow")]
    Snowplow=0xF7D2,
    [IconId("socks")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Socks")]
    Socks=0xF696,
    [IconId("solar-panel")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Solar Panel")]
    SolarPanel=0xF5BA,
    [IconId("sort")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort")]
    Sort=0xF0DC,
    [IconId("sort-alpha-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort Alphabetical Down")]
    SortAlphabeticalDown=0xF15D,
    /// <summary>
    /// IconId "sort-alpha-down-alt" becomes AlternateSortAlphabeticalDown. "alpha" is expanded to
    /// Alphabetical and the trailing "alt" moves to the front. The sort group has eight such
    /// Alternate members, interleaved in source with their plain forms.
    /// </summary>
    [IconId("sort-alpha-down-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sort Alphabetical Down")]
    AlternateSortAlphabeticalDown=0xF881,
    [IconId("sort-alpha-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort Alphabetical Up")]
    SortAlphabeticalUp=0xF15E,
    [IconId("sort-alpha-up-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sort Alphabetical Up")]
    AlternateSortAlphabeticalUp=0xF882,
    [IconId("sort-amount-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort Amount Down")]
    SortAmountDown=0xF160,
    [IconId("sort-amount-down-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sort Amount Down")]
    AlternateSortAmountDown=0xF884,
    [IconId("sort-amount-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort Amount Up")]
    SortAmountUp=0xF161,
    [IconId("sort-amount-up-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sort Amount Up")]
    AlternateSortAmountUp=0xF885,
    /// <summary>
    /// The Description "Sort Down (Descending)" drops its parentheses, giving SortDownDescending.
    /// SortUpAscending below does the same. Neither matches the IconIds "sort-down" and "sort-up"
    /// by hyphen removal alone.
    /// </summary>
    [IconId("sort-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort Down (Descending)")]
    SortDownDescending=0xF0DD,
    [IconId("sort-numeric-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort Numeric Down")]
    SortNumericDown=0xF162,
    [IconId("sort-numeric-down-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sort Numeric Down")]
    AlternateSortNumericDown=0xF886,
    [IconId("sort-numeric-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort Numeric Up")]
    SortNumericUp=0xF163,
    [IconId("sort-numeric-up-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sort Numeric Up")]
    AlternateSortNumericUp=0xF887,
    [IconId("sort-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sort Up (Ascending)")]
    SortUpAscending=0xF0DE,
    [IconId("spa")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Spa")]
    Spa=0xF5BB,
    [IconId("space-shuttle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Space Shuttle")]
    SpaceShuttle=0xF197,
    [IconId("spell-check")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Spell Check")]
    SpellCheck=0xF891,
    [IconId("spider")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Spider")]
    Spider=0xF717,
    [IconId("spinner")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Spinner")]
    Spinner=0xF110,
    [IconId("splotch")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Splotch")]
    Splotch=0xF5BC,
    [IconId("spray-can")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Spray Can")]
    SprayCan=0xF5BD,
    [IconId("square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Square")]
    Square=0xF0C8,
    [IconId("square-full")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Square Full")]
    SquareFull=0xF45C,
    /// <summary>
    /// IconId "square-root-alt" becomes AlternateSquareRoot. No plain SquareRoot member exists
    /// here.
    /// </summary>
    [IconId("square-root-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Square Root")]
    AlternateSquareRoot=0xF698,
    [IconId("stamp")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Stamp")]
    Stamp=0xF5BF,
    [IconId("star")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Star")]
    Star=0xF005,
    [IconId("star-and-crescent")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Star and Crescent")]
    StarandCrescent=0xF699,
    /// <summary>
    /// starhalf is lower case from its Description "star-half", while AlternateStarHalf after it is
    /// capitalised. Star, the capitalised base member, is 0xF005, and starhalf is 0xF089.
    /// </summary>
    [IconId("star-half")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("star-half")]
    starhalf=0xF089,
    [IconId("star-half-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Star Half")]
    AlternateStarHalf=0xF5C0,
    [IconId("star-of-david")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Star of David")]
    StarofDavid=0xF69A,
    [IconId("star-of-life")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Star of Life")]
    StarofLife=0xF621,
    /// <summary>
    /// stepbackward and stepforward keep lower case, and their values 0xF048 and 0xF051 fall just
    /// outside fastbackward 0xF049 and fastforward 0xF050. Numeric ranges do not separate these
    /// playback groups.
    /// </summary>
    [IconId("step-backward")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("step-backward")]
    stepbackward=0xF048,
    [IconId("step-forward")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("step-forward")]
    stepforward=0xF051,
    [IconId("stethoscope")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Stethoscope")]
    Stethoscope=0xF0F1,
    [IconId("sticky-note")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sticky Note")]
    StickyNote=0xF249,
    [IconId("stop")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("stop")]
    stop=0xF04D,
    [IconId("stop-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Stop Circle")]
    StopCircle=0xF28D,
    [IconId("stopwatch")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Stopwatch")]
    Stopwatch=0xF2F2,
    [IconId("store")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Store")]
    Store=0xF54E,
    [IconId("store-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Store")]
    AlternateStore=0xF54F,
    [IconId("stream")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Stream")]
    Stream=0xF550,
    [IconId("street-view")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Street View")]
    StreetView=0xF21D,
    [IconId("strikethrough")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Strikethrough")]
    Strikethrough=0xF0CC,
    [IconId("stroopwafel")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Stroopwafel")]
    Stroopwafel=0xF551,
    [IconId("subscript")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("subscript")]
    subscript=0xF12C,
    [IconId("subway")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Subway")]
    Subway=0xF239,
    [IconId("suitcase")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Suitcase")]
    Suitcase=0xF0F2,
    [IconId("suitcase-rolling")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Suitcase Rolling")]
    SuitcaseRolling=0xF5C1,
    [IconId("sun")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sun")]
    Sun=0xF185,
    [IconId("superscript")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("superscript")]
    superscript=0xF12B,
    /// <summary>
    /// IconId "surprise" becomes HushedFace from the Description "Hushed Face". The id and name
    /// share no word.
    /// </summary>
    [IconId("surprise")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hushed Face")]
    HushedFace=0xF5C2,
    [IconId("swatchbook")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Swatchbook")]
    Swatchbook=0xF5C3,
    [IconId("swimmer")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Swimmer")]
    Swimmer=0xF5C4,
    [IconId("swimming-pool")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Swimming Pool")]
    SwimmingPool=0xF5C5,
    [IconId("synagogue")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Synagogue")]
    Synagogue=0xF69B,
    [IconId("sync")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Sync")]
    Sync=0xF021,
    [IconId("sync-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Sync")]
    AlternateSync=0xF2F1,
    [IconId("syringe")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Syringe")]
    Syringe=0xF48E,
    [IconId("table")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("table")]
    table=0xF0CE,
    [IconId("table-tennis")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Table Tennis")]
    TableTennis=0xF45D,
    [IconId("tablet")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("tablet")]
    tablet=0xF10A,
    [IconId("tablet-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Tablet")]
    AlternateTablet=0xF3FA,
    [IconId("tablets")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tablets")]
    Tablets=0xF490,
    /// <summary>
    /// IconId "tachometer-alt" becomes AlternateTachometer. No plain Tachometer member exists here,
    /// so Alternate has no unprefixed partner.
    /// </summary>
    [IconId("tachometer-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Tachometer")]
    AlternateTachometer=0xF3FD,
    [IconId("tag")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("tag")]
    tag=0xF02B,
    [IconId("tags")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("tags")]
    tags=0xF02C,
    [IconId("tape")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tape")]
    Tape=0xF4DB,
    [IconId("tasks")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tasks")]
    Tasks=0xF0AE,
    [IconId("taxi")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Taxi")]
    Taxi=0xF1BA,
    [IconId("teeth")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Teeth")]
    Teeth=0xF62E,
    [IconId("teeth-open")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Teeth Open")]
    TeethOpen=0xF62F,
    /// <summary>
    /// IconId "temperature-high" becomes HighTemperature and "temperature-low" becomes
    /// LowTemperature. By name they sort under H and L, far from the thermometer members.
    /// </summary>
    [IconId("temperature-high")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("High Temperature")]
    HighTemperature=0xF769,
    [IconId("temperature-low")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Low Temperature")]
    LowTemperature=0xF76B,
    [IconId("tenge")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tenge")]
    Tenge=0xF7D7,
    [IconId("terminal")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Terminal")]
    Terminal=0xF120,
    [IconId("text-height")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("text-height")]
    textheight=0xF034,
    [IconId("text-width")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Text Width")]
    TextWidth=0xF035,
    /// <summary>
    /// th, thlarge and thlist keep lower case from Descriptions that repeat their IconIds. th is
    /// 0xF00A, thlarge 0xF009 and thlist 0xF00B, so value order differs from source order here too.
    /// </summary>
    [IconId("th")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("th")]
    th=0xF00A,
    [IconId("th-large")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("th-large")]
    thlarge=0xF009,
    [IconId("th-list")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("th-list")]
    thlist=0xF00B,
    [IconId("theater-masks")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Theater Masks")]
    TheaterMasks=0xF630,
    [IconId("thermometer")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Thermometer")]
    Thermometer=0xF491,
    [IconId("thermometer-empty")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Thermometer Empty")]
    ThermometerEmpty=0xF2CB,
    [IconId("thermometer-full")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Thermometer Full")]
    ThermometerFull=0xF2C7,
    /// <summary>
    /// As with the battery members, the Description "Thermometer 1/2 Full" yields Thermometer12Full
    /// once the slash is removed. The values run 0xF2C7 full, 0xF2C8 three quarters, 0xF2C9 half,
    /// 0xF2CA quarter and 0xF2CB empty, so here value order does follow the Descriptions from full
    /// to empty, unlike the battery set.
    /// </summary>
    [IconId("thermometer-half")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Thermometer 1/2 Full")]
    Thermometer12Full=0xF2C9,
    [IconId("thermometer-quarter")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Thermometer 1/4 Full")]
    Thermometer14Full=0xF2CA,
    [IconId("thermometer-three-quarters")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Thermometer 3/4 Full")]
    Thermometer34Full=0xF2C8,
    /// <summary>
    /// thumbsdown and thumbsup keep lower case. Their values 0xF165 and 0xF164 put up before down
    /// numerically.
    /// </summary>
    [IconId("thumbs-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("thumbs-down")]
    thumbsdown=0xF165,
    [IconId("thumbs-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("thumbs-up")]
    thumbsup=0xF164,
    [IconId("thumbtack")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Thumbtack")]
    Thumbtack=0xF08D,
    [IconId("ticket-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Ticket")]
    AlternateTicket=0xF3FF,
    /// <summary>
    /// Times and TimesCircle take the IconId words directly. The id "times" and name Times match
    /// apart from case.
    /// </summary>
    [IconId("times")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Times")]
    Times=0xF00D,
    [IconId("times-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Times Circle")]
    TimesCircle=0xF057,
    [IconId("tint")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("tint")]
    tint=0xF043,
    [IconId("tint-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tint Slash")]
    TintSlash=0xF5C7,
    [IconId("tired")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tired Face")]
    TiredFace=0xF5C8,
    [IconId("toggle-off")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Toggle Off")]
    ToggleOff=0xF204,
    [IconId("toggle-on")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Toggle On")]
    ToggleOn=0xF205,
    [IconId("toilet")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Toilet")]
    Toilet=0xF7D8,
    [IconId("toilet-paper")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Toilet Paper")]
    ToiletPaper=0xF71E,
    [IconId("toolbox")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Toolbox")]
    Toolbox=0xF552,
    [IconId("tools")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tools")]
    Tools=0xF7D9,
    [IconId("tooth")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tooth")]
    Tooth=0xF5C9,
    [IconId("torah")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Torah")]
    Torah=0xF6A0,
    [IconId("torii-gate")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Torii Gate")]
    ToriiGate=0xF6A1,
    [IconId("tractor")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tractor")]
    Tractor=0xF722,
    [IconId("trademark")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Trademark")]
    Trademark=0xF25C,
    [IconId("traffic-light")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Traffic Light")]
    TrafficLight=0xF637,
    /// <summary>
    /// Trailer has the value 0xF941, that is 63809, the largest in the set, so Enum.GetValues
    /// returns it last. Casting a value just above it, such as (FontAwesomeIconSolid)0xF942, still
    /// compiles and runs, but Enum.IsDefined returns false for it, and ToString() yields the
    /// decimal digits "63810" instead of a name.
    /// </summary>
    [IconId("trailer")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Trailer")]
    Trailer=0xF941,
    [IconId("train")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Train")]
    Train=0xF238,
    [IconId("tram")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tram")]
    Tram=0xF7DA,
    [IconId("transgender")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Transgender")]
    Transgender=0xF224,
    [IconId("transgender-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Transgender")]
    AlternateTransgender=0xF225,
    [IconId("trash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Trash")]
    Trash=0xF1F8,
    [IconId("trash-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Trash")]
    AlternateTrash=0xF2ED,
    [IconId("trash-restore")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Trash Restore")]
    TrashRestore=0xF829,
    /// <summary>
    /// The Description "Alternative Trash Restore" starts with Alternative, not Alternate, so this
    /// member is AlternativeTrashRestore. A prefix search for "Alternate" across names misses it,
    /// while a search for "Alternat" finds both forms.
    /// </summary>
    [IconId("trash-restore-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternative Trash Restore")]
    AlternativeTrashRestore=0xF82A,
    [IconId("tree")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Tree")]
    Tree=0xF1BB,
    [IconId("trophy")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("trophy")]
    trophy=0xF091,
    [IconId("truck")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("truck")]
    truck=0xF0D1,
    [IconId("truck-loading")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Truck Loading")]
    TruckLoading=0xF4DE,
    [IconId("truck-monster")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Truck Monster")]
    TruckMonster=0xF63B,
    [IconId("truck-moving")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Truck Moving")]
    TruckMoving=0xF4DF,
    /// <summary>
    /// The IconId "truck-pickup" carries the Description "Truck Side", so the member name is
    /// TruckSide. Neither the name nor the Description contains "pickup". This entry can only be
    /// found from that key through the IconId attribute.
    /// </summary>
    [IconId("truck-pickup")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Truck Side")]
    TruckSide=0xF63C,
    /// <summary>
    /// The Description "T-Shirt" loses its hyphen, giving TShirt, while the IconId "tshirt" has no
    /// hyphen to begin with.
    /// </summary>
    [IconId("tshirt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("T-Shirt")]
    TShirt=0xF553,
    /// <summary>
    /// TTY copies the upper-case Description, so Parse("Tty") fails without ignoreCase, as with
    /// DNA, HDD and SMS.
    /// </summary>
    [IconId("tty")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("TTY")]
    TTY=0xF1E4,
    /// <summary>
    /// IconId "tv" becomes Television. The id and the name share only the letter t, so name-based
    /// lookup from the id fails even with ignoreCase.
    /// </summary>
    [IconId("tv")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Television")]
    Television=0xF26C,
    [IconId("umbrella")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Umbrella")]
    Umbrella=0xF0E9,
    [IconId("umbrella-beach")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Umbrella Beach")]
    UmbrellaBeach=0xF5CA,
    [IconId("underline")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Underline")]
    Underline=0xF0CD,
    [IconId("undo")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Undo")]
    Undo=0xF0E2,
    [IconId("undo-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Undo")]
    AlternateUndo=0xF2EA,
    [IconId("universal-access")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Universal Access")]
    UniversalAccess=0xF29A,
    [IconId("university")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("University")]
    University=0xF19C,
    [IconId("unlink")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("unlink")]
    unlink=0xF127,
    [IconId("unlock")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("unlock")]
    unlock=0xF09C,
    [IconId("unlock-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Unlock")]
    AlternateUnlock=0xF13E,
    [IconId("upload")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Upload")]
    Upload=0xF093,
    [IconId("user")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User")]
    User=0xF007,
    [IconId("user-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate User")]
    AlternateUser=0xF406,
    [IconId("user-alt-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate User Slash")]
    AlternateUserSlash=0xF4FA,
    [IconId("user-astronaut")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Astronaut")]
    UserAstronaut=0xF4FB,
    [IconId("user-check")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Check")]
    UserCheck=0xF4FC,
    [IconId("user-circle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Circle")]
    UserCircle=0xF2BD,
    [IconId("user-clock")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Clock")]
    UserClock=0xF4FD,
    [IconId("user-cog")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Cog")]
    UserCog=0xF4FE,
    [IconId("user-edit")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Edit")]
    UserEdit=0xF4FF,
    [IconId("user-friends")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Friends")]
    UserFriends=0xF500,
    [IconId("user-graduate")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Graduate")]
    UserGraduate=0xF501,
    [IconId("user-injured")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Injured")]
    UserInjured=0xF728,
    [IconId("user-lock")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Lock")]
    UserLock=0xF502,
    /// <summary>
    /// IconId "user-md" becomes Doctor from the Description. Sorted by name it lands under D, away
    /// from the twenty or so User members around it in source.
    /// </summary>
    [IconId("user-md")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Doctor")]
    Doctor=0xF0F0,
    [IconId("user-minus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Minus")]
    UserMinus=0xF503,
    [IconId("user-ninja")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Ninja")]
    UserNinja=0xF504,
    /// <summary>
    /// IconId "user-nurse" becomes Nurse. Like Doctor, it drops the User word, so a prefix search
    /// for "User" among names does not include it.
    /// </summary>
    [IconId("user-nurse")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Nurse")]
    Nurse=0xF82F,
    [IconId("user-plus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Plus")]
    UserPlus=0xF234,
    [IconId("user-secret")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Secret")]
    UserSecret=0xF21B,
    [IconId("user-shield")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Shield")]
    UserShield=0xF505,
    [IconId("user-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Slash")]
    UserSlash=0xF506,
    [IconId("user-tag")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Tag")]
    UserTag=0xF507,
    [IconId("user-tie")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("User Tie")]
    UserTie=0xF508,
    /// <summary>
    /// IconId "user-times" becomes RemoveUser from its Description. This is the only user member
    /// whose name puts User last.
    /// </summary>
    [IconId("user-times")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Remove User")]
    RemoveUser=0xF235,
    [IconId("users")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Users")]
    Users=0xF0C0,
    [IconId("users-cog")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Users Cog")]
    UsersCog=0xF509,
    [IconId("utensil-spoon")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Utensil Spoon")]
    UtensilSpoon=0xF2E5,
    [IconId("utensils")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Utensils")]
    Utensils=0xF2E7,
    [IconId("vector-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Vector Square")]
    VectorSquare=0xF5CB,
    [IconId("venus")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Venus")]
    Venus=0xF221,
    [IconId("venus-double")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Venus Double")]
    VenusDouble=0xF226,
    [IconId("venus-mars")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Venus Mars")]
    VenusMars=0xF228,
    [IconId("vial")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Vial")]
    Vial=0xF492,
    [IconId("vials")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Vials")]
    Vials=0xF493,
    [IconId("video")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Video")]
    Video=0xF03D,
    [IconId("video-slash")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Video Slash")]
    VideoSlash=0xF4E2,
    [IconId("vihara")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Vihara")]
    Vihara=0xF6A7,
    [IconId("voicemail")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Voicemail")]
    Voicemail=0xF897,
    [IconId("volleyball-ball")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Volleyball Ball")]
    VolleyballBall=0xF45F,
    [IconId("volume-down")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Volume Down")]
    VolumeDown=0xF027,
    [IconId("volume-mute")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Volume Mute")]
    VolumeMute=0xF6A9,
    [IconId("volume-off")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Volume Off")]
    VolumeOff=0xF026,
    [IconId("volume-up")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Volume Up")]
    VolumeUp=0xF028,
    [IconId("vote-yea")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Vote Yea")]
    VoteYea=0xF772,
    /// <summary>
    /// IconId "vr-cardboard" becomes CardboardVR. The words are swapped and "VR" stays in capitals.
    /// </summary>
    [IconId("vr-cardboard")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Cardboard VR")]
    CardboardVR=0xF729,
    [IconId("walking")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Walking")]
    Walking=0xF554,
    [IconId("wallet")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wallet")]
    Wallet=0xF555,
    [IconId("warehouse")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Warehouse")]
    Warehouse=0xF494,
    [IconId("water")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Water")]
    Water=0xF773,
    /// <summary>
    /// IconId "wave-square" becomes SquareWave, swapped by the Description "Square Wave". By name
    /// it sorts among the Square members.
    /// </summary>
    [IconId("wave-square")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Square Wave")]
    SquareWave=0xF83E,
    [IconId("weight")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Weight")]
    Weight=0xF496,
    /// <summary>
    /// IconId "weight-hanging" becomes HangingWeight, with the adjective moved to the front.
    /// </summary>
    [IconId("weight-hanging")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Hanging Weight")]
    HangingWeight=0xF5CD,
    [IconId("wheelchair")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wheelchair")]
    Wheelchair=0xF193,
    /// <summary>
    /// The Description "WiFi" gives the name WiFi with its internal capital. The IconId is
    /// lower-case "wifi", so only a case-insensitive comparison matches them.
    /// </summary>
    [IconId("wifi")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("WiFi")]
    WiFi=0xF1EB,
    [IconId("wind")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wind")]
    Wind=0xF72E,
    [IconId("window-close")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Window Close")]
    WindowClose=0xF410,
    [IconId("window-maximize")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Window Maximize")]
    WindowMaximize=0xF2D0,
    [IconId("window-minimize")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Window Minimize")]
    WindowMinimize=0xF2D1,
    [IconId("window-restore")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Window Restore")]
    WindowRestore=0xF2D2,
    [IconId("wine-bottle")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wine Bottle")]
    WineBottle=0xF72F,
    [IconId("wine-glass")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wine Glass")]
    WineGlass=0xF4E3,
    /// <summary>
    /// The Description "Alternate Wine Glas" and the name AlternateWineGlas both end in "Glas".
    /// Enum.TryParse("AlternateWineGlass", out _) therefore returns false. Look this member up by
    /// the IconId "wine-glass-alt" or by its value 0xF5CE.
    /// </summary>
    [IconId("wine-glass-alt")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Alternate Wine Glas")]
    AlternateWineGlas=0xF5CE,
    [IconId("won-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Won Sign")]
    WonSign=0xF159,
    [IconId("wrench")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Wrench")]
    Wrench=0xF0AD,
    /// <summary>
    /// The Description "X-Ray" loses its hyphen, giving XRay. The IconId "x-ray" keeps it.
    /// </summary>
    [IconId("x-ray")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("X-Ray")]
    XRay=0xF497,
    [IconId("yen-sign")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Yen Sign")]
    YenSign=0xF157,
    /// <summary>
    /// YinYang is the last member and has the value 0xF6AD. A member appended after it without an
    /// initializer would take 0xF6AE, one more than YinYang, rather than a value chosen for it.
    /// Give any new member an explicit value as every existing one has.
    /// </summary>
    [IconId("yin-yang")]
    [IconCategory("Font Awesome 5 Free")]
    [Description("Yin Yang")]
    YinYang=0xF6AD,
}
