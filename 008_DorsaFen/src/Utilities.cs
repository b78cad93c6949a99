/*
 * Static and extension helpers used across the program. They parse delimited text into ints or
 * enum values, turn enums into check-box option lists and fold checked options back into flag
 * values, copy objects by reflection or through JSON and XML round trips, slice and clean strings,
 * compute calendar boundaries, rank strings by fuzzy similarity, and run tasks without waiting
 * while reporting through callbacks. Most helpers stand alone, but many call each other: text
 * cleaning and template filling go through StrReplaceAll, and every best-option search goes
 * through CalculateDistanceDictionary. The only shared state is a few public static settings
 * (StackExclution, MaxIterationSafetyCheck, the Jaro-Winkler tuning values, _AllowedCharsDefault),
 * the compiled urlregex and a Random created on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DorsaFen;

/// <summary>
/// Every member is static, so callers write Utilities.X, or use the this-parameter methods as
/// extension methods on the target type.
/// </summary>
public static class Utilities
{


        /// <summary>
        /// Splits on comma, semicolon, tab or pipe and drops empty pieces, so "1,,2|3" gives [1, 2,
        /// 3]. Null or empty input gives null rather than an empty list, and a piece that is not an
        /// integer makes int.Parse throw.
        /// </summary>
        public static List<int> ConvertToInts(string csv)
        {
            if (string.IsNullOrEmpty(csv)) return null;
            return csv.Split(new char[] { ',', ';', '\t', '|' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
        }

        /// <summary>
        /// Uses the same separators as ConvertToInts, but each piece is parsed by case-sensitive
        /// Enum.Parse as a member name. Numeric text is also accepted, and an unknown name throws.
        /// There is no null check, so a null csv throws at Split.
        /// </summary>
        public static List<T> ConvertNamesToEnums<T>(string csv) where T : Enum
        {
            return csv.Split(new char[] { ',', ';', '\t', '|' }, StringSplitOptions.RemoveEmptyEntries).ToList().ConvertAll(text => (T)Enum.Parse(typeof(T), text)).ToList();
        }

        /// <summary>
        /// Goes through ConvertToInts, so null or empty text returns null, and the numbers are then
        /// mapped by the int overload below.
        /// </summary>
        public static List<T> ConvertToEnums<T>(string csv) where T : Enum
        {
            return ConvertToEnums<T>(ConvertToInts(csv));
        }

        /// <summary>
        /// Enum.ToObject does not check that a value is a declared member, so 99 becomes an
        /// undefined T instead of raising an error. A null sequence gives null.
        /// </summary>
        public static List<T> ConvertToEnums<T>(IEnumerable<int> values) where T : Enum
        {
            if (values == null) return null;
            Type enumtype = typeof(T);
            return values.Select(r => (T)Enum.ToObject(enumtype, r)).ToList();
        }

        /// <summary>
        /// Nullable variant: null entries are dropped rather than mapped, so [1, null, 2] gives two
        /// values.
        /// </summary>
        public static List<T> ConvertToEnums<T>(IEnumerable<int?> values) where T : Enum
        {
            if (values == null) return null;
            Type enumtype = typeof(T);
            return values?.Where(v => v != null).Select(r => (T)Enum.ToObject(enumtype, r.Value)).ToList();
        }

        /// <summary>
        /// T has no Enum constraint, so a non-enum T compiles but Enum.GetValues throws
        /// ArgumentException at runtime. Members come back in the order Enum.GetValues returns
        /// them.
        /// </summary>
        public static List<T> GetEnumValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>().ToList();
        }

        /// <summary>
        /// Resolves an enum type from its name and lists the member names. Type.GetType runs
        /// case-insensitively and without throwing. When it fails, the leading dotted segment is
        /// stripped and the lookup retried, so "A.B.Color" tries "A.B.Color", then "B.Color", then
        /// "Color". The loop ends on an empty name, on success, or when no dot is left, so an
        /// unresolved name gives an empty list, not null.
        /// </summary>
        public static List<string> GetEnumValues(this string typename)
        {
            var names = new List<string>();
            Type type = null;
            while (true)
            {
                if (string.IsNullOrEmpty(typename)) break;
                type = Type.GetType(typename, false, true);
                if (type != null || typename.IndexOf('.') == -1)
                    break;

                typename = typename.Substring(typename.IndexOf('.') + 1);
            }


            // Only a resolved type is enumerated. A type that resolves but is not an enum makes
            // Enum.GetValues throw.
            if (type != null)
            {


                foreach (var value in Enum.GetValues(type))
                {
                    names.Add($"{value}");
                }
            }

            return names;
        }

        /// <summary>
        /// Serialises member names, not numbers, as a JSON array of strings, for example
        /// ["Red","Green"].
        /// </summary>
        public static string GetEnumValuesJson<T>()
        {
            var names = GetEnumValues<T>().Select(e => $"{e}").ToList();

            return System.Text.Json.JsonSerializer.Serialize(names);
        }


        /// <summary>
        /// Wraps every declared member of T in a KeyValueCheckPair whose text is the member name.
        /// The extra Cast&lt;T&gt; leaves the list as it is.
        /// </summary>
        public static List<KeyValueCheckPair<T, string>> GetEnumKeyValues<T>() where T : Enum
        {
            return GetEnumKeyValues(GetEnumValues<T>().Cast<T>().ToList());
        }

        /// <summary>
        /// Each pair's display text is the enum's ToString, so an undefined value shows as its
        /// number and a flag combination shows as comma-joined names.
        /// </summary>
        public static List<KeyValueCheckPair<T, string>> GetEnumKeyValues<T>(this List<T> values) where T : Enum
        {
            return values.ConvertAll(e => new KeyValueCheckPair<T, string>(e, $"{e}"));
        }

        /// <summary>
        /// Writes numeric values, not names: members with values 1 and 4 give "1,4".
        /// Convert.ToInt32 throws OverflowException for a value outside int range, and a null list
        /// throws.
        /// </summary>
        public static string EnumsToCSV<T>(List<T> values, string seperator = ",") where T : Enum
        {
            return string.Join(seperator, values.ConvertAll(v => Convert.ToInt32(v)));
        }

        /// <summary>
        /// Null entries are skipped. Unlike the non-nullable overload, a null, empty or all-null
        /// list returns null instead of an empty string.
        /// </summary>
        public static string EnumsToCSV<T>(List<T?> values, string seperator = ",") where T : struct, Enum
        {
            var list = values?.Where(v => v != null).Select(v => v.Value).ToList();
            if (list == null || list.Count == 0) return null;
            return string.Join(seperator, list.ConvertAll(v => Convert.ToInt32(v)));
        }
        /// <summary>
        /// Forwards the params array to the List overload with the default comma separator.
        /// </summary>
        public static string EnumsToCSV<T>(params T[] values) where T : Enum
        {
            return EnumsToCSV(values.ToList());
        }

        /// <summary>
        /// Nullable params form: forwards to the nullable List overload, so null arguments are
        /// skipped there.
        /// </summary>
        public static string EnumsToCSV<T>(params T?[] values) where T : struct, Enum
        {
            return EnumsToCSV(values.ToList());
        }


        /// <summary>
        /// Same join as EnumsToCSV but with member names, for example "Red,Blue". An undefined
        /// value appears as its number.
        /// </summary>
        public static string EnumsToCSVNames<T>(List<T> values, string seperator = ",") where T : Enum
        {
            return string.Join(seperator, values.ConvertAll(v => $"{v}"));
        }

        /// <summary>
        /// Forwards the params array to the List overload with the default comma separator.
        /// </summary>
        public static string EnumsToCSVNames<T>(params T[] values) where T : Enum
        {
            return EnumsToCSVNames(values.ToList());
        }

        /// <summary>
        /// Numeric values of every declared member of T, in Enum.GetValues order; a value outside
        /// int range throws.
        /// </summary>
        public static List<int> EnumsToInts<T>() where T : Enum
        {
            return GetEnumValues<T>().ConvertAll(e => Convert.ToInt32(e));
        }

        /// <summary>
        /// Extension form over any sequence. The sequence is materialised once with ToList before
        /// conversion.
        /// </summary>
        public static List<int> EnumsToInts<T>(this IEnumerable<T> values) where T : Enum
        {
            return values.ToList().ConvertAll(e => Convert.ToInt32(e));
        }


        /// <summary>
        /// Lists each declared member that HasFlag reports as set in value. A zero-valued member
        /// always matches, because HasFlag(0) is true for any value. A composite member matches
        /// once all its bits are set. So value 3 with members None=0, A=1, B=2, AB=3 gives "None,
        /// A, B, AB".
        /// </summary>
        public static string EnumsFlagsToCSVNames<T>(T value, string seperator = ", ") where T : Enum
        {

            var sb = new System.Text.StringBuilder();
            foreach (var val in GetEnumValues<T>())
            {
                if (val != null)
                    if (value.HasFlag(val))
                    {
                        if (sb.Length > 0) sb.Append(seperator);
                        sb.Append($"{val}");
                    }
            }


            return sb.ToString();
        }

        /// <summary>
        /// Selects members the same way as EnumsFlagsToCSVNames but appends their numeric values,
        /// so the example there gives "0, 1, 2, 3".
        /// </summary>
        public static string EnumsFlagsToCSVValues<T>(T value, string seperator = ", ") where T : Enum
        {

            var sb = new System.Text.StringBuilder();
            foreach (var val in GetEnumValues<T>())
            {
                if (val != null)
                    if (value.HasFlag(val))
                    {
                        if (sb.Length > 0) sb.Append(seperator);

                        int n = Convert.ToInt32(val);
                        sb.Append($"{n}");
                    }
            }


            return sb.ToString();
        }

        /// <summary>
        /// Finds the option that wraps a given key. Values is scanned in order and the first
        /// IKeyValueCheck item whose MatchKey accepts key is returned. Items of other types are
        /// skipped, and null comes back when either argument is null or nothing matches.
        /// EnumConvertBack reverses this mapping.
        /// </summary>
        public static object EnumConvertToPair(object key, System.Collections.IList Values)
        {
            if (Values == null) return null;
            if (key == null) return null;
            foreach (var value in Values)
            {
                if (value is IKeyValueCheck match)
                {
                    if (match.MatchKey(key))
                        return match;
                }
            }
            return null;
        }

        // Convert the selected Item to the Enum Value
        public static object? EnumConvertBack(object value)
        {
            if (value == null) return null;
            if (value is IKeyValueCheck match)
            {
                return match.GetKey();
            }
            // Anything that is not an IKeyValueCheck, including a bare enum value, gives null
            // rather than being passed through.
            return null;
        }

        /// <summary>
        /// Keys of the checked options, in list order. A null options list throws.
        /// </summary>
        public static List<T> GetCheckedKeys<T>(List<KeyValueCheckPair<T, string>> options) where T : Enum
        {
            return options.Where(s => s.Checked).Select(s => s.Key).ToList();
        }
        public static List<KeyValueCheckPair<T, string>> GetChecked<T>(List<KeyValueCheckPair<T, string>> options) where T : Enum
        {
            return options.Where(s => s.Checked).ToList();
        }
        /// <summary>
        /// Unchecks every pair in place; the list itself is not changed.
        /// </summary>
        public static void ClearChecked<T>(List<KeyValueCheckPair<T, string>> options) where T : Enum
        {
            options.ForEach(d => d.Checked = false);
        }
        /// <summary>
        /// ORs the integer values of all checked keys into one flags value, so checked keys 1 and 4
        /// give 5. With nothing checked the result is the zero value of T, whether or not T
        /// declares a member for it.
        /// </summary>
        public static T GetCheckedFlag<T>(List<KeyValueCheckPair<T, string>> options) where T : Enum
        {
            int v = 0;
            foreach (var o in GetChecked(options))
            {
                v |= Convert.ToInt32(o.Key);
            }
            return (T)Enum.ToObject(typeof(T), v);
        }
        /// <summary>
        /// Clears every option, then checks each one whose key HasFlag finds inside value. A key of
        /// 0 is always checked. A composite key is checked only when all its bits are set, so value
        /// 5 checks the options for 1, 4 and 5 but not the one for 2.
        /// </summary>
        public static void SetCheckedFlag<T>(List<KeyValueCheckPair<T, string>> options, T value) where T : Enum
        {
            ClearChecked(options);
            foreach (var option in options)
            {
                if (option.Key != null)
                {
                    if (value.HasFlag(option.Key))
                    {
                        option.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// Membership version of SetCheckedFlag: an option is checked when its key appears in
        /// values, compared with the list's default equality.
        /// </summary>
        public static void SetChecked<T>(List<KeyValueCheckPair<T, string>> options, List<T> values) where T : Enum
        {
            ClearChecked(options);

            // Clearing happens before this check, so a null list leaves every option unchecked
            // rather than untouched.
            if (values == null) return;
            foreach (var option in options)
            {
                if (option.Key != null)
                {
                    if (values.Contains(option.Key))
                    {
                        option.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Summary text for the current selection: the display values of the checked options joined
        /// with ", ", or defaultvalue when nothing is checked.
        /// </summary>
        public static string GetCheckedInfo<T>(List<KeyValueCheckPair<T, string>> options, string defaultvalue = "Any") where T : Enum
        {
            var checks = GetChecked(options);
            if (checks == null || checks.Count == 0) return defaultvalue;
            return string.Join(", ", checks.Select(d => d.Value));
        }

        /// <summary>
        /// Parses text as a member name or number of TEnum, case-sensitively. Every failure returns
        /// default(TEnum), the zero value: null text, an unknown name, and a TEnum that is not an
        /// enum (its InvalidOperationException is caught by the same handler). Callers therefore
        /// cannot tell a failed parse from a genuine zero member.
        /// </summary>
        public static TEnum GetEnum<TEnum>(this string text) where TEnum : struct
        {
            try
            {
                if (!typeof(TEnum).GetTypeInfo().IsEnum)
                {
                    throw new InvalidOperationException("Generic parameter 'TEnum' must be an enum.");
                }
                return (TEnum)Enum.Parse(typeof(TEnum), text);
            }
            catch { }
            return default(TEnum);
        }


        /// <summary>
        /// Looks up the field that declares enumVal by its ToString name and returns its first
        /// attribute of type T, not searching inherited attributes. A flags combination or an
        /// undefined value has no member of that name, so it gives null.
        /// </summary>
        public static T GetAttributeOfType<T>(this Enum enumVal) where T : System.Attribute
        {
            var type = enumVal.GetType();
            var memInfo = type.GetMember(enumVal.ToString());
            var attributes = memInfo?.FirstOrDefault()?.GetCustomAttributes(typeof(T), false);
            var attribute = attributes?.FirstOrDefault();
            if (attribute == null)
                return null;

            return (T)attribute;
        }


        /// <summary>
        /// Typed front end for Cast(Type, string). A null result from blank input becomes
        /// default(T), so Cast&lt;int&gt;("") is 0 and Cast&lt;int?&gt;("") is null.
        /// </summary>
        public static T Cast<T>(string s)
        {
            var v = Cast(typeof(T), s);
            if (v == null) return default(T);

            return (T)v;
        }

        /// <summary>
        /// Converts text with Convert.ChangeType in the current culture. For Nullable&lt;X&gt; the
        /// target becomes X, because ChangeType rejects nullable types; the boxed X unboxes into X?
        /// later. Blank or whitespace text returns defaultvalue, but text that does not parse still
        /// throws.
        /// </summary>
        public static object Cast(Type t, string s, object defaultvalue = null)
        {
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                if (!string.IsNullOrWhiteSpace(s))
                    return Convert.ChangeType(s, t.GetGenericArguments()[0]);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(s))
                    return Convert.ChangeType(s, t);
            }
            return defaultvalue;
        }


        /// <summary>
        /// Chosen only when the argument's static type is not string. Here only null counts as
        /// missing, so an empty string reaches Convert.ChangeType and throws for a numeric T.
        /// </summary>
        public static T Cast<T>(object s)
        {
            var v = Cast(typeof(T), s);
            if (v == null) return default(T);
            return (T)v;
        }

        /// <summary>
        /// Same Nullable handling as the string overload. The value must implement IConvertible
        /// unless it already has the target type; otherwise ChangeType throws InvalidCastException.
        /// </summary>
        public static object Cast(Type t, object s, object defaultvalue = null)
        {
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                if (s != null)
                    return Convert.ChangeType(s, t.GetGenericArguments()[0]);
            }
            else
            {
                if (s != null)
                    return Convert.ChangeType(s, t);
            }
            return defaultvalue;
        }

        /// <summary>
        /// Shared by every IsValidUri call and compiled once, case-insensitive. The pattern is
        /// anchored to the whole string: an optional http or https prefix, a dotted name, then at
        /// least one more character from the allowed URL set.
        /// </summary>
        private static System.Text.RegularExpressions.Regex urlregex = new System.Text.RegularExpressions.Regex(@"^(?:http(s)?:\/\/)?[\w.-]+(?:\.[\w\.-]+)+[\w\-\._~:/?#[\]@!\$&'\(\)\*\+,;=.]+$",
            System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Resolves relative against an absolute base by System.Uri rules. The base's last path
        /// segment is replaced unless the base ends in a slash, so .../a/b plus c gives .../a/c,
        /// while .../a/b/ gives .../a/b/c. A base that is not absolute throws UriFormatException.
        /// </summary>
        public static string Uri(string baseuri, string relative)
        {
            return (new Uri(new Uri(baseuri, UriKind.Absolute), relative)).ToString();
        }


        /// <summary>
        /// A pattern check only; nothing is resolved or contacted. A null URL makes Regex.IsMatch
        /// throw ArgumentNullException.
        /// </summary>
        public static bool IsValidUri(string URL)
        {
            return urlregex.IsMatch(URL);
        }


        /// <summary>
        /// Centimetres to pixels at 96 pixels per inch, times the view scale.
        /// </summary>
        public static double ConvertCMToPixels(double scale, double cm)
        {
            // 2.54 cm is one inch, so at scale 1 it is 96 pixels and at scale 1.5 it is 144.
            return cm / 2.54 * 96 * scale;
        }

        /// <summary>
        /// Multiplies raw ticks as long. In the default unchecked context a product beyond long
        /// range wraps instead of throwing.
        /// </summary>
        public static TimeSpan Multiply(int x, TimeSpan t)
        {
            return TimeSpan.FromTicks(x * t.Ticks);
        }

        /// <summary>
        /// Rounds down to a multiple of timeSpan counted from tick zero by subtracting the
        /// remainder: 10:17:45 truncated to 15 minutes gives 10:15:00. AddTicks keeps the Kind, and
        /// a zero timeSpan throws DivideByZeroException.
        /// </summary>
        public static DateTime Truncate(this DateTime dateTime, TimeSpan timeSpan)
        {
            return dateTime.AddTicks(-(dateTime.Ticks % timeSpan.Ticks));
        }

        /// <summary>
        /// Drops the sub-second part; one second divides every day evenly, so the result keeps its
        /// date and whole seconds.
        /// </summary>
        public static DateTime TruncateMilliseconds(this DateTime dateTime)
        {
            return Truncate(dateTime, TimeSpan.FromSeconds(1));
        }


        /// <summary>
        /// Reads a converter-style parameter. Only a string equal to negate, invert, not or ! in
        /// any letter case counts; any other value, null included, gives false.
        /// </summary>
        public static bool IsInvertParameter(object parameter)
        {
            if (parameter is string araram)
            {
                araram = araram.ToLower();
                if (araram == "negate" || araram == "invert" || araram == "not" || araram == "!")
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Regular expressions for method names that GetCallStack always skips, on top of each
        /// call's own substring excludes. The anchored MoveNext and Start entries drop async and
        /// iterator state-machine frames by exact name, while the last entry matches anywhere in a
        /// name. The list is public and mutable, so additions affect every later call.
        /// </summary>
        public static List<string> StackExclution = new List<string>()
            {
                "^MoveNext$",
                "^Start$",
                "CreateSubscriptions"
            };

        /// <summary>
        /// Returns the first stack frame's method, formatted by MethodBase.ToString, that passes
        /// both exclusion lists. Frame 0 is this method and frame 1 its direct caller, so scanning
        /// from 2 describes the caller's caller or a frame further out. Null is returned when every
        /// remaining frame is excluded.
        /// </summary>
        public static string GetCallStack(params string[] excludes)
        {
            var st = new System.Diagnostics.StackTrace();
            for (int n = 2; n < st.FrameCount; n++)
            {
                var frame = st.GetFrame(n);
                var method = frame?.GetMethod();
                if (method == null) continue;
                if (excludes.Any(e => method.Name.Contains(e))) continue;
                if (StackExclution.Any(e => System.Text.RegularExpressions.Regex.Match(method.Name, e).Success)) continue;

                return $"{method}";
            }
            return null;
        }

        /// <summary>
        /// Collects the values of public static fields declared on TAll itself, constants included.
        /// Only fields whose declared type is exactly T qualify, so subtypes are excluded. Names
        /// must contain namefilter, and an empty filter selects all such fields.
        /// </summary>
        public static List<T> GetPublicStaticValues<TAll, T>(string namefilter)
        {
            return typeof(TAll)
                .GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .Where(f => f.FieldType == typeof(T) && (f.Name.Contains(namefilter) || string.IsNullOrEmpty(namefilter)))
                .ToList()
                .ConvertAll(f => (T)f.GetValue(null))
                .ToList();
        }





        /// <summary>
        /// Builds a new instance on every call, so callers can change it freely. A reference cycle
        /// is written as null instead of failing, nesting depth is unlimited, output is indented,
        /// property names match case-insensitively on read, and null properties are left out on
        /// write.
        /// </summary>
        public static System.Text.Json.JsonSerializerOptions GetDefaultJsonSerializerOptions()
        {
            return new System.Text.Json.JsonSerializerOptions()
            {
                ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.IgnoreCycles,
                MaxDepth = int.MaxValue,
                WriteIndented = true,
                PropertyNameCaseInsensitive = true,
                DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull
            };
        }

        /// <summary>
        /// UTF-8 bytes of the JSON text. A null opt means System.Text.Json's own defaults, not
        /// GetDefaultJsonSerializerOptions.
        /// </summary>
        public static byte[] JSonSerializeBinary(this object o, System.Text.Json.JsonSerializerOptions opt = null)
        {
            var jsonstring = System.Text.Json.JsonSerializer.Serialize(o, opt);
            return System.Text.Encoding.UTF8.GetBytes(jsonstring);
        }

        /// <summary>
        /// Reverses JSonSerializeBinary. Null or empty data returns default(T) without parsing,
        /// while malformed JSON throws JsonException.
        /// </summary>
        public static T JSonDeserializeBinary<T>(byte[] data, System.Text.Json.JsonSerializerOptions opt = null)
        {
            if (data == null || data.Length == 0) return default;
            var jsonstring = System.Text.Encoding.UTF8.GetString(data);
            return System.Text.Json.JsonSerializer.Deserialize<T>(jsonstring, opt);
        }

        /// <summary>
        /// Copies through a JSON round trip with default options. Only public properties that
        /// System.Text.Json can read and write survive, fields and private state are lost, and a
        /// reference cycle makes serialization throw.
        /// </summary>
        public static T? DeepClone<T>(this T? obj)
        {
            var json = System.Text.Json.JsonSerializer.Serialize(obj);
            return System.Text.Json.JsonSerializer.Deserialize<T>(json);
        }

        /// <summary>
        /// Same round trip but read back as another type T, so properties are matched by name.
        /// Names absent from T are dropped, and T's properties absent from the JSON keep their
        /// defaults.
        /// </summary>
        public static T CloneAs<T>(this object o)
        {
            var json = System.Text.Json.JsonSerializer.Serialize(o);
            return System.Text.Json.JsonSerializer.Deserialize<T>(json);
        }


        /// <summary>
        /// Creates a new T with its parameterless constructor and copies matching properties from
        /// src through AssignByProperties, optionally filtered by include and limited to simple
        /// types. The result is never null despite the nullable return type, since new T() always
        /// produces an instance.
        /// </summary>
        public static T? Clone<T>(T src, Func<T, System.Reflection.PropertyInfo, bool> include = null, bool onlySimpleTypes = false) where T : new()
        {
            var o = new T();
            AssignByProperties(src, o, include, onlySimpleTypes);
            return o;
        }

        /// <summary>
        /// Shallow copy restricted to IsSimpleType properties. Properties holding complex objects
        /// keep whatever the constructor gave them.
        /// </summary>
        public static T CloneSimple<T>(T src) where T : new()
        {
            var o = new T();
            AssignByProperties(src, o, onlySimpleTypes: true);
            return o;
        }

        /// <summary>
        /// Same as CloneSimple, but any property named Id in any letter case is skipped, so the
        /// copy keeps the Id its constructor set.
        /// </summary>
        public static T CloneSimpleNoId<T>(T src) where T : new()
        {
            var o = new T();
            AssignByProperties(src, o, (o, pi) => !string.Equals(pi.Name, "Id", StringComparison.InvariantCultureIgnoreCase), onlySimpleTypes: true);
            return o;
        }



        /// <summary>
        /// Overload for callers that want the simple-type switch without an include filter.
        /// </summary>
        public static void AssignByProperties<T>(this object src, T dst, bool onlySimpleTypes)
        {
            AssignByProperties(src, dst, null, onlySimpleTypes);
        }
        /// <summary>
        /// Copies values onto dst for every public or non-public instance property of dst's runtime
        /// type that passes include. src's runtime type must have a property of that name and
        /// exactly that type, and dst's property needs a public setter. The copy is shallow, so
        /// reference values end up shared. A failure on one property, such as a throwing getter or
        /// an ambiguous name, is swallowed and the loop goes on; a null src or dst does nothing.
        /// </summary>
        public static void AssignByProperties<T>(this object src, T dst, Func<T, System.Reflection.PropertyInfo, bool> include = null, bool onlySimpleTypes = false)
        {
            try
            {
                if (dst == null) return;
                if (src == null) return;
                Type type = dst.GetType();
                Type type2 = src.GetType();
                foreach (var prop in type.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty))
                {
                    try
                    {
                        if (include != null)
                        {
                            if (!include(dst, prop)) continue;
                        }
                        var prop2 = type2.GetProperty(prop.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty);
                        if (prop2 == null) continue;
                        // Requires exact type equality, so an int source never fills a long or
                        // int? destination.
                        if (prop2.PropertyType != prop.PropertyType) continue;
                        if (onlySimpleTypes)
                            if (!IsSimpleType(prop2.PropertyType)) continue;
                        // GetSetMethod() with no arguments returns only a public setter. Read-only
                        // and privately settable properties are therefore skipped, even though
                        // non-public properties were enumerated.
                        if (prop.GetSetMethod() == null) continue;
                        var val = prop2.GetValue(src, null);
                        prop.SetValue(dst, val, null);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies the source's properties (and, unless propertiesOnly, its fields) of the same name and type
        /// onto dst, leaving out the members named in excludeMemberNames (with the backing fields of such properties).
        /// </summary>
        public static void AssignByMembers<T>(this object src, T dst, bool propertiesOnly = false, params string[] excludeMemberNames)
        {
            if (src == null || dst == null) return;
            // Properties go first, with the excluded names filtered out. Fields are handled below
            // using the same names plus the backing field of each excluded auto-property.
            AssignByProperties(src, dst, (o, pi) => !excludeMemberNames.Contains(pi.Name));
            // The field pass copies fields visible on dst's runtime type, public or not; private
            // fields of base classes are not returned by GetFields. It also copies auto-property
            // backing fields, so it can set values the property pass skipped for lacking a public
            // setter.
            if (propertiesOnly) return;
            var flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            Type srcType = src.GetType();
            foreach (var field in dst.GetType().GetFields(flags))
            {
                try
                {
                    // readonly fields are left alone. An excluded name matches both a field of
                    // that name and the <Name>k__BackingField of a property of that name.
                    if (field.IsInitOnly || excludeMemberNames.Any(n => field.Name == n || field.Name == $"<{n}>k__BackingField")) continue;
                    var srcField = srcType.GetField(field.Name, flags);
                    // Exact type equality is required, as in the property pass.
                    if (srcField == null || srcField.FieldType != field.FieldType) continue;
                    field.SetValue(dst, srcField.GetValue(src));
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Decides whether a type counts as a plain value: primitives, enums, string, decimal,
        /// TimeSpan, DateTime, Uri, Guid and byte[], plus arrays, Nullable and generic enumerables
        /// whose element type is simple. For a generic type only the first type argument is looked
        /// at, so List&lt;int&gt; is simple and Dictionary&lt;string, object&gt; is judged by
        /// string alone. Other generic types fall through and give false, as does null.
        /// </summary>
        public static bool IsSimpleType(Type type)
        {
            if (type == null) return false;
            if (type.IsGenericType)
            {
                var genDef = type.GetGenericTypeDefinition();
                // An open generic definition such as List<> or Dictionary<,> still reports the
                // non-generic IEnumerable interface, which is why the check is made against
                // genDef.
                if (genDef == typeof(Nullable<>) || typeof(System.Collections.IEnumerable).IsAssignableFrom(genDef))
                    return IsSimpleType(type.GetGenericArguments()[0]);
            }
            else if (type.IsArray)
            {
                return IsSimpleType(type.GetElementType());
            }
            return type.IsPrimitive
                || type.IsEnum
                || type.Equals(typeof(byte[]))
                || type.Equals(typeof(string))
                || type.Equals(typeof(decimal))
                || type.Equals(typeof(TimeSpan))
                || type.Equals(typeof(DateTime))
                || type.Equals(typeof(Uri))
                || type.Equals(typeof(Guid));
        }





        /// <summary>
        /// Decodes salt from Base64, appends the UTF-16 bytes of value, hashes the result with
        /// SHA-1 and returns the 20-byte digest as Base64. Invalid Base64 in salt throws
        /// FormatException. The same value and salt always give the same string.
        /// </summary>
        public static string Hash(string value, string salt)
        {
            var valueBytes = System.Text.Encoding.Unicode.GetBytes(value);
            var saltBytes = Convert.FromBase64String(salt);
            var concatBytes = new byte[saltBytes.Length + valueBytes.Length];
            System.Buffer.BlockCopy(saltBytes, 0, concatBytes, 0, saltBytes.Length);
            System.Buffer.BlockCopy(valueBytes, 0, concatBytes, saltBytes.Length, valueBytes.Length);
            return Convert.ToBase64String(System.Security.Cryptography.SHA1.Create()?.ComputeHash(concatBytes));
        }



        /// <summary>
        /// Works like string.Join but maps each item through selector first. A separator is added
        /// only when the builder is non-empty, so leading items that map to "" get none: items
        /// mapping to "", "a", "b" with "," give "a,b".
        /// </summary>
        public static string Join<T>(this IEnumerable<T> source, string seperator, Func<T, string> selector)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var v in source)
            {
                if (sb.Length > 0) sb.Append(seperator);
                sb.Append(selector(v));
            }
            return sb.ToString();
        }


        /// <summary>
        /// Copies the sequence into a new ObservableCollection, so later changes to either one do
        /// not reach the other.
        /// </summary>
        public static System.Collections.ObjectModel.ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            return new System.Collections.ObjectModel.ObservableCollection<T>(source);
        }
        /// <summary>
        /// Copies into a new List. The two collections are independent afterwards, though the items
        /// themselves are shared.
        /// </summary>
        public static List<T> ToList<T>(this System.Collections.ObjectModel.ObservableCollection<T> source)
        {
            return new List<T>(source);
        }

        /// <summary>
        /// Returns a shuffled copy by sorting on a random key drawn for each element; the input
        /// list keeps its order. A new Random is seeded from the millisecond part of the current
        /// UTC time.
        /// </summary>
        public static List<T> Randomize<T>(List<T> data)
        {
            var rnd = new Random(DateTime.UtcNow.Millisecond);
            return data.OrderBy(r => rnd.Next()).ToList();
        }

        /// <summary>
        /// Builds a new list of exactly count items by cycling through data from the start, so [a,
        /// b, c] with count 7 gives a b c a b c a. The data.Count test stops the outer loop from
        /// spinning on empty data, and empty data or a count of zero or less gives an empty list.
        /// </summary>
        public static List<T> CloneRepeat<T>(List<T> data, int count)
        {
            var newdata = new List<T>();
            while (newdata.Count < count && data.Count > 0)
            {
                for (int i = 0; i < data.Count && newdata.Count < count; i++)
                {
                    newdata.Add(data[i]);
                }
            }
            return newdata;
        }


        /// <summary>
        /// Get-or-add: returns the stored value, or calls adder once with the key, stores its
        /// result and returns it.
        /// </summary>
        public static V Get<K, V>(this IDictionary<K, V> dict, K key, Func<K, V> adder)
        {
            if (dict.ContainsKey(key))
                return dict[key];
            var data = adder(key);
            dict.Add(key, data);
            return data;
        }


        /// <summary>
        /// Also updates on a hit: the stored value is replaced by setter(key, oldValue) and the new
        /// value returned. With adder returning 1 and setter (k, v) =&gt; v + 1 it counts
        /// occurrences.
        /// </summary>
        public static V Get<K, V>(this IDictionary<K, V> dict, K key, Func<K, V> adder, Func<K, V, V> setter)
        {
            if (dict.ContainsKey(key))
            {
                dict[key] = setter(key, dict[key]);
                return dict[key];
            }
            var data = adder(key);
            dict.Add(key, data);
            return data;
        }

        /// <summary>
        /// Adds childdata one item at a time and returns the same collection for chaining. A null
        /// or empty childdata does nothing. childdata is enumerated once by Any and again by the
        /// loop.
        /// </summary>
        public static ICollection<T> SafeAddRange<T>(this ICollection<T> data, IEnumerable<T> childdata)
        {
            if (childdata != null && childdata.Any())
            {
                foreach (var d in childdata)
                    data.Add(d);
            }
            return data;
        }




        /// <summary>
        /// Splits text of the form data:&lt;type&gt;;&lt;encoding&gt;,&lt;payload&gt; into the
        /// content type and the decoded payload bytes. The payload is decoded as Base64 whatever
        /// the encoding part says, and invalid Base64 throws FormatException.
        /// </summary>
        public static (string contenttype, byte[] data) ParsePicture(string data)
        {
            if (string.IsNullOrEmpty(data)) return (null, null);
            // StrAfter gives an empty string when a marker is missing, and StrBefore and StrAfter
            // turn empty text into null. So input without "data:" ends as (null, null), while
            // "data:image/png;base64,AAAA" gives "image/png" and the bytes of "AAAA".
            data = StrAfter(data, "data:");
            var contenttype = StrBefore(data, ";");
            data = StrAfter(data, ";");
            var encoding = StrBefore(data, ",");
            data = StrAfter(data, ",");

            // A header with no payload after the comma gives the content type with null bytes.
            if (string.IsNullOrEmpty(data)) return (contenttype, null);

            var bytes = Convert.FromBase64String(data);
            return (contenttype, bytes);


        }
        /// <summary>
        /// Builds the data URL text that ParsePicture reads back, always marked base64. Null or
        /// empty data gives null, and a null contenttype leaves the type part empty.
        /// </summary>
        public static string EncodePicture(byte[] data, string contenttype)
        {
            if (data == null || data.Length == 0) return null;
            var encoded = Convert.ToBase64String(data);
            return $"data:{contenttype};base64," + encoded;
        }


        /// <summary>
        /// A heuristic test, case-insensitive after trimming. It is true when the text starts with
        /// the HTML doctype or contains an html tag with no attributes or followed by a space.
        /// Fragments such as a lone div are not recognised.
        /// </summary>
        public static bool IsHtml(string txt)
        {
            if (string.IsNullOrWhiteSpace(txt)) return false;
            txt = txt.ToLower().Trim();
            if (txt.StartsWith("<!doctype html>")) return true;
            if (txt.Contains("<html>")) return true;
            if (txt.Contains("<html ")) return true;
            return false;
        }
        /// <summary>
        /// Checks shape only: trimmed text must start with { and end with }. Arrays and scalars,
        /// though valid JSON, return false, and nothing is parsed.
        /// </summary>
        public static bool IsJSon(string txt)
        {
            if (string.IsNullOrWhiteSpace(txt)) return false;
            txt = txt.ToLower().Trim();
            if (txt.StartsWith("{") && txt.EndsWith("}")) return true;
            return false;
        }



        /// <summary>
        /// Tries compact formats first: exactly 8 characters as yyyyMMdd, anything else as
        /// yyyyMMddHHmmss. Then it falls back to DateTime.Parse in the current culture. Every
        /// failure is swallowed, so unparseable text returns null, and so does null, which throws
        /// in both tries.
        /// </summary>
        public static DateTime? ToDateTime(string dt)
        {
            DateTime? result = null;
            try
            {
                if (dt.Length == 8)
                {
                    result = DateTime.ParseExact(dt, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat);
                }
                else
                {
                    result = DateTime.ParseExact(dt, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat);
                }
            }
            catch
            {
            }
            if (result == null)
            {
                try
                {
                    result = DateTime.Parse(dt);
                }
                catch
                {
                }
            }
            return result;
        }


        /// <summary>
        /// Midnight on 1 January. Like the other boundary helpers built with the DateTime
        /// constructor, the result's Kind is Unspecified whatever the input's Kind.
        /// </summary>
        public static DateTime StartOfTheYear(this DateTime date)
        {
            return new DateTime(date.Year, 1, 1, 0, 0, 0, 0);
        }

        /// <summary>
        /// The last whole second, 23:59:59 with zero milliseconds. A time later in that final
        /// second compares greater than this end, and the same holds for the other End helpers
        /// here.
        /// </summary>
        public static DateTime EndOfTheYear(this DateTime date)
        {
            return new DateTime(date.Year, 12, 31, 23, 59, 59, 0);
        }


        /// <summary>
        /// Start of the financial year that begins on day 1 of FinStartMonth: that day in the
        /// date's calendar year, moved back a year if the date comes earlier. With FinStartMonth 7,
        /// a May date gives 1 July of the previous year and an August date gives 1 July of the same
        /// year. A month outside 1 to 12 throws.
        /// </summary>
        public static DateTime StartOfTheFinYear(this DateTime date, int FinStartMonth)
        {
            var ret = new DateTime(date.Year, FinStartMonth, 1, 0, 0, 0, 0);
            if (date < ret)
            {
                ret = ret.AddYears(-1);
            }
            return ret;
        }
        /// <summary>
        /// One second before the financial-year start in the date's calendar year, moved forward a
        /// year if the date is later. With FinStartMonth 7, a May date gives 30 June 23:59:59 of
        /// the same year and an August date gives 30 June of the next year. With FinStartMonth 1
        /// the first value is the previous 31 December, which every date exceeds, so the result is
        /// always the date's own year end.
        /// </summary>
        public static DateTime EndOfTheFinYear(this DateTime date, int FinStartMonth)
        {
            var ret = new DateTime(date.Year, FinStartMonth, 1, 0, 0, 0, 0).AddSeconds(-1);
            if (date > ret)
            {
                ret = ret.AddYears(1);
            }
            return ret;
        }


        public static DateTime StartOfTheMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1, 0, 0, 0, 0);

        }
        /// <summary>
        /// DaysInMonth accounts for month length and leap years, so February in a leap year ends on
        /// the 29th.
        /// </summary>
        public static DateTime EndOfTheMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 23, 59, 59, 0);

        }

        /// <summary>
        /// Fixed calendar quarters starting in January, April, July and October, so any May date
        /// gives 1 April. No financial-year offset is applied.
        /// </summary>
        public static DateTime StartOfTheQuater(this DateTime date)
        {
            int month = 0;
            if (date.Month < 4)
            {
                month = 1;
            }
            else if (date.Month < 7)
            {
                month = 4;
            }
            else if (date.Month < 10)
            {
                month = 7;
            }
            else
            {
                month = 10;
            }
            return new DateTime(date.Year, month, 1, 0, 0, 0, 0);

        }
        /// <summary>
        /// Last day of the quarter's third month at 23:59:59, so an August date gives 30 September.
        /// </summary>
        public static DateTime EndOfTheQuater(this DateTime date)
        {
            int month = 0;
            if (date.Month < 4)
            {
                month = 3;
            }
            else if (date.Month < 7)
            {
                month = 6;
            }
            else if (date.Month < 10)
            {
                month = 9;
            }
            else
            {
                month = 12;
            }
            return new DateTime(date.Year, month, DateTime.DaysInMonth(date.Year, month), 23, 59, 59, 0);

        }

        /// <summary>
        /// Uses the current culture's first day of the week, so the result differs between cultures
        /// whose weeks start on Sunday and on Monday.
        /// </summary>
        public static DateTime StartOfTheWeek(this DateTime date)
        {
            return StartOfTheWeek(date, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
        }
        /// <summary>
        /// Steps back one day at a time until the weekday matches, at most six steps, then drops
        /// the time of day. The MinValue guard stops the loop at the earliest representable dates,
        /// where the result may not fall on firstdayofweek.
        /// </summary>
        public static DateTime StartOfTheWeek(this DateTime date, DayOfWeek firstdayofweek)
        {
            while (date.DayOfWeek != firstdayofweek)
            {
                if (date > DateTime.MinValue.AddDays(1))
                    date = date.AddDays(-1);
                else
                    break;
            }
            return StartOfTheDay(date);
        }


        /// <summary>
        /// Six days after the culture-based week start, at 23:59:59. There is no firstdayofweek
        /// overload, so it always follows the current culture.
        /// </summary>
        public static DateTime EndOfTheWeek(this DateTime date)
        {
            date = StartOfTheWeek(date);
            return EndOfTheDay(date.AddDays(6));
        }

        /// <summary>
        /// Unlike date.Date, which keeps the Kind, this returns a value with Kind Unspecified.
        /// </summary>
        public static DateTime StartOfTheDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0, 0);
        }
        public static DateTime EndOfTheDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 0);
        }
        public static DateTime StartOfTheHour(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, 0, 0, 0);
        }
        public static DateTime EndOfTheHour(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, 59, 59, 0);
        }


        /// <summary>
        /// Rounds down to :00 or :30 of the hour, so 10:44 gives 10:30.
        /// </summary>
        public static DateTime StartOfTheHalfHour(this DateTime date)
        {
            if (date.Minute < 30)
            {
                return new DateTime(date.Year, date.Month, date.Day, date.Hour, 0, 0, 0);
            }
            else
            {
                return new DateTime(date.Year, date.Month, date.Day, date.Hour, 30, 0, 0);
            }
        }
        /// <summary>
        /// Matching end of the half hour: 10:44 gives 10:59:59 and 10:12 gives 10:29:59.
        /// </summary>
        public static DateTime EndOfTheHalfHour(this DateTime date)
        {

            if (date.Minute < 30)
            {
                return new DateTime(date.Year, date.Month, date.Day, date.Hour, 29, 59, 0);
            }
            else
            {
                return new DateTime(date.Year, date.Month, date.Day, date.Hour, 59, 59, 0);
            }
        }


        /// <summary>
        /// Only Saturday and Sunday are non-business days; public holidays, including those
        /// EasterSunday could derive, are not considered.
        /// </summary>
        public static bool IsBusinessDay(DateTime currdate)
        {
            switch (currdate.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                case DayOfWeek.Sunday:
                    return false;
                default:
                    return true;
            }
        }



        /// <summary>
        /// Always moves at least one day forward and keeps the time of day, so both a Friday and a
        /// Saturday give the following Monday.
        /// </summary>
        public static DateTime NextBusinessDay(DateTime currdate)
        {
            do
            {
                currdate = currdate.AddDays(1);
            } while (!IsBusinessDay(currdate));
            return currdate;
        }

        /// <summary>
        /// On a tie both Min and Max return date2.
        /// </summary>
        public static DateTime Min(DateTime date1, DateTime date2) { return (date1 < date2) ? date1 : date2; }
        public static DateTime Max(DateTime date1, DateTime date2) { return (date1 > date2) ? date1 : date2; }

        /// <summary>
        /// Absolute number of whole days between the two instants, truncated, so 1.9 days counts as
        /// 1 and the argument order does not matter. The subtraction ignores Kind.
        /// </summary>
        public static int DaysBetween(DateTime date1, DateTime date2)
        {
            var fromdate = Min(date1, date2);
            return (int)((Max(date1, date2) - fromdate).TotalDays);
        }


        /// <summary>
        /// Counts started weeks: 8 days gives 2, 7 gives 1 and 0 gives 0.
        /// </summary>
        public static int WeeksBetween(DateTime date1, DateTime date2)
        {
            return (int)Math.Ceiling(DaysBetween(date1, date2) / (double)7);
        }


        /// <summary>
        /// Counts whole-month steps between the two months, ignoring the day of the month: both
        /// dates move to the first of their month and are put in order. The search starts at the
        /// lower bound days/31 and stops at the upper bound days/28 or at the first n where adding
        /// n months to the earlier start reaches the later start.
        /// </summary>
        public static int MonthsBetween(DateTime date1, DateTime date2)
        {
            var fromdate = Min(StartOfTheMonth(date1), StartOfTheMonth(date2));
            var todate = Max(StartOfTheMonth(date1), StartOfTheMonth(date2));
            var diff = todate - fromdate;

            // January to April of a non-leap year is 90 days, giving bounds 2 and 3. Adding 2
            // months lands on March, still before April, so the loop moves to 3 and stops at the
            // bound. January to February is 31 days, both bounds are 1, and the loop is skipped.
            var mintotalmonths = (int)(diff.TotalDays / 31.0);
            var maxtotalmonths = (int)(diff.TotalDays / 28.0);
            var totalmonths = mintotalmonths;
            for (; totalmonths < maxtotalmonths; totalmonths++)
            {
                if (fromdate.AddMonths(totalmonths) >= todate)
                    break;
            }
            return totalmonths;
        }



        /// <summary>
        /// Strict yyyyMMddHHmmss parse, the reverse of DateTimeToString. Anything else, null
        /// included, returns DateTime.MinValue as a sentinel.
        /// </summary>
        public static DateTime DateTimeFromString(string dt)
        {
            DateTime result = DateTime.MinValue;
            try
            {
                result = DateTime.ParseExact(dt, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat);
            }
            catch
            {
                result = DateTime.MinValue;
            }

            return result;
        }


        /// <summary>
        /// Nullable form: blank or unparseable input gives null instead of MinValue.
        /// </summary>
        public static DateTime? DateTimeFromStringX(string dt)
        {
            DateTime? result = null;
            if (string.IsNullOrWhiteSpace(dt)) return result;
            try
            {
                result = DateTime.ParseExact(dt, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat);
            }
            catch { }
            return result;
        }


        /// <summary>
        /// Pairs with DateTimeFromString and DateTimeFromStringX. Milliseconds are not written, so
        /// a round trip truncates to the second.
        /// </summary>
        public static string DateTimeToString(DateTime dt)
        {
            return dt.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// True when Then is at most Days before Now, inclusive. A Then later than Now gives a
        /// negative span and always counts as within. The Hours, Minutes and Seconds variants below
        /// apply the same rule in their own unit.
        /// </summary>
        public static bool WithinPastDays(DateTime Now, DateTime Then, int Days)
        {
            return (Now - Then).TotalDays <= Days;
        }
        public static bool WithinPastHours(DateTime Now, DateTime Then, int Hours)
        {
            return (Now - Then).TotalHours <= Hours;
        }
        public static bool WithinPastMinutes(DateTime Now, DateTime Then, int Minutes)
        {
            return (Now - Then).TotalMinutes <= Minutes;
        }
        public static bool WithinPastSeconds(DateTime Now, DateTime Then, int Seconds)
        {
            return (Now - Then).TotalSeconds <= Seconds;
        }



        /// <summary>
        /// Gregorian Easter Sunday for year, by integer arithmetic only. g is year % 19 and c the
        /// century; h, i and j are intermediate terms whose combination i - j + 28 gives the Sunday
        /// as a day counted in March. The result is midnight with Kind Unspecified.
        /// </summary>
        public static DateTime EasterSunday(int year)
        {
            int g = year % 19;
            int c = year / 100;
            int h = (c - (c / 4) - (((8 * c) + 13) / 25) + (19 * g) + 15) % 30;
            int i = h - (h / 28) * (1 - (h / 28) * (29 / (h + 1)) * ((21 - g) / 11));
            int j = (((year + (year / 4)) + i) + 2 - c + (c / 4)) % 7;

            // A count above 31 spills into April, so l = 35 becomes 4 April.
            var l = i - j + 28;
            var month = 3;
            if (l > 31)
            {
                month++;
                l -= 31;
            }
            return new DateTime(year, month, l);
        }

        /// <summary>
        /// Counts Monday-to-Friday days from beginDate to endDate, both inclusive. Whole weeks
        /// count 5 each, and the remaining days up to endDate's date are checked one by one. An
        /// endDate less than a week before beginDate gives 0.
        /// </summary>
        public static long WorkingDays(DateTime beginDate, DateTime endDate)
        {

            var daysSpan = endDate.Subtract(beginDate);
            // From a Monday to the second Friday after it is 11 days: one full week gives 5, and
            // the loop then scans Monday to Friday of the next week and adds 5, for 10 in total.
            long fullWeekCount = (long)Math.Round(Math.Floor(daysSpan.TotalDays)) / 7;
            DateTime newBeginDate = beginDate.AddDays(fullWeekCount * 7);
            int addDays = 0;
            while (newBeginDate.Date <= endDate.Date)
            {
                switch (newBeginDate.DayOfWeek)
                {
                    case DayOfWeek.Saturday:
                    case DayOfWeek.Sunday:
                        break;
                    default:
                        addDays++;
                        break;
                }
                newBeginDate = newBeginDate.AddDays(1);
            }
            return (fullWeekCount * 5) + addDays;
        }

        /// <summary>
        /// 39 days is five weeks and four days, so Ascension always lands on a Thursday.
        /// </summary>
        public static DateTime AscensionDay(int year)
        {
            return EasterSunday(year).AddDays(39);
        }
        /// <summary>
        /// 49 days is exactly seven weeks, so the result is also a Sunday.
        /// </summary>
        public static DateTime WhitSunday(int year)
        {
            return EasterSunday(year).AddDays(49);//Whit Sunday
        }


        /// <summary>
        /// Compares to the whole second, ignoring milliseconds, smaller ticks and Kind, so
        /// 10:00:00.100 equals 10:00:00.900.
        /// </summary>
        public static bool DateEqual(DateTime date1, DateTime date2)
        {
            if (date1.Year != date2.Year) return false;
            if (date1.Month != date2.Month) return false;
            if (date1.Day != date2.Day) return false;
            if (date1.Hour != date2.Hour) return false;
            if (date1.Minute != date2.Minute) return false;
            if (date1.Second != date2.Second) return false;
            return true;
        }
        /// <summary>
        /// Both values are cut to whole seconds before comparing, matching DateEqual, so two times
        /// in the same second are neither less nor greater.
        /// </summary>
        public static bool DateLess(DateTime date1, DateTime date2)
        {
            var drstart = new DateTime(date1.Year, date1.Month, date1.Day, date1.Hour, date1.Minute, date1.Second, 0);
            var drend = new DateTime(date2.Year, date2.Month, date2.Day, date2.Hour, date2.Minute, date2.Second, 0);

            return (drstart < drend);
        }
        public static bool DateGreater(DateTime date1, DateTime date2)
        {
            var drstart = new DateTime(date1.Year, date1.Month, date1.Day, date1.Hour, date1.Minute, date1.Second, 0);
            var drend = new DateTime(date2.Year, date2.Month, date2.Day, date2.Hour, date2.Minute, date2.Second, 0);

            return (drstart > drend);
        }



        /// <summary>
        /// Case-insensitive similarity from 0 to 1. Two null or empty strings score 1 and one empty
        /// string scores 0. Otherwise the score is one minus the Levenshtein distance over the
        /// longer length: "kitten" and "sitting" have distance 3 and longer length 7, giving about
        /// 0.571.
        /// </summary>
        public static float? GetSimilarity(string s, string t)
        {
            if (string.IsNullOrEmpty(s) && string.IsNullOrEmpty(t)) return 1;
            if (string.IsNullOrEmpty(s) && !string.IsNullOrEmpty(t)) return 0;
            if (!string.IsNullOrEmpty(s) && string.IsNullOrEmpty(t)) return 0;
            var edist = LevenshteinDistance(s?.ToLower(), t?.ToLower());
            return LevenshteinConfidence(t, edist, s);
        }

        /// <summary>
        /// Inclusive threshold on GetSimilarity, so minconfidence 0.5 accepts the kitten and
        /// sitting pair.
        /// </summary>
        public static bool IsSimilar(string s, string t, float minconfidence)
        {
            return (GetSimilarity(s, t) >= minconfidence);
        }


        /// <summary>
        /// Keeps ASCII letters, digits and the two characters in the allowed list. Every other
        /// character is dropped, because the separator passed is null.
        /// </summary>
        public static string SimplifyName(string Name)
        {
            return MakeSpecialName(Name, new char[] { (char)32, '.' }, null);
        }

        /// <summary>
        /// Characters MakeSpecialName keeps, besides ASCII letters and digits, when no list is
        /// passed. The array is public and mutable, so changing it changes every default call.
        /// </summary>
        public static char[] _AllowedCharsDefault = new char[] { (char)0x5c, '.' };

        /// <summary>
        /// Filters Name one character at a time. ASCII digits, ASCII letters and AllowedChars are
        /// copied; every other character is replaced by Separator, or dropped when Separator is
        /// null or empty. Accented letters count as other, so "café" gives "caf_". Null or empty
        /// Name gives an empty string, never null.
        /// </summary>
        public static string MakeSpecialName(string Name, char[] AllowedChars = null, string Separator = "_")
        {
            if (AllowedChars == null) AllowedChars = _AllowedCharsDefault;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(Name)) return sb.ToString();
            for (int n = 0; n < Name.Length; n++)
            {
                var c = Name[n];

                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
                else if (c >= 'a' && c <= 'z')
                {
                    sb.Append(c);
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    sb.Append(c);
                }
                else if (AllowedChars.Contains(c))
                {
                    sb.Append(c);
                }
                else
                {
                    if (!string.IsNullOrEmpty(Separator))
                        sb.Append(Separator);
                }
            }
            return sb.ToString();
        }

        public static string Trim(string text)
        {
            if (text == null) return text;
            return text.Trim();
        }

        /// <summary>
        /// Null text gives false instead of throwing, but a null s still throws from
        /// String.StartsWith. EndsWith below follows the same rule.
        /// </summary>
        public static bool StartWith(string text, string s, System.StringComparison comparetype)
        {
            if (text == null) return false;
            return text.StartsWith(s, comparetype);
        }
        public static bool EndsWith(string text, string s, System.StringComparison comparetype)
        {
            if (text == null) return false;
            return text.EndsWith(s, comparetype);
        }



        /// <summary>
        /// Cuts to at most length characters, so "abcdef" with 3 gives "abc". Null and empty pass
        /// through unchanged, and a negative length makes Substring throw.
        /// </summary>
        public static string LimitText(string text, int length)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return text.Substring(0, Math.Min(length, text.Length));
        }


        /// <summary>
        /// Tidies whitespace with a fixed series of StrReplaceAll calls. Double spaces and double
        /// tabs become single, spaces and tabs before a carriage return are removed, " .\r" becomes
        /// ".\r", and a doubled CRLF becomes one; then the ends are trimmed. Every exception is
        /// swallowed and the text as it stood is returned, and null or empty text comes back
        /// unchanged.
        /// </summary>
        public static string CleanupText(this string text)
        {
            try
            {


                // The whole series runs three times, so patterns left over or newly formed after
                // one round are replaced again in the next.
                for (int n = 0; n < 3; n++)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(text)) break;
                        text = StrReplaceAll(text, "  ", " ");
                        text = StrReplaceAll(text, " \r", "\r");
                        text = StrReplaceAll(text, " .\r", ".\r");
                        text = StrReplaceAll(text, "\t\t", "\t");
                        text = StrReplaceAll(text, "\t\r", "\r");
                        text = StrReplaceAll(text, "\r\n\r\n", "\r\n");
                        text = StrReplaceAll(text, "  ", " ");
                        text = text?.Trim();
                    }
                    catch { }
                }
            }
            catch { }
            return text;
        }

        /// <summary>
        /// Text after the first occurrence of strtofind, found with the current culture's IndexOf,
        /// so "key=value" with "=" gives "value". Null or empty str and a null strtofind give null,
        /// while a strtofind that does not occur gives an empty string. An empty strtofind matches
        /// at 0 and returns the whole text.
        /// </summary>
        public static string StrAfter(string str, string strtofind)
        {
            if (string.IsNullOrEmpty(str)) return null;
            if (strtofind == null) return null;

            var pos = str.IndexOf(strtofind);
            if (pos < 0) return string.Empty;

            return str.Substring(pos + strtofind.Length);
        }

        /// <summary>
        /// Splits on every occurrence and returns the last piece, so "a/b/c" with "/" gives "c".
        /// When strtofind does not occur the result is null, and when str ends with it the result
        /// is an empty string.
        /// </summary>
        public static string StrAfterLast(this string str, string strtofind)
        {
            if (string.IsNullOrEmpty(str)) return null;
            if (strtofind == null) return null;
            var s = str.Split(new string[] { strtofind }, StringSplitOptions.None);
            if (s.Length <= 1) return null;
            return s[s.Length - 1];
        }

        /// <summary>
        /// Text before the first occurrence, so "a;b;c" with ";" gives "a". A strtofind that does
        /// not occur gives an empty string; null or empty inputs give null.
        /// </summary>
        public static string StrBefore(string str, string strtofind)
        {
            if (string.IsNullOrEmpty(str)) return null;
            if (string.IsNullOrEmpty(strtofind)) return null;
            var pos = str.IndexOf(strtofind);
            if (pos < 0) return string.Empty;
            return str.Substring(0, pos);
        }

        /// <summary>
        /// Built from StrAfterLast by cutting off the tail plus one separator. For "a/b/c" the tail
        /// is "c", so 5 - 1 - 1 = 3 characters remain, giving "a/b".
        /// </summary>
        public static string StrBeforeLast(string str, string strtofind)
        {
            if (string.IsNullOrEmpty(str)) return null;
            if (string.IsNullOrEmpty(strtofind)) return null;
            var v = StrAfterLast(str, strtofind);
            if (string.IsNullOrEmpty(v)) return null;
            // When the text ends with the separator, the tail is empty and the method has already
            // returned null, rather than everything before the separator.
            return str.Substring(0, str.Length - v.Length - strtofind.Length);
        }


        /// <summary>
        /// Removes every trailing copy, so "abc///" with "/" gives "abc". The loop stops once the
        /// text no longer ends with strtofind, including when it has become empty.
        /// </summary>
        public static string StrTrimEndAll(string str, string strtofind)
        {
            if (string.IsNullOrEmpty(str)) return str;
            if (string.IsNullOrEmpty(strtofind)) return str;
            while (str.EndsWith(strtofind))
            {
                str = StrTrimEnd(str, strtofind);
            }
            return str;
        }

        public static string StrTrimEnd(string str, string strtofind)
        {
            if (string.IsNullOrEmpty(str)) return str;
            if (string.IsNullOrEmpty(strtofind)) return str;
            if (str?.EndsWith(strtofind) == true)
            {
                str = str?.Substring(0, str.Length - strtofind.Length);
            }
            return str;
        }

        /// <summary>
        /// Text between the first strstart and the next strend after it, so "x[ab]y" with "[" and
        /// "]" gives "ab". A missing start makes StrAfter return an empty string, which StrBefore
        /// turns into null. A missing end gives an empty string.
        /// </summary>
        public static string StrBetween(string str, string strstart, string strend)
        {
            return StrBefore(StrAfter(str, strstart), strend);
        }

        /// <summary>
        /// One String.Replace over every occurrence. A null strreplace removes the matches.
        /// </summary>
        public static string StrReplace(string str, string strfind, string strreplace)
        {
            if (string.IsNullOrEmpty(str)) return str;
            if (string.IsNullOrEmpty(strfind)) return str;
            return str?.Replace(strfind, strreplace);
        }
        /// <summary>
        /// Upper limit on loop passes in StrReplaceAll and StrRemoveAll. It is public and shared,
        /// so a change affects every caller.
        /// </summary>
        public static int MaxIterationSafetyCheck = 1024;
        /// <summary>
        /// Repeats a full String.Replace while strfind can still be found. The search for a further
        /// occurrence starts at a cursor just past where the previous one was found. The loop ends
        /// when no occurrence remains from the cursor on, when the cursor passes the end, or after
        /// MaxIterationSafetyCheck passes. Null or empty str, and an empty strfind, return str
        /// unchanged.
        /// </summary>
        public static string StrReplaceAll(string str, string strfind, string strreplace)
        {
            if (string.IsNullOrEmpty(str)) return str;
            if (string.IsNullOrEmpty(strfind)) return str;

            int pos = 0;
            for (int n = 0; n < MaxIterationSafetyCheck; n++)
            {
                if (string.IsNullOrEmpty(str)) break;
                if (pos >= str?.Length) break;

                // pos holds the index of the last match, and after pos++ the next search starts
                // one character later in the text that has already been replaced.
                pos = str?.IndexOf(strfind, pos) ?? -1;
                if (pos < 0) break;

                str = str?.Replace(strfind, strreplace); //inefficient - calls a copy for each replace
                if (strreplace?.Contains(strfind) == true) break; //a replacement holding strfind is not expanded again

                pos++;
            }
            return str;
        }
        /// <summary>
        /// Applies each pattern in array order, each to the output of the previous one, all with
        /// the same replacement.
        /// </summary>
        public static string StrReplaceAll(string str, string[] strfind, string strreplace)
        {
            foreach (var f in strfind)
                str = StrReplaceAll(str, f, strreplace);
            return str;
        }

        /// <summary>
        /// Replaces the text between the first Sub1 and the next Sub2 while keeping both markers,
        /// so "[x]" with "[", "]" and "y" gives "[y]". The whole marked span is rebuilt and passed
        /// to StrReplace, so identical spans elsewhere in Str are replaced too. When Sub2 is
        /// missing, s1 is empty, the rebuilt span cannot be found, and Str comes back unchanged.
        /// </summary>
        public static string StrReplaceBetween(string Str, string Sub1, string Sub2, string ReplaceStr)
        {
            if (MyStrPos(Str, Sub1) < 0) return Str;
            var s1 = StrBetween(Str, Sub1, Sub2);

            return StrReplace(Str, Sub1 + s1 + Sub2, Sub1 + ReplaceStr + Sub2);


        }
        /// <summary>
        /// Covers the span with ReplaceChar repeated to its length, so "[abcd]" with '*' gives
        /// "[****]" and the total length stays the same.
        /// </summary>
        public static string StrReplaceBetween(string Str, string Sub1, string Sub2, char ReplaceChar)
        {
            if (MyStrPos(Str, Sub1) < 0) return Str;
            var s1 = StrBetween(Str, Sub1, Sub2);

            return StrReplaceBetween(Str, Sub1, Sub2, DupeString(new string(ReplaceChar, 1), s1?.Length ?? 0));


        }

        /// <summary>
        /// Removes only the first occurrence. An empty strtoremove matches at index 0 and removes
        /// nothing.
        /// </summary>
        public static string StrRemove(string str, string strtoremove)
        {
            var pos = str.IndexOf(strtoremove);
            if (pos < 0) return str;
            return str.Remove(pos, strtoremove.Length);
        }

        /// <summary>
        /// Removes occurrences left to right, searching from the start each time, so pieces that
        /// join into a new match are removed as well: "aabb" minus "ab" becomes "ab" and then "".
        /// An empty strtoremove returns str as it is.
        /// </summary>
        public static string StrRemoveAll(string str, string strtoremove)
        {
            if (string.IsNullOrEmpty(strtoremove)) return str;
            for (int n = 0; n < MaxIterationSafetyCheck; n++) //safety valvel, << int.max
            {
                var pos = str.IndexOf(strtoremove);
                if (pos < 0) break;
                str = str.Remove(pos, strtoremove.Length);
            }
            return str;
        }




        /// <summary>
        /// Case-insensitive comparison under invariant-culture rules. Two nulls are equal; null and
        /// empty are not.
        /// </summary>
        public static bool StrEq(string str1, string str2)
        {
            return string.Equals(str1, str2, System.StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// IndexOf that returns -1 when either string is null; the search itself uses the current
        /// culture.
        /// </summary>
        public static int MyStrPos(string str1, string str2)
        {
            if (str1 == null) return -1;
            if (str2 == null) return -1;
            return str1.IndexOf(str2);
        }

        /// <summary>
        /// Substring with every range clamped instead of throwing. A negative start shortens the
        /// length by the overhang, so ("abcdef", -2, 4) gives "ab". A start past the end or a
        /// length of zero or less gives an empty string, and a length past the end is cut to what
        /// remains. A null str gives null unless the length check has already returned an empty
        /// string.
        /// </summary>
        public static string StrSubstring(string str, int startpos, int length)
        {
            if (startpos < 0)
            {
                length += startpos;
                startpos = 0;
            }

            if (length <= 0)
                return string.Empty;
            if (string.IsNullOrEmpty(str)) return str;
            if (startpos >= str.Length)
                return string.Empty;
            return str.Substring(startpos, Math.Min(length, (str.Length - startpos)));
        }


        /// <summary>
        /// Concatenates count copies; zero or a negative count gives an empty string.
        /// </summary>
        public static string DupeString(string str1, int count)
        {
            var s = "";
            for (int n = 0; n < count; n++)
                s += str1;
            return s;
        }

        public static int WordCount(string Text)
        {
            var words = Words(Text);
            return words?.Count ?? 0;
        }

        /// <summary>
        /// Splits on single whitespace characters, so runs of spaces produce empty pieces that the
        /// emptiness test then drops: "  a  b " gives [a, b]. fToLower lowercases in the current
        /// culture.
        /// </summary>
        public static List<string> Words(string Text, bool fToLower = false)
        {
            var retval = new List<string>();
            if (string.IsNullOrEmpty(Text)) return retval;

            var r = new System.Text.RegularExpressions.Regex(@"\s");

            var words = r.Split(Text.Trim());
            foreach (var w in words)
            {
                if (!string.IsNullOrEmpty(w.Trim()))
                {
                    if (fToLower)
                        retval.Add(w.ToLower().Trim());
                    else
                        retval.Add(w.Trim());
                }
            }
            return retval;
        }

        /// <summary>
        /// Adds the separator only when both parts are non-empty, so ("a", null) gives "a" and
        /// (null, "b") gives "b". An empty Seperator also becomes Environment.NewLine, so a join
        /// with no separator is not possible.
        /// </summary>
        public static string StrConcatSeperated(string string1, string string2, string Seperator = null) // default is a new line
        {
            if (string.IsNullOrEmpty(Seperator)) Seperator = Environment.NewLine;
            if (string.IsNullOrEmpty(string1)) return string2;
            if (!string.IsNullOrEmpty(string2)) return string1 + Seperator + string2;
            return string1;
        }
        /// <summary>
        /// Adds the separator unless the builder is still empty. Unlike the string overload, an
        /// empty string2 still adds a separator.
        /// </summary>
        public static void StrConcatSeperated(System.Text.StringBuilder string1, string string2, string Seperator)
        {
            if (string1.Length > 0) { string1.Append(Seperator); }
            string1.Append(string2);
        }
        /// <summary>
        /// Uses the same ASCII filter as MakeFieldName, but each other character becomes one space,
        /// so "first_name" gives "first name". Case is not changed and nothing is trimmed.
        /// </summary>
        public static string MakeFriendlyName(string UnfriendlyName)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(UnfriendlyName)) return sb.ToString();
            for (int n = 0; n < UnfriendlyName.Length; n++)
            {
                var c = UnfriendlyName[n];

                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
                else if (c >= 'a' && c <= 'z')
                {
                    sb.Append(c);
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append(' ');
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Title-cases words. The first letter and any letter after a separator are upper-cased,
        /// later letters lower-cased, and every other character becomes a space, so "FIRST_NAME"
        /// gives "First Name". Digits leave the state unchanged, so "1st" gives "1St". Non-ASCII
        /// letters turn into spaces.
        /// </summary>
        public static string MakeCaption(string Fieldname)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(Fieldname)) return sb.ToString();
            bool upper = true;
            for (int n = 0; n < Fieldname.Length; n++)
            {
                var c = Fieldname[n];

                if (upper)
                {
                    c = char.ToUpper(c);
                }
                else
                {
                    c = char.ToLower(c);
                }


                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
                else if (c >= 'a' && c <= 'z')
                {
                    sb.Append(c);
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    sb.Append(c);
                    upper = false;
                }
                else
                {
                    sb.Append(' ');
                    upper = true;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Splits camel case without changing letter case. A space goes before an uppercase letter
        /// that follows a lowercase one, and other characters become spaces, so "firstNameID" gives
        /// "first Name ID". A digit resets the state, so "item2Name" stays as it is.
        /// </summary>
        public static string MakeCaptionX(string Fieldname)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(Fieldname)) return string.Empty;
            bool lower = false;
            for (int n = 0; n < Fieldname.Length; n++)
            {
                var c = Fieldname[n];

                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                    lower = false;
                }
                else if (c >= 'a' && c <= 'z')
                {
                    sb.Append(c);
                    lower = true;
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    if (lower) sb.Append(' ');
                    sb.Append(c);
                    lower = false;
                }
                else
                {
                    sb.Append(' ');
                    lower = false;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Like MakeCaption, but separator characters are kept instead of becoming spaces, so
        /// "first_name" gives "First_Name" and "HELLO world" gives "Hello World".
        /// </summary>
        public static string MakeCamlCase(string Fieldname)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(Fieldname)) return sb.ToString();
            bool upper = true;
            for (int n = 0; n < Fieldname.Length; n++)
            {
                var c = Fieldname[n];

                if (upper)
                {
                    c = char.ToUpper(c);
                }
                else
                {
                    c = char.ToLower(c);
                }


                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
                else if (c >= 'a' && c <= 'z')
                {
                    sb.Append(c);
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    sb.Append(c);
                    upper = false;
                }
                else
                {
                    sb.Append(c);
                    upper = true;
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// A field name that also keeps dots, so an extension survives: "my file.txt" gives
        /// "my_file.txt".
        /// </summary>
        public static string MakeFileName(string Name, string Separator = "_")
        {
            return MakeFieldName(Name, Separator, true);
        }
        /// <summary>
        /// Keeps ASCII letters and digits, and dots when fAllowDot is set. Every other character is
        /// replaced by Separator one for one, so runs are not merged: "a  b" gives "a__b". A null
        /// Separator appends nothing, dropping those characters.
        /// </summary>
        public static string MakeFieldName(this string Name, string Separator = "_", bool fAllowDot = false)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(Name)) return sb.ToString();
            for (int n = 0; n < Name.Length; n++)
            {
                var c = Name[n];

                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
                else if (c >= 'a' && c <= 'z')
                {
                    sb.Append(c);
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    sb.Append(c);
                }
                else if (c == '.' && fAllowDot)
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append(Separator);
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// int.Parse in the current culture. Empty text, unparseable text and values outside int
        /// range all return Default. The result is widened to long even though only int values can
        /// come back.
        /// </summary>
        public static long StrToIntDef(string str, int Default)
        {
            var v = Default;
            if (string.IsNullOrEmpty(str)) return v;
            try
            {
                v = int.Parse(str);
            }
            catch
            {
            }
            return v;
        }

        /// <summary>
        /// Parses in the current culture, so "1.5" is read with the machine's decimal and group
        /// separators. Empty or unparseable text returns Default.
        /// </summary>
        public static double StrToFloatDef(string str, double Default)
        {
            var v = Default;
            if (string.IsNullOrEmpty(str)) return v;
            try
            {
                v = double.Parse(str);
            }
            catch (Exception)
            {
            }
            return v;
        }



        public static string IntToStr(int Value)
        {
            return Value.ToString();
        }
        public static string IntToStr(long Value)
        {
            return Value.ToString();
        }

        /// <summary>
        /// Formats a currency value, with n digits
        /// </summary>
        /// <param name="val">decimal currency value, without symbols or digit separators</param>
        /// <returns>currency formatted and conforming to the OS regional rules eg: $123.45 in the US</returns>
        public static string MoneyStr(decimal val)
        {
            //1234.56M -> "$1,234.56" in the US
            //1234.56M -> "A$1,234.56" in Australia
            return val.ToString("C");
        }
        /// <summary>
        /// Decodes a number string to a decimal value, using the given format provider or the invariant culture
        /// </summary>
        /// <param name="val">number string with seperators</param>
        /// <returns></returns>
        public static decimal MoneyStr(string val, System.IFormatProvider provider = null)
        {
            // Null or unparseable text gives 0, which looks the same as a real zero amount. With
            // no provider the invariant culture is used: "1,234.56" parses, while text with a
            // currency symbol fails and gives 0.
            decimal retval = 0.00m;
            try
            {
                retval = decimal.Parse(val, provider ?? System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
            }
            return retval;
        }


        /// <summary>
        /// Parses in the current culture; blank or unparseable text gives null. Rounding uses
        /// Math.Round's default to-even rule, so 2.345 to 2 digits gives 2.34 and 2.355 gives 2.36.
        /// A RoundDigits outside 0 to 28 throws after the parse, so the unrounded value is
        /// returned.
        /// </summary>
        public static decimal? ToDecimal(string val, int? RoundDigits = null)
        {
            decimal? result = null;
            if (string.IsNullOrWhiteSpace(val)) return result;

            try
            {
                result = decimal.Parse(val);
                if (result != null && RoundDigits != null)
                {
                    result = Math.Round(result.Value, RoundDigits.Value);
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Same flow as ToDecimal. A RoundDigits outside 0 to 15 throws after the parse and leaves
        /// the unrounded value.
        /// </summary>
        public static double? ToDouble(string val, int? RoundDigits = null)
        {
            double? result = null;
            if (string.IsNullOrWhiteSpace(val)) return result;

            try
            {
                result = double.Parse(val);
                if (result != null && RoundDigits != null)
                {
                    result = Math.Round(result.Value, RoundDigits.Value);
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Maps common words case-insensitively, without trimming: y, yes, ok, true and 1 give
        /// true; n, no, none, false and 0 give false; n/a, na, null, - and blank text give null.
        /// </summary>
        public static bool? ToBool(string val)
        {
            bool? result = null;
            if (string.IsNullOrWhiteSpace(val)) return result;

            try
            {
                if (new string[] { "y", "yes", "ok", "true", "1" }.Contains(val.ToLower()))
                    return true;

                if (new string[] { "n", "no", "none", "false", "0" }.Contains(val.ToLower()))
                    return false;

                if (new string[] { "n/a", "na", "null", "-" }.Contains(val.ToLower()))
                    return result;

                // Only text outside those lists gets here. bool.Parse trims whitespace and accepts
                // only true or false, so " True " gives true while " yes " gives null.
                result = bool.Parse(val);


            }
            catch { }
            return result;
        }



        /// <summary>
        /// Fixed-width uppercase hex padded to the type's byte size, so a byte 10 gives "0A" and a
        /// ushort 10 gives "000A".
        /// </summary>
        public static string ValToHex(byte val) { return string.Format("{0:X2}", val); }
        public static string ValToHex(ushort val) { return string.Format("{0:X4}", val); }
        public static string ValToHex(uint val) { return string.Format("{0:X8}", val); }
        public static string ValToHex(ulong val) { return string.Format("{0:X16}", val); }
        /// <summary>
        /// Value of one hex digit in either case; any other character gives 0, the same as '0'.
        /// </summary>
        public static int HexVal(char c)
        {
            if (c >= '0' && c <= '9') return ((int)c) - ((int)'0');
            if (c >= 'A' && c <= 'F') return ((int)c) - ((int)'A') + 10;
            if (c >= 'a' && c <= 'f') return ((int)c) - ((int)'a') + 10;
            return 0;
        }

        //no error checking or length or cross platform
        public static ulong HexToVal(string HexStr) { return (ulong)System.Int64.Parse(HexStr, System.Globalization.NumberStyles.HexNumber); }
        /// <summary>
        /// Parses the first ByteCount bytes, two hex digits each, so ("1A2B3C", 2) reads "1A2B" =
        /// 6699. The value is parsed as long and then reinterpreted as ulong.
        /// </summary>
        public static ulong HexToVal(string HexStr, int ByteCount) { return (ulong)System.Int64.Parse(HexStr.Substring(0, ByteCount * 2), System.Globalization.NumberStyles.HexNumber); }
        /// <summary>
        /// Same, starting at character index Pos, so ("1A2B3C", 2, 1) reads "2B" = 43.
        /// </summary>
        public static ulong HexToVal(string HexStr, int Pos, int ByteCount) { return (ulong)System.Int64.Parse(HexStr.Substring(Pos, ByteCount * 2), System.Globalization.NumberStyles.HexNumber); }

        //strip out illegal characters
        //'/' '.' ',' ':' '-' ' ' '0'... '9' are legal
        public static string MakeDateTime(string No)
        {
            // Characters not on the list are dropped rather than replaced, so "10:30am" gives
            // "10:30".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(No)) return sb.ToString();
            for (int n = 0; n < No.Length; n++)
            {
                var c = No[n];

                if (c == ' ')
                {
                    sb.Append(c);
                }
                else if ((c == '-') || (c == '.') || (c == ',') || (c == '/') || (c == ':'))
                {
                    sb.Append(c);
                }
                else if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        //strip out illegal characters
        //' ' '.' ':' '0'... '9' are legal
        public static string MakeTimeSpan(string No)
        {
            // Letters are dropped, so "1d 02:30" gives "1 02:30".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(No)) return sb.ToString();
            for (int n = 0; n < No.Length; n++)
            {
                var c = No[n];
                if (c == ' ')
                {
                    sb.Append(c);
                }
                else if ((c == '.') || (c == ':'))
                {
                    sb.Append(c);
                }
                else if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        //strip out illegal characters
        //' ' '-' '+' '.' ',' '0'... '9' are legal
        public static string MakeNumeric(string No)
        {
            // Only filters characters, so the output need not parse: "$1,234.5-" gives "1,234.5-".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(No)) return sb.ToString();
            for (int n = 0; n < No.Length; n++)
            {
                var c = No[n];
                if (c == ' ')
                {
                    sb.Append(c);
                }
                else if ((c == '-') || (c == '+') || (c == '.') || (c == ','))
                {
                    sb.Append(c);
                }
                else if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        //strip out illegal characters
        //ignore white space (as in '123 456')
        public static string MakeTelehoneNo(string No)
        {
            // Only '+' and digits are kept, so brackets, dashes and dots vanish as well: "(02)
            // 123-456" gives "02123456".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(No)) return sb.ToString();
            for (int n = 0; n < No.Length; n++)
            {
                var c = No[n];
                if (c == ' ')
                {
                }
                else if (c == '+')
                {
                    sb.Append(c);
                }
                else if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        //as above but return a true/false result
        public static bool IsNumeric(this string No)
        {
            // A character test only. Spaces, signs, dots and digits may appear anywhere, so
            // "1-2.3.4" passes, while a comma, which MakeNumeric keeps, fails.
            if (string.IsNullOrEmpty(No)) return false;
            for (int n = 0; n < No.Length; n++)
            {
                var c = No[n];
                if (c == ' ')
                {
                }
                else if (c == '+')
                {
                }
                else if (c == '-')
                {
                }
                else if (c == '.')
                {
                }
                else if (c >= '0' && c <= '9')
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        //as above but return a true/false result
        public static bool IsHex(string No)
        {
            // Spaces and hex digits of either case pass; a 0x prefix fails because of the x.
            if (string.IsNullOrEmpty(No)) return false;
            for (int n = 0; n < No.Length; n++)
            {
                var c = No[n];
                if (c == ' ')
                {
                }
                else if (c >= '0' && c <= '9')
                {
                }
                else if (c >= 'A' && c <= 'F')
                {
                }
                else if (c >= 'a' && c <= 'f')
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Builds a format such as {0:D5} for the digit count and applies it to the number cast to
        /// int. So 42.9 with 5 digits gives "00042" with the fraction cut off, and -7 with 3 gives
        /// "-007". A value outside int range throws OverflowException.
        /// </summary>
        public static string LeadingZeros(decimal? number, int digits)
        {
            if (number == null) return null;
            return string.Format(string.Format("{{0:D{0}}}", digits), (int)number);
        }

        /// <summary>
        /// Pads the trimmed text on the left with '0' up to totallength; longer text is left as it
        /// is.
        /// </summary>
        public static string LeadingZeros(string str, int totallength)
        {
            str = str.Trim();
            while (str.Length < totallength)
                str = "0" + str;
            return str;
        }


        /// <summary>
        /// Applies each entry through StrReplaceAll in the dictionary's enumeration order. Entries
        /// with an empty key are skipped, and so are entries whose key equals the value ignoring
        /// case, so a case-only change such as a to A is never made. Later entries see the output
        /// of earlier ones, so with the 1 entry enumerated first, {1: 2, 2: 3} turns 1 into 3.
        /// </summary>
        public static string ReplaceByDictionary(string valuestr, System.Collections.Generic.Dictionary<string, string> replaceDigits)
        {
            if (replaceDigits == null) return valuestr;
            if (string.IsNullOrEmpty(valuestr)) return valuestr;

            foreach (var entry in replaceDigits)
            {
                if (!string.IsNullOrEmpty(entry.Key) &&
                    !string.Equals(entry.Key, entry.Value, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    valuestr = StrReplaceAll(valuestr, entry.Key, entry.Value);
                }
            }
            return valuestr;
        }

        /// <summary>
        /// Path.GetTempFileName creates an empty file on disk. The returned path differs from it
        /// only by extension and is not created itself.
        /// </summary>
        public static string GetTempFileName(string Extension) //eg '.dat'
        {
            return System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), Extension);
        }
        /// <summary>
        /// Create the directory and append SubDir to folder for storing local data
        /// </summary>
        /// <param name="SubDir">Subdirectory eg 'MyApp/Cache/pages' </param>
        /// <returns>full directory path</returns>
        public static string GetLocalApplicationDataFolder(string SubDir)
        {
            //create only in 'appdata/Local/SubDir' folder
            var sfolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), SubDir);

            // Directory.CreateDirectory also creates missing parent folders and does nothing for
            // an existing folder, so this check only saves that call.
            if (!System.IO.Directory.Exists(sfolder))
            {
                System.IO.Directory.CreateDirectory(sfolder);
            }
            return sfolder;
        }

        /// <summary>
        /// get the path for storing local data in appdata
        /// </summary>
        /// <param name="SubDir">Subdirectory eg 'MyApp/Cache/pages'</param>
        /// <param name="Filename">Filename</param>
        /// <returns></returns>
        public static string GetLocalApplicationDataFile(string SubDir, string Filename)
        {
            // The folder is created as a side effect; the file itself is not.
            return System.IO.Path.Combine(GetLocalApplicationDataFolder(SubDir), Filename);
        }


        /// <summary>
        /// Created on first use and then reused, so later calls draw from one shared sequence.
        /// </summary>
        static System.Random? _rnd = null;

        /// <summary>
        /// Returns 0 to maxValue - 1; a negative maxValue throws.
        /// </summary>
        public static int RandomValue(int maxValue)
        {
            if (_rnd == null) _rnd = new System.Random();
            return _rnd.Next(maxValue);
        }
        /// <summary>
        /// minValue is inclusive and maxValue exclusive, so (1, 7) gives 1 to 6.
        /// </summary>
        public static int RandomValue(int minValue, int maxValue)
        {
            if (_rnd == null) _rnd = new System.Random();
            return _rnd.Next(minValue, maxValue);
        }

        /// <summary>
        /// Formats one CSV cell. Null becomes empty. A DateTime at exactly midnight is written as
        /// yyyy-MM-dd, any other DateTime with hours, minutes and seconds, and other values use
        /// ToString.
        /// </summary>
        public static string MakeCsvFriendly(object? value)
        {
            if (value == null) return "";
            if (value == null) return "";
            if (Nullable.GetUnderlyingType(value.GetType()) != null)
                if (value == null) return "";

            if (value is DateTime dt)
            {
                DateTime val = (DateTime)dt;
                if (val.TimeOfDay.TotalSeconds == 0)
                {
                    return val.ToString("yyyy-MM-dd");
                }
                else
                {
                    return val.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }

            var value_ = value?.ToString();

            // If it includes comma or quote, wrap in quotes and escape interior quotes
            if (value_?.Contains(",") == true || value_?.Contains("\"") == true)
            {
                // Text holding a comma or a double quote is wrapped in quotes with inner quotes
                // doubled, so He said "hi" becomes "He said ""hi""".
                value_ = "\"" + value_.Replace("\"", "\"\"") + "\"";
            }
            return value_;
        }

        public static string DumpString(object? o)
        {
            return DumpString(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.GetProperty, o);
        }
        /// <summary>
        /// Writes a header with the runtime type's full name and o.ToString(), then one
        /// tab-indented Name = value line per public property, joined with "\n". Values are read
        /// through Type.InvokeMember with the given flags.
        /// </summary>
        public static string DumpString(System.Reflection.BindingFlags bindingflags, object? o)
        {
            var t = o.GetType();
            var props = t.GetProperties();
            var ret = $"Dump Object Type {t.FullName} - {o}";
            foreach (var prop in props)
            {
                var v = t?.InvokeMember(prop.Name, bindingflags, null, o, null);

                ret = StrConcatSeperated(ret, $"\t\t{prop.Name} = {v}", "\n");
            }
            return ret;
        }
        public static void DumpConsole(object? o)
        {
            DumpConsole(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.GetProperty, o);
        }
        /// <summary>
        /// Writes the same information as DumpString straight to the console, one property per
        /// line, with " - " between name and value.
        /// </summary>
        public static void DumpConsole(System.Reflection.BindingFlags bindingflags, object? o)
        {
            Type type = o.GetType();
            if (type == null) return;
            var properties = type.GetProperties();
            System.Console.WriteLine("Dump Object Type {0} - {1}", type?.FullName, o.ToString());
            foreach (var p in properties)
            {
                var v = type.InvokeMember(p.Name, bindingflags, null, o, null);
                System.Console.WriteLine($"\t\t {p.Name} - {v}");
            }
        }


        /// <summary>
        /// Scores every record against word. GetValue gives each record's text, both sides are
        /// lowercased when ignorecase is set, CalcDistance(word, value) measures them, and
        /// CalcConficence(value, distance, word) turns that into a confidence. Records equal by
        /// object.Equals to one already scored are skipped, so duplicates appear once. Empty data
        /// or a null word gives an empty list, never null.
        /// </summary>
        public static List<(T record, float? distance, float? confidence)> CalculateDistanceDictionary<T>(List<T> data, Func<T, string> GetValue, Func<string, string, float?> CalcDistance, Func<string, float?, string, float?> CalcConficence, string word, bool ignorecase)
        {
            List<(T record, float? distance, float? confidence)> result = new List<(T record, float? distance, float? confidence)>();
            if (data == null || data.Count == 0) return result;
            if (word == null) return result;
            if (ignorecase) word = word.ToLower();

            foreach (var rec in data)
            {
                // Each new record is compared against every result collected so far.
                if (result.Any(r => object.Equals(r.record, rec))) continue;

                var val = GetValue(rec);
                if (ignorecase) val = val?.ToLower();
                var d = CalcDistance(word, val);
                var conf = CalcConficence(val, d, word);
                result.Add((rec, d, conf));
            }
            return result;
        }

        /// <summary>
        /// Picks the highest confidence. OrderByDescending after OrderBy becomes the main key, and
        /// because the sort is stable, the earlier distance order decides ties: equal confidences
        /// go to the smaller distance. Null confidences sort last. An empty list gives a default
        /// tuple, with a default record and null scores, rather than null.
        /// </summary>
        public static (T record, float? distance, float? confidence)? GetBestOption<T>(List<(T record, float? distance, float? confidence)>? distances)
        {
            if (distances == null) return null;
            return distances.OrderBy(d => d.distance).OrderByDescending(d => d.confidence).FirstOrDefault();
        }
        /// <summary>
        /// Same ranking, keeping the first count entries; a count larger than the list returns all
        /// of them.
        /// </summary>
        public static List<(T record, float? distance, float? confidence)> GetBestOptions<T>(List<(T record, float? distance, float? confidence)>? distances, int count)
        {
            if (distances == null) return null;
            return distances.OrderBy(d => d.distance).OrderByDescending(d => d.confidence).Take(count).ToList();
        }

        /// <summary>
        /// String form: each record is its own comparison text.
        /// </summary>
        public static (string record, float? distance, float? confidence)? GetBestOption(string value, List<string> data, Func<string, string, float?> CalcDistance, Func<string, float?, string, float?> CalcConficence, bool ignoreCase = true)
        {
            return GetBestOption(CalculateDistanceDictionary<string>(data, r => r, CalcDistance, CalcConficence, value, ignoreCase));
        }
        public static List<(string record, float? distance, float? confidence)> GetBestOptions(string value, List<string> data, Func<string, string, float?> CalcDistance, Func<string, float?, string, float?> CalcConficence, bool ignoreCase = true, int count = 3)
        {
            return GetBestOptions(CalculateDistanceDictionary<string>(data, r => r, CalcDistance, CalcConficence, value, ignoreCase), count);
        }

        /// <summary>
        /// Generic form: getValue gives the text to compare for each record.
        /// </summary>
        public static (T record, float? distance, float? confidence)? GetBestOption<T>(string value, List<T> data, Func<T, string> getValue, Func<string, string, float?> CalcDistance, Func<string, float?, string, float?> CalcConficence, bool ignoreCase = true)
        {
            return GetBestOption(CalculateDistanceDictionary<T>(data, r => getValue(r), CalcDistance, CalcConficence, value, ignoreCase));
        }
        public static List<(T record, float? distance, float? confidence)> GetBestOptions<T>(string value, List<T> data, Func<T, string> getValue, Func<string, string, float?> CalcDistance, Func<string, float?, string, float?> CalcConficence, bool ignoreCase = true, int count = 3)
        {
            return GetBestOptions(CalculateDistanceDictionary<T>(data, r => getValue(r), CalcDistance, CalcConficence, value, ignoreCase), count);
        }

        /// <summary>
        /// Uses Levenshtein distance and confidence, so each score is 1 minus distance over the
        /// longer length.
        /// </summary>
        public static (string record, float? distance, float? confidence)? GetBestOption(string value, List<string> data, bool ignoreCase = true)
        {
            return GetBestOption(value, data, LevenshteinDistance, LevenshteinConfidence, ignoreCase);
        }
        public static List<(string record, float? distance, float? confidence)> GetBestOptions(string value, List<string> data, bool ignoreCase = true, int count = 3)
        {
            return GetBestOptions(value, data, LevenshteinDistance, LevenshteinConfidence, ignoreCase, count);
        }


        public static (T record, float? distance, float? confidence)? GetBestOption<T>(string value, List<T> data, Func<T, string> getValue, bool ignoreCase = true)
        {
            return GetBestOption(value, data, getValue, LevenshteinDistance, LevenshteinConfidence, ignoreCase);
        }
        public static List<(T record, float? distance, float? confidence)> GetBestOptions<T>(string value, List<T> data, Func<T, string> getValue, bool ignoreCase = true, int count = 3)
        {
            return GetBestOptions(value, data, getValue, LevenshteinDistance, LevenshteinConfidence, ignoreCase, count);
        }

        /// <summary>
        /// Treats t as a regular expression searched anywhere in s: 0 for a match, 1 otherwise.
        /// CalculateDistanceDictionary passes the search word as s and each record's text as t, so
        /// the records act as the patterns. An invalid pattern throws.
        /// </summary>
        public static float? RegExDistance(string s, string t)
        {
            if (s == null) return null;
            if (t == null) return null;
            return System.Text.RegularExpressions.Regex.Match(s, t).Success ? 0 : 1;
        }
        /// <summary>
        /// Distance 0 gives 0.9 and distance 1 gives 0.1; a null distance makes the comparison
        /// false and also gives 0.1.
        /// </summary>
        public static float? RegexConfidence(string option, float? distance, string value)
        {
            // A match has distance 0.
            return distance < 0.5f ? 0.9f : 0.1f;
        }

        /// <summary>
        /// Case-insensitive equality under invariant-culture rules, expressed as distance 0 or 1.
        /// ExactConfidence below maps it the same way as RegexConfidence.
        /// </summary>
        public static float? ExactDistance(string s, string t)
        {
            if (s == null) return null;
            if (t == null) return null;
            return string.Equals(s, t, System.StringComparison.InvariantCultureIgnoreCase) ? 0f : 1;
        }
        public static float? ExactConfidence(string option, float? distance, string value)
        {
            // A match has distance 0.
            return distance < 0.5f ? 0.9f : 0.1f;
        }


        /// <summary>
        /// Turns a distance into a confidence: 1 minus distance over the longer of the two lengths,
        /// so distance 2 between 5- and 8-character strings gives 0.75. Two empty strings give 0
        /// divided by 0, which is NaN for float, not null.
        /// </summary>
        public static float? LevenshteinConfidence(string option, float? distance, string value)
        {

            if (distance == null || option == null || value == null) return null;

            var d = 1f;
            var c = (distance / Math.Max(value.Length, option.Length));

            if (c == null) return null;
            return (d - c.Value);

        }

        /// <summary>
        /// Edit distance with unit cost for inserting, deleting and substituting, compared
        /// case-sensitively; "kitten" to "sitting" gives 3. d[i, j] holds the distance between the
        /// first i characters of s and the first j of t. Each cell takes the cheapest of the three
        /// edits, and substituting a matching character is free.
        /// </summary>
        public static float? LevenshteinDistance(string s, string t)
        {
            if (s == null) return null;
            if (t == null) return null;
            var n = s.Length;
            var m = t.Length;
            var d = new int[n + 1, m + 1];

            // Step 1
            if (n == 0)
            {
                return m;
            }

            if (m == 0)
            {
                return n;
            }

            // Step 2
            for (var i = 0; i <= n; d[i, 0] = i++)
            {
            }

            // Row 0 and column 0 hold the cost of building a prefix from nothing. The loop bodies
            // are empty because the assignment sits in the increment clause.
            for (var j = 0; j <= m; d[0, j] = j++)
            {
            }

            // Step 3
            for (var i = 1; i <= n; i++)
            {
                //Step 4
                for (var j = 1; j <= m; j++)
                {
                    // Step 5
                    var cost = (t[j - 1] == s[i - 1]) ? 0 : 1;

                    // Step 6
                    d[i, j] = Math.Min(
                        Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1),
                        d[i - 1, j - 1] + cost);
                }
            }
            // Step 7
            return d[n, m];
        }


        /// <summary>
        /// Same normalisation as LevenshteinConfidence, with the same NaN result when both strings
        /// are empty.
        /// </summary>
        public static float? HammingConfidence(string option, float? distance, string value)
        {

            if (distance == null || option == null || value == null) return null;

            var d = 1f;
            var c = (distance / Math.Max(value.Length, option.Length));

            if (c == null) return null;
            return (d - c.Value);

        }

        /// <summary>
        /// Counts positions whose characters differ, case-sensitively. Strings of unequal length
        /// are first padded on the right with spaces to the same length, so "abc" against "abcde"
        /// counts the two padded positions and gives 2. A string that really ends in spaces matches
        /// the padding, so "abc " against "abc" gives 0.
        /// </summary>
        public static float? HammingDistance(string s, string t)
        {
            if (s == null) return null;
            if (t == null) return null;

            if (s.Length != t.Length)
            {
                //add filler
                while (s.Length > t.Length)
                    t += " ";
                while (t.Length > s.Length)
                    s += " ";
            }


            return s.ToCharArray()
                .Zip(t.ToCharArray(), (c1, c2) => new { c1, c2 }).Count(m => m.c1 != m.c2);
        }


        /// <summary>
        /// Edit distance that also counts swapping two adjacent characters as one edit: "ab" to
        /// "ba" gives 1 here, where LevenshteinDistance gives 2. The first row and column hold
        /// prefix lengths, so an empty string on either side gives the other's length.
        /// </summary>
        public static float? GetDamerauLevenshteinDistance(string s, string t)
        {
            if (s == null) return null;
            if (t == null) return null;
            var bounds = new { Height = s.Length + 1, Width = t.Length + 1 };
            int[,] matrix = new int[bounds.Height, bounds.Width];

            for (int height = 0; height < bounds.Height; height++) { matrix[height, 0] = height; }
            for (int width = 0; width < bounds.Width; width++) { matrix[0, width] = width; }

            for (int height = 1; height < bounds.Height; height++)
            {
                for (int width = 1; width < bounds.Width; width++)
                {
                    int cost = (s[height - 1] == t[width - 1]) ? 0 : 1;
                    int insertion = matrix[height, width - 1] + 1;
                    int deletion = matrix[height - 1, width] + 1;
                    int substitution = matrix[height - 1, width - 1] + cost;

                    int distance = Math.Min(insertion, Math.Min(deletion, substitution));

                    // When the last two characters appear in swapped order, the cell may instead
                    // come from two rows and two columns back plus the substitution cost.
                    if (height > 1 && width > 1 && s[height - 1] == t[width - 2] && s[height - 2] == t[width - 1])
                    {
                        distance = Math.Min(distance, matrix[height - 2, width - 2] + cost);
                    }

                    matrix[height, width] = distance;
                }
            }

            return matrix[bounds.Height - 1, bounds.Width - 1];
        }



        /// <summary>
        /// The same normalisation applied to a distance that is already between 0 and 1, so
        /// distance 0.2 between 5-character strings gives 1 - 0.04 = 0.96.
        /// </summary>
        public static float? JaroWinklerConfidence(string option, float? distance, string value)
        {
            if (distance == null || option == null || value == null) return null;

            var d = 1f;
            var c = (distance / Math.Max(value.Length, option.Length));

            if (c == null) return null;
            return (d - c.Value);

        }

        /// <summary>
        /// Turns proximity into distance, so identical strings give 0 and strings with no matching
        /// characters give 1.
        /// </summary>
        public static float? JaroWinklerDistance(string s, string t)
        {
            var d = 1f;
            var c = JaroWinklerProximity(s, t);
            if (c == null) return null;
            return d - c.Value;
        }

        /// <summary>
        /// Jaro-Winkler similarity from 0 to 1, compared case-sensitively. Two characters match
        /// when equal and within maxDist positions of each other. The Jaro weight averages the
        /// matched share of each string and the share of matches that are in order. When the weight
        /// is above JaroWinklerWeightThreshold, a common prefix of up to JaroWinklerNumChars
        /// characters lifts it toward 1. An empty s gives 1 only against an empty t; an empty t
        /// with a non-empty s finds no matches and gives 0.
        /// </summary>
        public static float? JaroWinklerProximity(string s, string t)
        {
            if (s == null) return null;
            if (t == null) return null;
            int sL = s.Length;
            int tL = t.Length;

            // if both strings are empty return 1
            // if only one of the strings is empty return 0
            if (sL == 0)
            {

                return (tL == 0) ? 1f : 0f;
            }

            // max distance between two chars to be considered matching
            // floor() is ommitted due to integer division rules
            int maxDist = Math.Max(0, Math.Max(sL, tL) / 2 - 1);

            // arrays of bools that signify if that char in the matching string has a match
            bool[] sMatches = new bool[sL];
            bool[] tMatches = new bool[tL];

            // number of matches found between the two strings
            int matches = 0;

            // number of transpositions found between the two strings
            // float to avoid integer division
            float transpositions = 0f;

            // loop insections of each string to find all matches withing the maxDist of eachother
            for (int i = 0; i < sL; i++)
            {

                // maxDist is half the longer length minus one, floored at 0: two 6-character
                // strings get 2, and strings of up to 3 characters get 0, so only same-position
                // characters match. With maxDist 2, i = 4 scans t[2] up to t[6], clipped to t's
                // length.
                int start = Math.Max(0, i - maxDist);
                int end = Math.Min(i + maxDist + 1, tL);

                for (int j = start; j < end; j++)
                {
                    // if we find a matching character that has alraedy been tagged as a match we continue
                    if (tMatches[j]) continue;
                    // if the characteres dont match we continue
                    if (s[i] != t[j]) continue;

                    // we tag both chars as a match here and move onto the next string
                    sMatches[i] = true;
                    tMatches[j] = true;
                    matches += 1;

                    break;
                }
            }

            // we return 0 if no matches are found here to avoid division by 0
            if (matches == 0)
            {
                return 0;
            }

            // count the matched characters that are out of order
            int c = 0;
            // k walks t's matched characters in order, so the n-th matched character of s is
            // paired with the n-th matched character of t.
            int k = 0;
            for (int i = 0; i < sL; i++)
            {
                if (!sMatches[i]) continue;

                // k cannot run past the end of t, because t has exactly as many matched flags as
                // s.
                while (!tMatches[k])
                { k += 1; }

                if (s[i] != t[k])
                {
                    c++;
                }

                k += 1;
            }


            // divide c by 2 (integer division floors it)
            var t2 = c / 2;

            // Example: "MARTHA" against "MARHTA" gives 6 matches and c = 2, so t2 = 1 and the
            // weight is (1 + 1 + 5/6) / 3, about 0.944. The common prefix "MAR" has length 3, so
            // the result is 0.944 + 0.1 * 3 * 0.056, about 0.961.
            float m = matches;

            // the actual jaro calc
            var weight = (
                (m / sL) +
                (m / tL) +
                ((m - t2) / m)
            ) / 3;

            // below the threshold no prefix bonus is applied
            if (weight <= JaroWinklerWeightThreshold)
            {
                return weight;
            }

            // for jaro winkler we get the number of equal characters from the beginnig
            // with a cap of 4 defined by the algo

            // we set u to the min since we dont have to check any characters beyond the 1st str length
            // as they obviously dont match then
            int num = Math.Min(JaroWinklerNumChars, Math.Min(s.Length, t.Length));

            int common = 0;

            // count the number of chars that are the same
            while (common < num && s[common] == t[common])
                common += 1;

            // we return weight early if no commonalities are found
            if (common == 0)
            {
                return weight;
            }

            // calculate jaro winkler distance
            return weight + 0.1f * common * (1 - weight);
        }



        /// <summary>
        /// Limit on the common-prefix length that JaroWinklerProximity rewards. With the 0.1
        /// factor, 4 keeps the bonus at most 0.4 of the remaining gap, so the result never exceeds
        /// 1.
        /// </summary>
        public static int JaroWinklerNumChars = 4;
        /// <summary>
        /// Jaro weights at or below this value get no prefix bonus. The field is public and shared
        /// by every call.
        /// </summary>
        public static double JaroWinklerWeightThreshold = 0.7;
        /// <summary>
        /// Returns at once without waiting: the work is handed to the async void overload below,
        /// and a null task is ignored. The shorter overloads pass false for configureAwait, so
        /// their callbacks may run on a thread-pool thread.
        /// </summary>
        public static void Await(this System.Threading.Tasks.Task task)
        {
            if (task != null)
                Await(task, null, null, false);
        }
        public static void Await(this System.Threading.Tasks.Task task, bool configureAwait)
        {
            if (task != null)
                Await(task, null, null, configureAwait);
        }
        public static void Await(this System.Threading.Tasks.Task task, Action? completedCallback)
        {
            if (task != null)
                Await(task, completedCallback, null, false);
        }
        public static void Await(this System.Threading.Tasks.Task task, Action? completedCallback, Action<Exception>? errorCallback)
        {
            if (task != null)
                Await(task, completedCallback, errorCallback, false);
        }
        public static void Await(this System.Threading.Tasks.Task task, Action<Exception>? errorCallback)
        {
            if (task != null)
                Await(task, null, errorCallback, false);
        }
        /// <summary>
        /// Awaits the task, then runs completedCallback. Any exception from the task, or from
        /// completedCallback itself, goes to errorCallback, and without an errorCallback it is
        /// discarded. Because the method is async void, the caller cannot await it and learns the
        /// outcome only through the callbacks. configureAwait true resumes on the captured context,
        /// such as a UI thread.
        /// </summary>
        public static async void Await(this System.Threading.Tasks.Task task, Action? completedCallback, Action<Exception>? errorCallback, bool configureAwait)
        {
            try
            {
                if (task != null)
                {
                    await task.ConfigureAwait(configureAwait);

                    completedCallback?.Invoke();
                }
            }
            catch (Exception ex)
            {
                errorCallback?.Invoke(ex);
            }
        }


        public static void Await<T>(this System.Threading.Tasks.Task<T> task)
        {
            if (task != null)
                Await(task, null, null, false);
        }
        public static void Await<T>(this System.Threading.Tasks.Task<T> task, Action<T>? completedCallback, Action<Exception>? errorCallback)
        {
            if (task != null)
                Await(task, completedCallback, errorCallback, false);
        }

        /// <summary>
        /// Same flow, with the task's result passed to completedCallback.
        /// </summary>
        public static async void Await<T>(this System.Threading.Tasks.Task<T> task, Action<T>? completedCallback, Action<Exception>? errorCallback, bool configureAwait)
        {
            try
            {
                if (task != null)
                {
                    var ret = await task.ConfigureAwait(configureAwait);
                    completedCallback?.Invoke(ret);
                }
            }
            catch (Exception ex)
            {
                errorCallback?.Invoke(ex);
            }
        }
        /// <summary>
        /// Substitutes each object in turn, each under its own runtime type name, so placeholders
        /// for several objects are filled in one call: with a Person and an Order, $Person.Name$
        /// and $Order.Id$ are both replaced.
        /// </summary>
        public static string ProcessTemplates(string Message, params object[] objs)
        {
            foreach (var obj in objs)
                Message = ProcessTemplates(obj, Message, true, "$", "$");
            return Message;
        }
        public static string ProcessTemplates(object obj, string Message)
        {
            return ProcessTemplates(obj, Message, true, "$", "$");
        }
        /// <summary>
        /// OverrideTypeName replaces the runtime type name in the placeholder, so an object of any
        /// type can fill $Customer.Name$.
        /// </summary>
        public static string ProcessTemplates(object obj, string Message, string OverrideTypeName)
        {
            return ProcessTemplates(obj, Message, true, OverrideTypeName, "$", "$");
        }
        public static string ProcessTemplates(object obj, string Message, bool fIncludeTypeName, string Prefix, string Postfix)
        {
            return ProcessTemplates(obj, Message, fIncludeTypeName, null, Prefix, Postfix);
        }
        /// <summary>
        /// For each public property of obj's runtime type, builds the placeholder Prefix, then the
        /// type name and a dot when fIncludeTypeName is set, then the property name, then Postfix.
        /// Each placeholder found in the message is replaced everywhere by the value's text, and a
        /// null value becomes empty. A null obj returns null, not the original Message.
        /// </summary>
        public static string ProcessTemplates(object obj, string Message, bool fIncludeTypeName, string OverrideTypeName, string Prefix, string Postfix)
        {
            //support '$' + obj.Type Name + '.' + propertyname + '$'
            if (obj == null) return null;
            Type? obj_type = obj.GetType();
            if (obj_type == null) return null;
            foreach (var p in obj_type.GetProperties())
            {
                var tag = new System.Text.StringBuilder();
                if (!string.IsNullOrEmpty(Prefix))
                    tag.Append(Prefix);
                if (fIncludeTypeName)
                {
                    if (!string.IsNullOrEmpty(OverrideTypeName))
                        tag.Append($"{OverrideTypeName}.");
                    else
                        tag.Append($"{obj_type.Name}.");
                }
                tag.Append(p.Name);
                if (!string.IsNullOrEmpty(Postfix))
                    tag.Append(Postfix);


                // The property is read only when its placeholder occurs, so getters for unused
                // placeholders never run.
                if (MyStrPos(Message, tag.ToString()) >= 0)
                {
                    var v = p?.GetValue(obj, null);
                    // If the value text itself contains the placeholder, StrReplaceAll stops after
                    // one pass, so a value cannot set off its own substitution again.
                    Message = StrReplaceAll(Message, tag.ToString(), $"{v}");
                }
            }
            return Message;
        }


        /// <summary>
        /// Mirror the Task overloads. There is no null check because a ValueTask is a struct. A
        /// ValueTask may be consumed only once, so it must not be awaited anywhere else as well.
        /// </summary>
        public static void Await(this System.Threading.Tasks.ValueTask task)
        {
            Await(task, null, null, false);
        }
        public static void Await(this System.Threading.Tasks.ValueTask task, bool configureAwait)
        {
            Await(task, null, null, configureAwait);
        }
        public static void Await(this System.Threading.Tasks.ValueTask task, Action? completedCallback)
        {
            Await(task, completedCallback, null, false);
        }
        public static void Await(this System.Threading.Tasks.ValueTask task, Action? completedCallback, Action<Exception>? errorCallback)
        {
            Await(task, completedCallback, errorCallback, false);
        }
        public static void Await(this System.Threading.Tasks.ValueTask task, Action<Exception>? errorCallback)
        {
            Await(task, null, errorCallback, false);
        }
        /// <summary>
        /// Same await, callback and error flow as the Task version, reported only through the
        /// callbacks.
        /// </summary>
        public static async void Await(this System.Threading.Tasks.ValueTask task, Action? completedCallback, Action<Exception>? errorCallback, bool configureAwait)
        {
            try
            {
                await task.ConfigureAwait(configureAwait);
                completedCallback?.Invoke();
            }
            catch (Exception ex)
            {
                errorCallback?.Invoke(ex);
            }
        }

        public static void Await<T>(this System.Threading.Tasks.ValueTask<T> task)
        {
            Await(task, null, null, false);
        }
        public static void Await<T>(this System.Threading.Tasks.ValueTask<T> task, Action<T>? completedCallback, Action<Exception>? errorCallback)
        {
            Await(task, completedCallback, errorCallback, false);
        }

        /// <summary>
        /// Same flow, with the ValueTask's result passed to completedCallback.
        /// </summary>
        public static async void Await<T>(this System.Threading.Tasks.ValueTask<T> task, Action<T>? completedCallback, Action<Exception>? errorCallback, bool configureAwait)
        {
            try
            {
                var ret = await task.ConfigureAwait(configureAwait);
                completedCallback?.Invoke(ret);
            }
            catch (Exception ex)
            {
                errorCallback?.Invoke(ex);
            }
        }

        /// <summary>
        /// Deserialises T from an existing file. A missing file or invalid XML throws, unlike
        /// DeserializeXmlFileToObject, which returns default.
        /// </summary>
        public static T? LoadFromXmlFile<T>(string xmlfilename)
        {

            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (var reader = new System.IO.FileStream(xmlfilename, System.IO.FileMode.Open))
            {
                var res = (T?)serializer.Deserialize(reader);
                reader.Close();
                return res;
            }
        }

        /// <summary>
        /// Serialises using the object's runtime type, creating or truncating the file. A null obj
        /// throws at GetType before the file is opened.
        /// </summary>
        public static void SaveToXmlFile(string xmlfilename, object? obj)
        {

            var serializer = new System.Xml.Serialization.XmlSerializer(obj.GetType());
            using (var writer = new System.IO.FileStream(xmlfilename, System.IO.FileMode.Create))
            {
                serializer.Serialize(writer, obj);
                writer.Flush();
                writer.Close();
            }
        }


        /// <summary>
        /// XML of the runtime type as a string, or null for null input. StringWriter reports
        /// UTF-16, so the XML declaration says utf-16.
        /// </summary>
        public static string? SerializeObjectToXml<T>(T toSerialize)
        {
            if (toSerialize == null) return null;
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(toSerialize.GetType());
            using (System.IO.StringWriter textWriter = new System.IO.StringWriter())
            {
                xmlSerializer.Serialize(textWriter, toSerialize);
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// Bytes of the runtime-type XML written to memory. ConvertObjectToXmlString decodes them
        /// as UTF-8.
        /// </summary>
        public static byte[] ConvertObjectToXml(object o)
        {
            var xmlSerializer = new System.Xml.Serialization.XmlSerializer(o.GetType());
            using (var ms = new System.IO.MemoryStream()) //disposable
            {
                xmlSerializer.Serialize(ms, o);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                return ms.ToArray();
            }
        }
        public static string ConvertObjectToXmlString(object classObject)
        {
            return System.Text.Encoding.UTF8.GetString(ConvertObjectToXml(classObject));
        }

        /// <summary>
        /// Parses XML text into T. XmlSerializer reports malformed XML as
        /// InvalidOperationException, and a null result becomes default(T).
        /// </summary>
        public static T ConvertXmlStringtoObject<T>(string xmlString)
        {
            var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (System.IO.StringReader textReader = new System.IO.StringReader(xmlString))
            {
                var o = xmlSerializer.Deserialize(textReader);
                if (o == null) return default(T);
                return (T)o;
            }
        }
        /// <summary>
        /// An empty name, a missing or unreadable file and invalid XML all return default(T),
        /// because every exception is caught.
        /// </summary>
        public static T? DeserializeXmlFileToObject<T>(string XmlFilename)
        {
            if (string.IsNullOrEmpty(XmlFilename)) return default(T);
            try
            {
                using (System.IO.StreamReader stream = new System.IO.StreamReader(XmlFilename))
                {
                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                    var o = serializer.Deserialize(stream);
                    if (o == null) return default(T);
                    return (T)o;
                }
            }
            catch { }
            return default(T);
        }
}
