/*
 * Declares the names for the glyphs of the Font Awesome 5 brand icon set. Each member pairs a
 * numeric value written in hex with three string attributes: a lowercase hyphenated IconId, the
 * category text "Font Awesome 5 Brands", and a readable Description from System.ComponentModel,
 * which is why that namespace is imported. The number and the strings are reached in different
 * ways: the number is what a cast to int or char returns, while the strings exist only as metadata
 * on the enum's static fields and are read through reflection. None sits at zero and has no
 * attributes. The type holds data only; no code runs here.
 */
using System.ComponentModel;

namespace BrilaTro.Helpers.Controls;

/// <summary>
/// Backed by int because no base type is given, and not marked [Flags], so members are meant to be
/// used one at a time. OR-ing two of them gives just another number, which has attributes only if
/// it happens to equal a member. A cast from any int compiles and gives a value even when no member
/// carries that number, e.g. (FontAwesomeIconBrands)5 prints as "5". Code that takes values from
/// outside can check Enum.IsDefined before expecting the attributes to be there.
/// </summary>
public enum FontAwesomeIconBrands
{
    /// <summary>
    /// Takes zero implicitly, as the first member with no initializer. So
    /// default(FontAwesomeIconBrands), the slots of a new array and an unset field all read as
    /// None. It carries none of the three attributes, so GetCustomAttribute on its field returns
    /// null for each of them. Code that turns a member into text has to handle this case before it
    /// dereferences an attribute.
    /// </summary>
    None,
    
    /// <summary>
    /// C# identifiers cannot begin with a digit, so this member's name gets a leading underscore
    /// while its IconId and Description keep the bare text. ToString() returns "_500px", so code
    /// that wants the plain form must read an attribute rather than use the member name. 0xf26e is
    /// 61440 + 622 = 62062 in decimal, the number a cast to int returns.
    /// </summary>
    [IconId("500px")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("500px")]
    _500px = 0xf26e,
    
    /// <summary>
    /// Shows the pattern most member names follow: the Description's words joined in PascalCase
    /// ("Accessible Icon" becomes AccessibleIcon), while the IconId is the lowercase hyphenated
    /// form. The pattern breaks often enough further down that neither string can be rebuilt from
    /// the member name by a rule. Reading the attribute is the only dependable way to get either
    /// one.
    /// </summary>
    [IconId("accessible-icon")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Accessible Icon")]
    AccessibleIcon = 0xf368,
    
    /// <summary>
    /// The compiler accepts two members with the same number without an error. ToString() or
    /// Enum.GetName on such a number may then return either name. So a new entry's value has to be
    /// checked against the whole list, not just its neighbours.
    /// </summary>
    [IconId("accusoft")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Accusoft")]
    Accusoft = 0xf369,
    
    /// <summary>
    /// Values do not follow declaration order: this entry's 0xf6af sits between 0xf369 above and
    /// 0xf170 below, because the list is arranged by IconId text, not by number. Enum.GetValues
    /// returns members sorted by value, so iterating it gives None first and then an order
    /// unrelated to this file's layout.
    /// </summary>
    [IconId("acquisitions-incorporated")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Acquisitions Incorporated")]
    AcquisitionsIncorporated = 0xf6af,
    
    /// <summary>
    /// Here the IconId and the Description share no word. The member name follows the Description
    /// with its period dropped, so a search on the id text and a search on the member name reach
    /// this entry through unrelated strings.
    /// </summary>
    [IconId("adn")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("App.net")]
    Appnet = 0xf170,
    
    [IconId("adobe")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Adobe")]
    Adobe = 0xf778,
    
    /// <summary>
    /// Without its initializer this member would take the previous member's value plus one, 0xf778
    /// + 1 = 0xf779, rather than 0xf36a. Declaration order and numeric order diverge all through
    /// the list, so every entry spells out its own number.
    /// </summary>
    [IconId("adversal")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Adversal")]
    Adversal = 0xf36a,
    
    /// <summary>
    /// The member name keeps the Description's all-lowercase spelling. Enum.Parse and Enum.TryParse
    /// compare names case-sensitively unless ignoreCase is true, so a capitalised spelling of this
    /// name fails to parse by default.
    /// </summary>
    [IconId("affiliatetheme")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("affiliatetheme")]
    affiliatetheme = 0xf36b,
    
    [IconId("airbnb")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Airbnb")]
    Airbnb = 0xf834,
    
    [IconId("algolia")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Algolia")]
    Algolia = 0xf36c,
    
    [IconId("alipay")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Alipay")]
    Alipay = 0xf642,
    
    [IconId("amazon")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Amazon")]
    Amazon = 0xf270,
    
    [IconId("amazon-pay")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Amazon Pay")]
    AmazonPay = 0xf42c,
    
    [IconId("amilia")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Amilia")]
    Amilia = 0xf36d,
    
    [IconId("android")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Android")]
    Android = 0xf17b,
    
    [IconId("angellist")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("AngelList")]
    AngelList = 0xf209,
    
    [IconId("angrycreative")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Angry Creative")]
    AngryCreative = 0xf36e,
    
    [IconId("angular")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Angular")]
    Angular = 0xf420,
    
    [IconId("app-store")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("App Store")]
    AppStore = 0xf36f,
    
    /// <summary>
    /// The id adds its platform word at the end, but the member name follows the Description, which
    /// puts that word first. The name therefore starts with the platform word instead of ending
    /// with it, which is another reason the name cannot be built from the id.
    /// </summary>
    [IconId("app-store-ios")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("iOS App Store")]
    iOSAppStore = 0xf370,
    
    /// <summary>
    /// A legal-form word at the end of the Description, such as the trailing AB here, stays in the
    /// member name as an ordinary word.
    /// </summary>
    [IconId("apper")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Apper Systems AB")]
    ApperSystemsAB = 0xf371,
    
    [IconId("apple")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Apple")]
    Apple = 0xf179,
    
    [IconId("apple-pay")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Apple Pay")]
    ApplePay = 0xf415,
    
    [IconId("artstation")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Artstation")]
    Artstation = 0xf77a,
    
    /// <summary>
    /// The Description's comma and final period are dropped from the member name while the legal
    /// suffix is kept. The name therefore ends in Ltd with no separator before it.
    /// </summary>
    [IconId("asymmetrik")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Asymmetrik, Ltd.")]
    AsymmetrikLtd = 0xf372,
    
    [IconId("atlassian")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Atlassian")]
    Atlassian = 0xf77b,
    
    [IconId("audible")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Audible")]
    Audible = 0xf373,
    
    [IconId("autoprefixer")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Autoprefixer")]
    Autoprefixer = 0xf41c,
    
    [IconId("avianex")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("avianex")]
    avianex = 0xf374,
    
    [IconId("aviato")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Aviato")]
    Aviato = 0xf421,
    
    /// <summary>
    /// The Description's abbreviation in brackets is appended to the member name without the
    /// brackets, so the name holds the spelled-out words followed by the abbreviation. The IconId,
    /// by contrast, holds only the abbreviation.
    /// </summary>
    [IconId("aws")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Amazon Web Services (AWS)")]
    AmazonWebServicesAWS = 0xf375,
    
    [IconId("bandcamp")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Bandcamp")]
    Bandcamp = 0xf2d5,
    
    /// <summary>
    /// The period inside the Description disappears from the member name, and the id has a hyphen
    /// where the Description has the period. All three strings therefore differ for the same glyph.
    /// </summary>
    [IconId("battle-net")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Battle.net")]
    Battlenet = 0xf835,
    
    [IconId("behance")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Behance")]
    Behance = 0xf1b4,
    
    /// <summary>
    /// The first of many "-square" ids: the suffix becomes the word Square at the end of the
    /// Description and the member name. Here the square variant's 0xf1b5 is the plain entry's value
    /// plus one, but that is not a rule. Elsewhere square variants lie far from their plain entries
    /// (one pair is 0xf082 against 0xf09a), so no value can be computed from another.
    /// </summary>
    [IconId("behance-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Behance Square")]
    BehanceSquare = 0xf1b5,
    
    [IconId("bimobject")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("BIMobject")]
    BIMobject = 0xf378,
    
    [IconId("bitbucket")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Bitbucket")]
    Bitbucket = 0xf171,
    
    [IconId("bitcoin")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Bitcoin")]
    Bitcoin = 0xf379,
    
    [IconId("bity")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Bity")]
    Bity = 0xf37a,
    
    /// <summary>
    /// The Description and the member name add the icon library's own name in front, which the
    /// IconId lacks. A search that looks for the id's words in member names has to allow for that
    /// prefix.
    /// </summary>
    [IconId("black-tie")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Font Awesome Black Tie")]
    FontAwesomeBlackTie = 0xf27e,
    
    [IconId("blackberry")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("BlackBerry")]
    BlackBerry = 0xf37b,
    
    [IconId("blogger")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Blogger")]
    Blogger = 0xf37c,
    
    /// <summary>
    /// A single-letter id suffix such as "-b" is upper-cased and appended to the name, giving
    /// BloggerB. The same pattern gives names ending in F, G, K, M, P, S, V and W further down.
    /// </summary>
    [IconId("blogger-b")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Blogger B")]
    BloggerB = 0xf37d,
    
    [IconId("bluetooth")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Bluetooth")]
    Bluetooth = 0xf293,
    
    /// <summary>
    /// This entry's Description is the same text as the one above it, so a Description cannot be
    /// mapped back to a single member. Code that goes from display text to a member needs the
    /// IconId or the member name to tell these two apart.
    /// </summary>
    [IconId("bluetooth-b")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Bluetooth")]
    BluetoothB = 0xf294,
    
    [IconId("bootstrap")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Bootstrap")]
    Bootstrap = 0xf836,
    
    /// <summary>
    /// An all-caps Description gives an all-caps member name, while the id is the lowercase form of
    /// the same three letters.
    /// </summary>
    [IconId("btc")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("BTC")]
    BTC = 0xf15a,
    
    [IconId("buffer")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Buffer")]
    Buffer = 0xf837,
    
    /// <summary>
    /// The Description's umlauted letters are dropped from the member name rather than spelled out,
    /// and the ampersand and periods vanish too. This name therefore cannot be rebuilt from the
    /// Description by removing spaces alone.
    /// </summary>
    [IconId("buromobelexperte")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Büromöbel-Experte GmbH & Co. KG.")]
    BrombelExperteGmbHCoKG = 0xf37f,
    
    /// <summary>
    /// A single lowercase word inside the Description, like the n here, stays lowercase in the
    /// member name instead of being capitalised.
    /// </summary>
    [IconId("buy-n-large")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Buy n Large")]
    BuynLarge = 0xf8a6,
    
    [IconId("buysellads")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("BuySellAds")]
    BuySellAds = 0xf20d,
    
    [IconId("canadian-maple-leaf")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Canadian Maple Leaf")]
    CanadianMapleLeaf = 0xf785,
    
    /// <summary>
    /// Opens the run of "cc-" ids, where the prefix becomes the words Credit Card at the end of the
    /// Description and the member name. These card entries have their own values: this one is
    /// 0xf42d while the matching plain entry earlier is 0xf42c. That closeness is not a rule for
    /// the others in the run.
    /// </summary>
    [IconId("cc-amazon-pay")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Amazon Pay Credit Card")]
    AmazonPayCreditCard = 0xf42d,
    
    [IconId("cc-amex")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("American Express Credit Card")]
    AmericanExpressCreditCard = 0xf1f3,
    
    [IconId("cc-apple-pay")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Apple Pay Credit Card")]
    ApplePayCreditCard = 0xf416,
    
    /// <summary>
    /// The apostrophe in the Description is dropped from the member name, since a C# identifier
    /// cannot contain one.
    /// </summary>
    [IconId("cc-diners-club")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Diner's Club Credit Card")]
    DinersClubCreditCard = 0xf24c,
    
    [IconId("cc-discover")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Discover Credit Card")]
    DiscoverCreditCard = 0xf1f2,
    
    [IconId("cc-jcb")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("JCB Credit Card")]
    JCBCreditCard = 0xf24b,
    
    [IconId("cc-mastercard")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("MasterCard Credit Card")]
    MasterCardCreditCard = 0xf1f1,
    
    [IconId("cc-paypal")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Paypal Credit Card")]
    PaypalCreditCard = 0xf1f4,
    
    [IconId("cc-stripe")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Stripe Credit Card")]
    StripeCreditCard = 0xf1f5,
    
    /// <summary>
    /// The last entry of the cc- run holds 0xf1f0, the lowest number in that run (the others range
    /// up to 0xf42d). This shows again that the list is arranged by id text and not by value.
    /// </summary>
    [IconId("cc-visa")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Visa Credit Card")]
    VisaCreditCard = 0xf1f0,
    
    [IconId("centercode")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Centercode")]
    Centercode = 0xf380,
    
    [IconId("centos")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Centos")]
    Centos = 0xf789,
    
    [IconId("chrome")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Chrome")]
    Chrome = 0xf268,
    
    [IconId("chromecast")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Chromecast")]
    Chromecast = 0xf838,
    
    /// <summary>
    /// The Description's period disappears and its lowercase spelling is kept, so this member name
    /// starts with a lowercase letter. Name parsing treats it as distinct from a capitalised
    /// spelling unless case is ignored.
    /// </summary>
    [IconId("cloudscale")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("cloudscale.ch")]
    cloudscalech = 0xf383,
    
    [IconId("cloudsmith")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Cloudsmith")]
    Cloudsmith = 0xf384,
    
    [IconId("cloudversify")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("cloudversify")]
    cloudversify = 0xf385,
    
    [IconId("codepen")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Codepen")]
    Codepen = 0xf1cb,
    
    [IconId("codiepie")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Codie Pie")]
    CodiePie = 0xf284,
    
    [IconId("confluence")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Confluence")]
    Confluence = 0xf78d,
    
    [IconId("connectdevelop")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Connect Develop")]
    ConnectDevelop = 0xf20e,
    
    [IconId("contao")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Contao")]
    Contao = 0xf26d,
    
    [IconId("cotton-bureau")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Cotton Bureau")]
    CottonBureau = 0xf89e,
    
    /// <summary>
    /// A lowercase first letter followed by capitals carries straight from the Description into the
    /// member name, so the name's casing copies the Description character for character.
    /// </summary>
    [IconId("cpanel")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("cPanel")]
    cPanel = 0xf388,
    
    /// <summary>
    /// Heads the license-badge family whose ids add short suffixes (by, nc, nd, pd, sa, zero and
    /// others) to this base id. The Descriptions and member names spell those suffixes out, so no
    /// name contains the abbreviation. Mapping one form to the other means reading the table entry
    /// by entry.
    /// </summary>
    [IconId("creative-commons")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons")]
    CreativeCommons = 0xf25e,
    
    /// <summary>
    /// From this entry to the zero entry the values run without a gap, 0xf4e7 through 0xf4f3. That
    /// is 12 steps and so 13 members, while the base entry above stands apart at 0xf25e. This run
    /// is ordered the same way by number and by id, which is rare in this list.
    /// </summary>
    [IconId("creative-commons-by")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Attribution")]
    CreativeCommonsAttribution = 0xf4e7,
    
    [IconId("creative-commons-nc")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Noncommercial")]
    CreativeCommonsNoncommercial = 0xf4e8,
    
    /// <summary>
    /// The qualifier in brackets in the Description stays as trailing words in the member name,
    /// without the brackets, which makes this one of the longest names in the enum.
    /// </summary>
    [IconId("creative-commons-nc-eu")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Noncommercial (Euro Sign)")]
    CreativeCommonsNoncommercialEuroSign = 0xf4e9,
    
    [IconId("creative-commons-nc-jp")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Noncommercial (Yen Sign)")]
    CreativeCommonsNoncommercialYenSign = 0xf4ea,
    
    [IconId("creative-commons-nd")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons No Derivative Works")]
    CreativeCommonsNoDerivativeWorks = 0xf4eb,
    
    [IconId("creative-commons-pd")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Public Domain")]
    CreativeCommonsPublicDomain = 0xf4ec,
    
    /// <summary>
    /// An "-alt" id suffix here becomes the word Alternate in front of the Description and the
    /// member name. When members are sorted by name this entry moves among the names starting with
    /// A, although it sits next to its base entry here because the file is arranged by id.
    /// </summary>
    [IconId("creative-commons-pd-alt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Alternate Creative Commons Public Domain")]
    AlternateCreativeCommonsPublicDomain = 0xf4ed,
    
    [IconId("creative-commons-remix")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Remix")]
    CreativeCommonsRemix = 0xf4ee,
    
    [IconId("creative-commons-sa")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Share Alike")]
    CreativeCommonsShareAlike = 0xf4ef,
    
    [IconId("creative-commons-sampling")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Sampling")]
    CreativeCommonsSampling = 0xf4f0,
    
    /// <summary>
    /// The Description ends in a plus sign, which cannot appear in an identifier, so the member
    /// name spells it as the word Plus. The ampersands and periods elsewhere are simply dropped
    /// instead.
    /// </summary>
    [IconId("creative-commons-sampling-plus")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Sampling +")]
    CreativeCommonsSamplingPlus = 0xf4f1,
    
    [IconId("creative-commons-share")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons Share")]
    CreativeCommonsShare = 0xf4f2,
    
    /// <summary>
    /// A digit may follow letters in an identifier, so this suffix ends in CC0 without the leading
    /// underscore the first member needed.
    /// </summary>
    [IconId("creative-commons-zero")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Creative Commons CC0")]
    CreativeCommonsCC0 = 0xf4f3,
    
    [IconId("critical-role")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Critical Role")]
    CriticalRole = 0xf6c9,
    
    /// <summary>
    /// The Description's space between the letters and the digit is closed up in the name and the
    /// word Logo stays, so the name reads CSS3Logo while the id is the four-character css3.
    /// </summary>
    [IconId("css3")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("CSS 3 Logo")]
    CSS3Logo = 0xf13c,
    
    /// <summary>
    /// The alternate form again puts Alternate at the front, so the two variants of this logo sit
    /// far apart when member names are sorted, though they are adjacent here.
    /// </summary>
    [IconId("css3-alt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Alternate CSS3 Logo")]
    AlternateCSS3Logo = 0xf38b,
    
    [IconId("cuttlefish")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Cuttlefish")]
    Cuttlefish = 0xf38c,
    
    /// <summary>
    /// The ampersand between two words is dropped and the words are joined. In the next entry the
    /// same symbol sits between single letters, and those letters end up side by side.
    /// </summary>
    [IconId("d-and-d")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Dungeons & Dragons")]
    DungeonsDragons = 0xf38d,
    
    [IconId("d-and-d-beyond")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("D&D Beyond")]
    DDBeyond = 0xf6ca,
    
    /// <summary>
    /// Besides None, the values here range from 0xf081 to 0xf957, and this entry's 0xf952 is near
    /// the top. Each is written with four hex digits, so a cast to char keeps it whole. A range
    /// check on these values should take its bounds from the enum, e.g. via Enum.GetValues, rather
    /// than hard-coding them.
    /// </summary>
    [IconId("dailymotion")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("dailymotion")]
    dailymotion = 0xf952,
    
    [IconId("dashcube")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("DashCube")]
    DashCube = 0xf210,
    
    [IconId("delicious")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Delicious")]
    Delicious = 0xf1a5,
    
    [IconId("deploydog")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("deploy.dog")]
    deploydog = 0xf38e,
    
    [IconId("deskpro")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Deskpro")]
    Deskpro = 0xf38f,
    
    [IconId("dev")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("DEV")]
    DEV = 0xf6cc,
    
    /// <summary>
    /// The casing follows the Description exactly, lowercase start and capital tail included. There
    /// is no single capitalisation scheme across member names to rely on.
    /// </summary>
    [IconId("deviantart")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("deviantART")]
    deviantART = 0xf1bd,
    
    [IconId("dhl")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("DHL")]
    DHL = 0xf790,
    
    [IconId("diaspora")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Diaspora")]
    Diaspora = 0xf791,
    
    [IconId("digg")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Digg Logo")]
    DiggLogo = 0xf1a6,
    
    [IconId("digital-ocean")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Digital Ocean")]
    DigitalOcean = 0xf391,
    
    [IconId("discord")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Discord")]
    Discord = 0xf392,
    
    [IconId("discourse")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Discourse")]
    Discourse = 0xf393,
    
    [IconId("dochub")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("DocHub")]
    DocHub = 0xf394,
    
    [IconId("docker")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Docker")]
    Docker = 0xf395,
    
    [IconId("draft2digital")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Draft2digital")]
    Draft2digital = 0xf396,
    
    [IconId("dribbble")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Dribbble")]
    Dribbble = 0xf17d,
    
    [IconId("dribbble-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Dribbble Square")]
    DribbbleSquare = 0xf397,
    
    [IconId("dropbox")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Dropbox")]
    Dropbox = 0xf16b,
    
    [IconId("drupal")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Drupal Logo")]
    DrupalLogo = 0xf1a9,
    
    [IconId("dyalog")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Dyalog")]
    Dyalog = 0xf399,
    
    [IconId("earlybirds")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Earlybirds")]
    Earlybirds = 0xf39a,
    
    [IconId("ebay")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("eBay")]
    eBay = 0xf4f4,
    
    [IconId("edge")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Edge Browser")]
    EdgeBrowser = 0xf282,
    
    [IconId("elementor")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Elementor")]
    Elementor = 0xf430,
    
    [IconId("ello")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Ello")]
    Ello = 0xf5f1,
    
    [IconId("ember")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Ember")]
    Ember = 0xf423,
    
    [IconId("empire")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Galactic Empire")]
    GalacticEmpire = 0xf1d1,
    
    [IconId("envira")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Envira Gallery")]
    EnviraGallery = 0xf299,
    
    [IconId("erlang")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Erlang")]
    Erlang = 0xf39d,
    
    [IconId("ethereum")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Ethereum")]
    Ethereum = 0xf42e,
    
    [IconId("etsy")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Etsy")]
    Etsy = 0xf2d7,
    
    [IconId("evernote")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Evernote")]
    Evernote = 0xf839,
    
    [IconId("expeditedssl")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("ExpeditedSSL")]
    ExpeditedSSL = 0xf23e,
    
    /// <summary>
    /// First of a group of four entries that share one id stem. Their values, 0xf09a, 0xf39e,
    /// 0xf39f and 0xf082, are scattered, so the variants of one mark can be found by id or name
    /// prefix but not by numeric closeness.
    /// </summary>
    [IconId("facebook")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Facebook")]
    Facebook = 0xf09a,
    
    [IconId("facebook-f")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Facebook F")]
    FacebookF = 0xf39e,
    
    [IconId("facebook-messenger")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Facebook Messenger")]
    FacebookMessenger = 0xf39f,
    
    [IconId("facebook-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Facebook Square")]
    FacebookSquare = 0xf082,
    
    /// <summary>
    /// A hyphen inside the Description is dropped and the following word keeps its lowercase start,
    /// so the name ends in a lowercase run rather than a capitalised word.
    /// </summary>
    [IconId("fantasy-flight-games")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Fantasy Flight-games")]
    FantasyFlightgames = 0xf6dc,
    
    [IconId("fedex")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("FedEx")]
    FedEx = 0xf797,
    
    [IconId("fedora")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Fedora")]
    Fedora = 0xf798,
    
    [IconId("figma")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Figma")]
    Figma = 0xf799,
    
    [IconId("firefox")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Firefox")]
    Firefox = 0xf269,
    
    /// <summary>
    /// The -browser variant is a separate glyph with its own value, 0xf907, far from the plain
    /// entry's 0xf269. Choosing between them changes the drawn mark, not just the label.
    /// </summary>
    [IconId("firefox-browser")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Firefox Browser")]
    FirefoxBrowser = 0xf907,
    
    [IconId("first-order")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("First Order")]
    FirstOrder = 0xf2b0,
    
    [IconId("first-order-alt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Alternate First Order")]
    AlternateFirstOrder = 0xf50a,
    
    [IconId("firstdraft")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("firstdraft")]
    firstdraft = 0xf3a1,
    
    [IconId("flickr")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Flickr")]
    Flickr = 0xf16e,
    
    [IconId("flipboard")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Flipboard")]
    Flipboard = 0xf44d,
    
    [IconId("fly")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Fly")]
    Fly = 0xf417,
    
    /// <summary>
    /// Base entry for the icon library's own marks. The -alt, -flag and -logo-full variants below
    /// each have their own separate value (0xf35c, 0xf425 and 0xf4e6 against 0xf2b4 here).
    /// </summary>
    [IconId("font-awesome")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Font Awesome")]
    FontAwesome = 0xf2b4,
    
    [IconId("font-awesome-alt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Alternate Font Awesome")]
    AlternateFontAwesome = 0xf35c,
    
    [IconId("font-awesome-flag")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Font Awesome Flag")]
    FontAwesomeFlag = 0xf425,
    
    /// <summary>
    /// The -logo-full id becomes FullLogo in the name because the name follows the Description's
    /// word order, not the id's. Reversing words in the id does not give the name in every case
    /// either.
    /// </summary>
    [IconId("font-awesome-logo-full")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Font Awesome Full Logo")]
    FontAwesomeFullLogo = 0xf4e6,
    
    [IconId("fonticons")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Fonticons")]
    Fonticons = 0xf280,
    
    [IconId("fonticons-fi")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Fonticons Fi")]
    FonticonsFi = 0xf3a2,
    
    [IconId("fort-awesome")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Fort Awesome")]
    FortAwesome = 0xf286,
    
    [IconId("fort-awesome-alt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Alternate Fort Awesome")]
    AlternateFortAwesome = 0xf3a3,
    
    [IconId("forumbee")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Forumbee")]
    Forumbee = 0xf211,
    
    [IconId("foursquare")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Foursquare")]
    Foursquare = 0xf180,
    
    /// <summary>
    /// The Description's inner capitals survive and its lowercase first letter is kept, giving a
    /// camel-case member name unlike most of its neighbours.
    /// </summary>
    [IconId("free-code-camp")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("freeCodeCamp")]
    freeCodeCamp = 0xf2c5,
    
    [IconId("freebsd")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("FreeBSD")]
    FreeBSD = 0xf3a4,
    
    [IconId("fulcrum")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Fulcrum")]
    Fulcrum = 0xf50b,
    
    [IconId("galactic-republic")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Galactic Republic")]
    GalacticRepublic = 0xf50c,
    
    [IconId("galactic-senate")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Galactic Senate")]
    GalacticSenate = 0xf50d,
    
    [IconId("get-pocket")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Get Pocket")]
    GetPocket = 0xf265,
    
    [IconId("gg")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("GG Currency")]
    GGCurrency = 0xf260,
    
    [IconId("gg-circle")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("GG Currency Circle")]
    GGCurrencyCircle = 0xf261,
    
    [IconId("git")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Git")]
    Git = 0xf1d3,
    
    /// <summary>
    /// Unlike the -alt entries that put Alternate first, this one's Description puts Alt after the
    /// base word, so the member name ends in Alt. An -alt id cannot be turned into a member name by
    /// one rule.
    /// </summary>
    [IconId("git-alt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Git Alt")]
    GitAlt = 0xf841,
    
    [IconId("git-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Git Square")]
    GitSquare = 0xf1d2,
    
    [IconId("github")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("GitHub")]
    GitHub = 0xf09b,
    
    /// <summary>
    /// This -alt id does follow the Alternate-prefix form, three entries after one that did not.
    /// Each entry has to be read on its own.
    /// </summary>
    [IconId("github-alt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Alternate GitHub")]
    AlternateGitHub = 0xf113,
    
    [IconId("github-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("GitHub Square")]
    GitHubSquare = 0xf092,
    
    [IconId("gitkraken")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("GitKraken")]
    GitKraken = 0xf3a6,
    
    [IconId("gitlab")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("GitLab")]
    GitLab = 0xf296,
    
    [IconId("gitter")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Gitter")]
    Gitter = 0xf426,
    
    [IconId("glide")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Glide")]
    Glide = 0xf2a5,
    
    [IconId("glide-g")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Glide G")]
    GlideG = 0xf2a6,
    
    [IconId("gofore")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Gofore")]
    Gofore = 0xf3a7,
    
    [IconId("goodreads")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Goodreads")]
    Goodreads = 0xf3a8,
    
    [IconId("goodreads-g")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Goodreads G")]
    GoodreadsG = 0xf3a9,
    
    [IconId("google")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Google Logo")]
    GoogleLogo = 0xf1a0,
    
    [IconId("google-drive")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Google Drive")]
    GoogleDrive = 0xf3aa,
    
    [IconId("google-play")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Google Play")]
    GooglePlay = 0xf3ab,
    
    [IconId("google-plus")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Google Plus")]
    GooglePlus = 0xf2b3,
    
    [IconId("google-plus-g")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Google Plus G")]
    GooglePlusG = 0xf0d5,
    
    [IconId("google-plus-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Google Plus Square")]
    GooglePlusSquare = 0xf0d4,
    
    [IconId("google-wallet")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Google Wallet")]
    GoogleWallet = 0xf1ee,
    
    [IconId("gratipay")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Gratipay (Gittip)")]
    GratipayGittip = 0xf184,
    
    [IconId("grav")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Grav")]
    Grav = 0xf2d6,
    
    [IconId("gripfire")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Gripfire, Inc.")]
    GripfireInc = 0xf3ac,
    
    [IconId("grunt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Grunt")]
    Grunt = 0xf3ad,
    
    [IconId("gulp")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Gulp")]
    Gulp = 0xf3ae,
    
    [IconId("hacker-news")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Hacker News")]
    HackerNews = 0xf1d4,
    
    [IconId("hacker-news-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Hacker News Square")]
    HackerNewsSquare = 0xf3af,
    
    [IconId("hackerrank")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Hackerrank")]
    Hackerrank = 0xf5f7,
    
    [IconId("hips")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Hips")]
    Hips = 0xf452,
    
    [IconId("hire-a-helper")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("HireAHelper")]
    HireAHelper = 0xf3b0,
    
    [IconId("hooli")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Hooli")]
    Hooli = 0xf427,
    
    [IconId("hornbill")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Hornbill")]
    Hornbill = 0xf592,
    
    [IconId("hotjar")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Hotjar")]
    Hotjar = 0xf3b1,
    
    [IconId("houzz")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Houzz")]
    Houzz = 0xf27c,
    
    /// <summary>
    /// The digit joins the preceding letters and Logo is kept, as in the CSS entry, while the id is
    /// the bare html5.
    /// </summary>
    [IconId("html5")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("HTML 5 Logo")]
    HTML5Logo = 0xf13b,
    
    [IconId("hubspot")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("HubSpot")]
    HubSpot = 0xf3b2,
    
    [IconId("ideal")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("iDeal")]
    iDeal = 0xf913,
    
    [IconId("imdb")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("IMDB")]
    IMDB = 0xf2d8,
    
    [IconId("instagram")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Instagram")]
    Instagram = 0xf16d,
    
    [IconId("instagram-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Instagram Square")]
    InstagramSquare = 0xf955,
    
    [IconId("intercom")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Intercom")]
    Intercom = 0xf7af,
    
    /// <summary>
    /// The hyphen in the Description is dropped and the second part keeps its lowercase start, so
    /// the member name shows no word boundary where the id has its hyphen.
    /// </summary>
    [IconId("internet-explorer")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Internet-explorer")]
    Internetexplorer = 0xf26b,
    
    [IconId("invision")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("InVision")]
    InVision = 0xf7b0,
    
    [IconId("ioxhost")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("ioxhost")]
    ioxhost = 0xf208,
    
    /// <summary>
    /// The Description is lowercase throughout and its period is dropped, giving a joined lowercase
    /// name, while the id puts a hyphen where the period was.
    /// </summary>
    [IconId("itch-io")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("itch.io")]
    itchio = 0xf83a,
    
    [IconId("itunes")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("iTunes")]
    iTunes = 0xf3b4,
    
    [IconId("itunes-note")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Itunes Note")]
    ItunesNote = 0xf3b5,
    
    [IconId("java")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Java")]
    Java = 0xf4e4,
    
    [IconId("jedi-order")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Jedi Order")]
    JediOrder = 0xf50e,
    
    [IconId("jenkins")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Jenkis")]
    Jenkis = 0xf3b6,
    
    [IconId("jira")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Jira")]
    Jira = 0xf7b1,
    
    [IconId("joget")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Joget")]
    Joget = 0xf3b7,
    
    [IconId("joomla")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Joomla Logo")]
    JoomlaLogo = 0xf1aa,
    
    /// <summary>
    /// The abbreviation in brackets joins the name, so JavaScriptJS holds the letters JS twice. The
    /// id is only "js", which is also how another id a few entries down begins, so prefix matching
    /// on ids catches unrelated entries.
    /// </summary>
    [IconId("js")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("JavaScript (JS)")]
    JavaScriptJS = 0xf3b8,
    
    [IconId("js-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("JavaScript (JS) Square")]
    JavaScriptJSSquare = 0xf3b9,
    
    [IconId("jsfiddle")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("jsFiddle")]
    jsFiddle = 0xf1cc,
    
    [IconId("kaggle")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Kaggle")]
    Kaggle = 0xf5fa,
    
    [IconId("keybase")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Keybase")]
    Keybase = 0xf4f5,
    
    /// <summary>
    /// The key glyph (code point of the solid set) that the sign-in scheme icons use for API keys.
    /// </summary>
    [IconId("key")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Key")]
    Key = 0xf084,
    
    /// <summary>
    /// Key, just above, is the one entry in this stretch out of id order, since "key" sorts before
    /// "keybase". Its value, 0xf084, is among the lowest in the enum, while this entry's 0xf3ba is
    /// in the middle of the range.
    /// </summary>
    [IconId("keycdn")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("KeyCDN")]
    KeyCDN = 0xf3ba,
    
    [IconId("kickstarter")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Kickstarter")]
    Kickstarter = 0xf3bb,
    
    [IconId("kickstarter-k")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Kickstarter K")]
    KickstarterK = 0xf3bc,
    
    [IconId("korvue")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("KORVUE")]
    KORVUE = 0xf42f,
    
    [IconId("laravel")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Laravel")]
    Laravel = 0xf3bd,
    
    [IconId("lastfm")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("last.fm")]
    lastfm = 0xf202,
    
    /// <summary>
    /// The Square suffix joins a name that starts in lowercase, so the name mixes a lowercase start
    /// with a capital S. The suffix is capitalised no matter how the base word is written.
    /// </summary>
    [IconId("lastfm-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("last.fm Square")]
    lastfmSquare = 0xf203,
    
    [IconId("leanpub")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Leanpub")]
    Leanpub = 0xf212,
    
    [IconId("less")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Less")]
    Less = 0xf41d,
    
    [IconId("line")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Line")]
    Line = 0xf3c0,
    
    [IconId("linkedin")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("LinkedIn")]
    LinkedIn = 0xf08c,
    
    /// <summary>
    /// A two-letter id suffix is treated like the single letters: first letter upper-cased and
    /// appended, so the name ends in In.
    /// </summary>
    [IconId("linkedin-in")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("LinkedIn In")]
    LinkedInIn = 0xf0e1,
    
    [IconId("linode")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Linode")]
    Linode = 0xf2b8,
    
    [IconId("linux")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Linux")]
    Linux = 0xf17c,
    
    [IconId("lyft")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("lyft")]
    lyft = 0xf3c3,
    
    [IconId("magento")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Magento")]
    Magento = 0xf3c4,
    
    [IconId("mailchimp")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Mailchimp")]
    Mailchimp = 0xf59e,
    
    [IconId("mandalorian")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Mandalorian")]
    Mandalorian = 0xf50f,
    
    [IconId("markdown")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Markdown")]
    Markdown = 0xf60f,
    
    [IconId("mastodon")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Mastodon")]
    Mastodon = 0xf4f6,
    
    [IconId("maxcdn")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("MaxCDN")]
    MaxCDN = 0xf136,
    
    /// <summary>
    /// Short words inside the Description keep their lowercase, so the name contains a lowercase
    /// "for". The three-letter id shares only the initials of the name.
    /// </summary>
    [IconId("mdb")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Material Design for Bootstrap")]
    MaterialDesignforBootstrap = 0xf8ca,
    
    [IconId("medapps")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("MedApps")]
    MedApps = 0xf3c6,
    
    [IconId("medium")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Medium")]
    Medium = 0xf23a,
    
    [IconId("medium-m")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Medium M")]
    MediumM = 0xf3c7,
    
    /// <summary>
    /// The member name comes from the Description, an abbreviation whose letters differ from the
    /// id's, so neither the id nor the name contains the other.
    /// </summary>
    [IconId("medrt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("MRT")]
    MRT = 0xf3c8,
    
    [IconId("meetup")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Meetup")]
    Meetup = 0xf2e0,
    
    [IconId("megaport")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Megaport")]
    Megaport = 0xf5a3,
    
    [IconId("mendeley")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Mendeley")]
    Mendeley = 0xf7b3,
    
    [IconId("microblog")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Micro.blog")]
    Microblog = 0xf91a,
    
    [IconId("microsoft")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Microsoft")]
    Microsoft = 0xf3ca,
    
    [IconId("mix")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Mix")]
    Mix = 0xf3cb,
    
    [IconId("mixcloud")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Mixcloud")]
    Mixcloud = 0xf289,
    
    [IconId("mixer")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Mixer")]
    Mixer = 0xf956,
    
    [IconId("mizuni")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Mizuni")]
    Mizuni = 0xf3cc,
    
    [IconId("modx")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("MODX")]
    MODX = 0xf285,
    
    [IconId("monero")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Monero")]
    Monero = 0xf3d0,
    
    [IconId("napster")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Napster")]
    Napster = 0xf3d2,
    
    [IconId("neos")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Neos")]
    Neos = 0xf612,
    
    [IconId("nimblr")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Nimblr")]
    Nimblr = 0xf5a8,
    
    /// <summary>
    /// The id "node" maps to a name ending in js because the name follows the Description's
    /// "Node.js". The next entry, id node-js, adds a second JS. The id suffix and the name suffix
    /// are therefore out of step by one entry.
    /// </summary>
    [IconId("node")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Node.js")]
    Nodejs = 0xf419,
    
    [IconId("node-js")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Node.js JS")]
    NodejsJS = 0xf3d3,
    
    /// <summary>
    /// An all-lowercase Description gives an all-lowercase name identical to the id. This is one of
    /// the few entries where the name, the id and the Description all match.
    /// </summary>
    [IconId("npm")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("npm")]
    npm = 0xf3d4,
    
    [IconId("ns8")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("NS8")]
    NS8 = 0xf3d5,
    
    [IconId("nutritionix")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Nutritionix")]
    Nutritionix = 0xf3d6,
    
    [IconId("odnoklassniki")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Odnoklassniki")]
    Odnoklassniki = 0xf263,
    
    [IconId("odnoklassniki-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Odnoklassniki Square")]
    OdnoklassnikiSquare = 0xf264,
    
    [IconId("old-republic")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Old Republic")]
    OldRepublic = 0xf510,
    
    [IconId("opencart")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("OpenCart")]
    OpenCart = 0xf23d,
    
    [IconId("openid")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("OpenID")]
    OpenID = 0xf19b,
    
    [IconId("opera")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Opera")]
    Opera = 0xf26a,
    
    [IconId("optin-monster")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Optin Monster")]
    OptinMonster = 0xf23c,
    
    [IconId("orcid")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("ORCID")]
    ORCID = 0xf8d2,
    
    /// <summary>
    /// A three-letter id expands into the Description's full words in the name, so neither the name
    /// nor the id gives a clue to the other.
    /// </summary>
    [IconId("osi")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Open Source Initiative")]
    OpenSourceInitiative = 0xf41a,
    
    /// <summary>
    /// The Description starts with a lowercase word ending in a digit. The name keeps both, which
    /// is legal because the digit does not come first.
    /// </summary>
    [IconId("page4")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("page4 Corporation")]
    page4Corporation = 0xf3d7,
    
    [IconId("pagelines")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pagelines")]
    Pagelines = 0xf18c,
    
    [IconId("palfed")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Palfed")]
    Palfed = 0xf3d8,
    
    [IconId("patreon")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Patreon")]
    Patreon = 0xf3d9,
    
    [IconId("paypal")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Paypal")]
    Paypal = 0xf1ed,
    
    [IconId("penny-arcade")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Penny Arcade")]
    PennyArcade = 0xf704,
    
    [IconId("periscope")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Periscope")]
    Periscope = 0xf3da,
    
    [IconId("phabricator")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Phabricator")]
    Phabricator = 0xf3db,
    
    [IconId("phoenix-framework")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Phoenix Framework")]
    PhoenixFramework = 0xf3dc,
    
    [IconId("phoenix-squadron")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Phoenix Squadron")]
    PhoenixSquadron = 0xf511,
    
    [IconId("php")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("PHP")]
    PHP = 0xf457,
    
    /// <summary>
    /// Heads a family whose later Descriptions carry a bracketed (Old) marker, which in each name
    /// becomes a trailing Old after any Logo word. The -alt entry also gains the Alternate prefix,
    /// so two rules stack in one name.
    /// </summary>
    [IconId("pied-piper")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pied Piper Logo")]
    PiedPiperLogo = 0xf2ae,
    
    [IconId("pied-piper-alt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Alternate Pied Piper Logo (Old)")]
    AlternatePiedPiperLogoOld = 0xf1a8,
    
    [IconId("pied-piper-hat")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pied Piper Hat (Old)")]
    PiedPiperHatOld = 0xf4e5,
    
    [IconId("pied-piper-pp")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pied Piper PP Logo (Old)")]
    PiedPiperPPLogoOld = 0xf1a7,
    
    [IconId("pied-piper-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pied Piper Square Logo (Old)")]
    PiedPiperSquareLogoOld = 0xf91e,
    
    [IconId("pinterest")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pinterest")]
    Pinterest = 0xf0d2,
    
    [IconId("pinterest-p")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pinterest P")]
    PinterestP = 0xf231,
    
    [IconId("pinterest-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pinterest Square")]
    PinterestSquare = 0xf0d3,
    
    [IconId("playstation")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("PlayStation")]
    PlayStation = 0xf3df,
    
    [IconId("product-hunt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Product Hunt")]
    ProductHunt = 0xf288,
    
    [IconId("pushed")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Pushed")]
    Pushed = 0xf3e1,
    
    [IconId("python")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Python")]
    Python = 0xf3e2,
    
    [IconId("qq")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("QQ")]
    QQ = 0xf1d6,
    
    [IconId("quinscape")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("QuinScape")]
    QuinScape = 0xf459,
    
    [IconId("quora")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Quora")]
    Quora = 0xf2c4,
    
    [IconId("r-project")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("R Project")]
    RProject = 0xf4f7,
    
    [IconId("raspberry-pi")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Raspberry Pi")]
    RaspberryPi = 0xf7bb,
    
    [IconId("ravelry")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Ravelry")]
    Ravelry = 0xf2d9,
    
    [IconId("react")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("React")]
    React = 0xf41b,
    
    [IconId("reacteurope")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("ReactEurope")]
    ReactEurope = 0xf75d,
    
    [IconId("readme")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("ReadMe")]
    ReadMe = 0xf4d5,
    
    [IconId("rebel")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Rebel Alliance")]
    RebelAlliance = 0xf1d0,
    
    /// <summary>
    /// A two-word lowercase Description collapses into a fully lowercase name with no word
    /// boundary.
    /// </summary>
    [IconId("red-river")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("red river")]
    redriver = 0xf3e3,
    
    /// <summary>
    /// The lowercase first word and the Logo suffix both carry over, so this family's names start
    /// with a lowercase letter while the family just below starts with a capital.
    /// </summary>
    [IconId("reddit")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("reddit Logo")]
    redditLogo = 0xf1a1,
    
    [IconId("reddit-alien")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("reddit Alien")]
    redditAlien = 0xf281,
    
    [IconId("reddit-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("reddit Square")]
    redditSquare = 0xf1a2,
    
    [IconId("redhat")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Redhat")]
    Redhat = 0xf7bc,
    
    [IconId("renren")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Renren")]
    Renren = 0xf18b,
    
    [IconId("replyd")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("replyd")]
    replyd = 0xf3e6,
    
    [IconId("researchgate")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Researchgate")]
    Researchgate = 0xf4f8,
    
    [IconId("resolving")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Resolving")]
    Resolving = 0xf3e7,
    
    /// <summary>
    /// The Description's period is dropped and the part after it joined on, so the name is longer
    /// than the three-letter id it belongs to.
    /// </summary>
    [IconId("rev")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Rev.io")]
    Revio = 0xf5b2,
    
    [IconId("rocketchat")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Rocket.Chat")]
    RocketChat = 0xf3e8,
    
    [IconId("rockrms")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Rockrms")]
    Rockrms = 0xf3e9,
    
    [IconId("safari")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Safari")]
    Safari = 0xf267,
    
    [IconId("salesforce")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Salesforce")]
    Salesforce = 0xf83b,
    
    [IconId("sass")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Sass")]
    Sass = 0xf41e,
    
    [IconId("schlix")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("SCHLIX")]
    SCHLIX = 0xf3ea,
    
    [IconId("scribd")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Scribd")]
    Scribd = 0xf28a,
    
    [IconId("searchengin")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Searchengin")]
    Searchengin = 0xf3eb,
    
    [IconId("sellcast")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Sellcast")]
    Sellcast = 0xf2da,
    
    [IconId("sellsy")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Sellsy")]
    Sellsy = 0xf213,
    
    [IconId("servicestack")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Servicestack")]
    Servicestack = 0xf3ec,
    
    [IconId("shirtsinbulk")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Shirts in Bulk")]
    ShirtsinBulk = 0xf214,
    
    [IconId("shopify")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Shopify")]
    Shopify = 0xf957,
    
    [IconId("shopware")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Shopware")]
    Shopware = 0xf5b5,
    
    [IconId("simplybuilt")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("SimplyBuilt")]
    SimplyBuilt = 0xf215,
    
    [IconId("sistrix")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("SISTRIX")]
    SISTRIX = 0xf3ee,
    
    [IconId("sith")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Sith")]
    Sith = 0xf512,
    
    [IconId("sketch")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Sketch")]
    Sketch = 0xf7c6,
    
    [IconId("skyatlas")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("skyatlas")]
    skyatlas = 0xf216,
    
    [IconId("skype")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Skype")]
    Skype = 0xf17e,
    
    [IconId("slack")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Slack Logo")]
    SlackLogo = 0xf198,
    
    /// <summary>
    /// The id's short suffix is written out as a full word in the Description and the name, another
    /// case where the id does not predict the name.
    /// </summary>
    [IconId("slack-hash")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Slack Hashtag")]
    SlackHashtag = 0xf3ef,
    
    [IconId("slideshare")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Slideshare")]
    Slideshare = 0xf1e7,
    
    [IconId("snapchat")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Snapchat")]
    Snapchat = 0xf2ab,
    
    [IconId("snapchat-ghost")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Snapchat Ghost")]
    SnapchatGhost = 0xf2ac,
    
    [IconId("snapchat-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Snapchat Square")]
    SnapchatSquare = 0xf2ad,
    
    [IconId("soundcloud")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("SoundCloud")]
    SoundCloud = 0xf1be,
    
    [IconId("sourcetree")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Sourcetree")]
    Sourcetree = 0xf7d3,
    
    [IconId("speakap")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Speakap")]
    Speakap = 0xf3f3,
    
    [IconId("speaker-deck")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Speaker Deck")]
    SpeakerDeck = 0xf83c,
    
    [IconId("spotify")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Spotify")]
    Spotify = 0xf1bc,
    
    [IconId("squarespace")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Squarespace")]
    Squarespace = 0xf5be,
    
    [IconId("stack-exchange")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Stack Exchange")]
    StackExchange = 0xf18d,
    
    [IconId("stack-overflow")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Stack Overflow")]
    StackOverflow = 0xf16c,
    
    [IconId("stackpath")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Stackpath")]
    Stackpath = 0xf842,
    
    [IconId("staylinked")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("StayLinked")]
    StayLinked = 0xf3f5,
    
    [IconId("steam")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Steam")]
    Steam = 0xf1b6,
    
    [IconId("steam-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Steam Square")]
    SteamSquare = 0xf1b7,
    
    /// <summary>
    /// Three entries share this id stem with the values 0xf1b6, 0xf1b7 and 0xf3f6. The first two
    /// are adjacent and the third is not, so variants cannot be found by stepping through values.
    /// </summary>
    [IconId("steam-symbol")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Steam Symbol")]
    SteamSymbol = 0xf3f6,
    
    [IconId("sticker-mule")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Sticker Mule")]
    StickerMule = 0xf3f7,
    
    [IconId("strava")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Strava")]
    Strava = 0xf428,
    
    [IconId("stripe")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Stripe")]
    Stripe = 0xf429,
    
    [IconId("stripe-s")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Stripe S")]
    StripeS = 0xf42a,
    
    [IconId("studiovinari")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Studio Vinari")]
    StudioVinari = 0xf3f8,
    
    [IconId("stumbleupon")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("StumbleUpon Logo")]
    StumbleUponLogo = 0xf1a4,
    
    [IconId("stumbleupon-circle")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("StumbleUpon Circle")]
    StumbleUponCircle = 0xf1a3,
    
    [IconId("superpowers")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Superpowers")]
    Superpowers = 0xf2dd,
    
    [IconId("supple")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Supple")]
    Supple = 0xf3f9,
    
    [IconId("suse")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Suse")]
    Suse = 0xf7d6,
    
    [IconId("swift")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Swift")]
    Swift = 0xf8e1,
    
    [IconId("symfony")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Symfony")]
    Symfony = 0xf83d,
    
    [IconId("teamspeak")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("TeamSpeak")]
    TeamSpeak = 0xf4f9,
    
    [IconId("telegram")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Telegram")]
    Telegram = 0xf2c6,
    
    [IconId("telegram-plane")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Telegram Plane")]
    TelegramPlane = 0xf3fe,
    
    [IconId("tencent-weibo")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Tencent Weibo")]
    TencentWeibo = 0xf1d5,
    
    [IconId("the-red-yeti")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("The Red Yeti")]
    TheRedYeti = 0xf69d,
    
    [IconId("themeco")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Themeco")]
    Themeco = 0xf5c6,
    
    [IconId("themeisle")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("ThemeIsle")]
    ThemeIsle = 0xf2b2,
    
    [IconId("think-peaks")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Think Peaks")]
    ThinkPeaks = 0xf731,
    
    [IconId("trade-federation")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Trade Federation")]
    TradeFederation = 0xf513,
    
    [IconId("trello")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Trello")]
    Trello = 0xf181,
    
    [IconId("tripadvisor")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("TripAdvisor")]
    TripAdvisor = 0xf262,
    
    [IconId("tumblr")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Tumblr")]
    Tumblr = 0xf173,
    
    [IconId("tumblr-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Tumblr Square")]
    TumblrSquare = 0xf174,
    
    [IconId("twitch")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Twitch")]
    Twitch = 0xf1e8,
    
    [IconId("twitter")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Twitter")]
    Twitter = 0xf099,
    
    /// <summary>
    /// This square variant is 0xf081, the lowest value in the enum besides None, while the plain
    /// entry just above is 0xf099. The two sit 24 apart although they are neighbours in the file.
    /// </summary>
    [IconId("twitter-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Twitter Square")]
    TwitterSquare = 0xf081,
    
    [IconId("typo3")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Typo3")]
    Typo3 = 0xf42b,
    
    [IconId("uber")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Uber")]
    Uber = 0xf402,
    
    [IconId("ubuntu")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Ubuntu")]
    Ubuntu = 0xf7df,
    
    [IconId("uikit")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("UIkit")]
    UIkit = 0xf403,
    
    [IconId("umbraco")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Umbraco")]
    Umbraco = 0xf8e8,
    
    [IconId("uniregistry")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Uniregistry")]
    Uniregistry = 0xf404,
    
    /// <summary>
    /// The Description adds a word the id lacks, and the space before "3D" closes up, so the name
    /// ends in 3D.
    /// </summary>
    [IconId("unity")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Unity 3D")]
    Unity3D = 0xf949,
    
    [IconId("untappd")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Untappd")]
    Untappd = 0xf405,
    
    [IconId("ups")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("UPS")]
    UPS = 0xf7e0,
    
    [IconId("usb")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("USB")]
    USB = 0xf287,
    
    [IconId("usps")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("United States Postal Service")]
    UnitedStatesPostalService = 0xf7e1,
    
    /// <summary>
    /// The Description's hyphen is dropped, so the name starts with a lowercase prefix that runs
    /// straight into a capitalised word.
    /// </summary>
    [IconId("ussunnah")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("us-Sunnah Foundation")]
    usSunnahFoundation = 0xf407,
    
    [IconId("vaadin")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Vaadin")]
    Vaadin = 0xf408,
    
    [IconId("viacoin")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Viacoin")]
    Viacoin = 0xf237,
    
    [IconId("viadeo")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Video")]
    Video = 0xf2a9,
    
    [IconId("viadeo-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Video Square")]
    VideoSquare = 0xf2aa,
    
    [IconId("viber")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Viber")]
    Viber = 0xf409,
    
    [IconId("vimeo")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Vimeo")]
    Vimeo = 0xf40a,
    
    [IconId("vimeo-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Vimeo Square")]
    VimeoSquare = 0xf194,
    
    /// <summary>
    /// This entry's Description is the same text as the plain entry two members above, like the
    /// earlier pair at 0xf293 and 0xf294. Anything keyed on Description alone collides here.
    /// </summary>
    [IconId("vimeo-v")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Vimeo")]
    VimeoV = 0xf27d,
    
    [IconId("vine")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Vine")]
    Vine = 0xf1ca,
    
    [IconId("vk")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("VK")]
    VK = 0xf189,
    
    [IconId("vnv")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("VNV")]
    VNV = 0xf40b,
    
    [IconId("vuejs")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Vue.js")]
    Vuejs = 0xf41f,
    
    [IconId("waze")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Waze")]
    Waze = 0xf83f,
    
    [IconId("weebly")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Weebly")]
    Weebly = 0xf5cc,
    
    [IconId("weibo")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Weibo")]
    Weibo = 0xf18a,
    
    /// <summary>
    /// The alternate name in brackets is appended without brackets, so the member name carries both
    /// names while the id holds only the first.
    /// </summary>
    [IconId("weixin")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Weixin (WeChat)")]
    WeixinWeChat = 0xf1d7,
    
    /// <summary>
    /// The Description's apostrophe is dropped and its space closed up, so the name reads as one
    /// word while the id has neither mark.
    /// </summary>
    [IconId("whatsapp")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("What's App")]
    WhatsApp = 0xf232,
    
    [IconId("whatsapp-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("What's App Square")]
    WhatsAppSquare = 0xf40c,
    
    [IconId("whmcs")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("WHMCS")]
    WHMCS = 0xf40d,
    
    [IconId("wikipedia-w")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Wikipedia W")]
    WikipediaW = 0xf266,
    
    [IconId("windows")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Windows")]
    Windows = 0xf17a,
    
    [IconId("wix")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Wix")]
    Wix = 0xf5cf,
    
    /// <summary>
    /// Lowercase connecting words in the Description stay lowercase in the name, so only the first
    /// and last words start with capitals.
    /// </summary>
    [IconId("wizards-of-the-coast")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Wizards of the Coast")]
    WizardsoftheCoast = 0xf730,
    
    [IconId("wolf-pack-battalion")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Wolf Pack Battalion")]
    WolfPackBattalion = 0xf514,
    
    [IconId("wordpress")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("WordPress Logo")]
    WordPressLogo = 0xf19a,
    
    /// <summary>
    /// Casing is taken from each entry's own Description. The previous entry's name capitalises an
    /// inner letter that this one leaves lowercase, so the two related names differ in case as well
    /// as in suffix.
    /// </summary>
    [IconId("wordpress-simple")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Wordpress Simple")]
    WordpressSimple = 0xf411,
    
    [IconId("wpbeginner")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("WPBeginner")]
    WPBeginner = 0xf297,
    
    [IconId("wpexplorer")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("WPExplorer")]
    WPExplorer = 0xf2de,
    
    [IconId("wpforms")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("WPForms")]
    WPForms = 0xf298,
    
    [IconId("wpressr")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("wpressr")]
    wpressr = 0xf3e4,
    
    [IconId("xbox")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Xbox")]
    Xbox = 0xf412,
    
    [IconId("xing")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Xing")]
    Xing = 0xf168,
    
    [IconId("xing-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Xing Square")]
    XingSquare = 0xf169,
    
    /// <summary>
    /// The id's single-letter first part and its hyphen become a capital letter joined directly to
    /// the next word in the name.
    /// </summary>
    [IconId("y-combinator")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Y Combinator")]
    YCombinator = 0xf23b,
    
    [IconId("yahoo")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Yahoo Logo")]
    YahooLogo = 0xf19e,
    
    [IconId("yammer")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Yammer")]
    Yammer = 0xf840,
    
    [IconId("yandex")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Yandex")]
    Yandex = 0xf413,
    
    [IconId("yandex-international")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Yandex International")]
    YandexInternational = 0xf414,
    
    [IconId("yarn")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Yarn")]
    Yarn = 0xf7e3,
    
    [IconId("yelp")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Yelp")]
    Yelp = 0xf1e9,
    
    [IconId("yoast")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Yoast")]
    Yoast = 0xf2b1,
    
    [IconId("youtube")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("YouTube")]
    YouTube = 0xf167,
    
    [IconId("youtube-square")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("YouTube Square")]
    YouTubeSquare = 0xf431,
    
    /// <summary>
    /// The last member has no trailing comma, though C# allows one, so adding an entry after it
    /// means putting a comma here first. 0xf63f is not the largest value in the enum, so the end of
    /// the file is not where the maximum is.
    /// </summary>
    [IconId("zhihu")]
    [IconCategory("Font Awesome 5 Brands")]
    [Description("Zhihu")]
    Zhihu = 0xf63f
}
