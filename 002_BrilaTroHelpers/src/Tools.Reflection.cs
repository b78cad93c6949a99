using BrilaTro.Helpers.Common;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Windows.ApplicationModel;
using Windows.System;
using Windows.UI;

namespace BrilaTro.Helpers
{
    public static partial class Tools
    {
        public static object ConvertObservableCollection(dynamic values, Type collectionType, Type containedType, bool performConversion = false)
        {
            // The type name check is case-insensitive and matches any ObservableCollection
            // regardless of its element type; other values are returned unchanged.
            if (!values.GetType()?.Name?.ToLower().Contains("observablecollection"))
                return values;
            var larcTyp = typeof(Utilities);
            var larcAsm = larcTyp.Assembly;
            // Enumerable.Cast<containedType> is bound at runtime because the element type is only
            // known as a Type value.
            var transformer = typeof(Enumerable).GetMethod(nameof(Enumerable.Cast)).MakeGenericMethod(containedType);
            // The ToObservableCollection extension is looked up by name in the assembly containing
            // Utilities; the first match is taken and made generic over the element type.
            var convertMethod = collectionType.GetExtensionMethodByName(larcAsm, "ToObservableCollection").MakeGenericMethod(containedType);
            IEnumerable<object> converter;
            if (performConversion)
            {
                var convertedValues = new ObservableCollection<object>();
                foreach (var value in values)
                    convertedValues.Add(Convert.ChangeType(value, containedType));
                converter = convertedValues;
            }
            else
                converter = values;
            var result = transformer.Invoke(null, new object[] { converter });
            return convertMethod.Invoke(null, new object[] { result });
        }

        public static IEnumerable<MethodInfo> GetExtensionMethods(this Type type, Assembly extensionsAssembly)
        {
            var query = from t in extensionsAssembly.GetTypes()
                        where !t.IsGenericType && !t.IsNested
                        from m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                        where m.IsDefined(typeof(ExtensionAttribute), false)
                        where m.GetParameters()[0].ParameterType == type
                        select m;
            return query;
        }

        public static IEnumerable<MethodInfo> GetExtensionMethodsByName(this Type type, Assembly extensionsAssembly, string name)
        {
            var query = from t in extensionsAssembly.GetTypes()
                        where !t.IsGenericType && !t.IsNested
                        from m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                        where m.IsDefined(typeof(ExtensionAttribute), false)
                        where string.Equals(m.Name, name)
                        select m;
            return query;
        }

        public static MethodInfo GetExtensionMethod(this Type type, Assembly extensionsAssembly, string name)
        {
            return type.GetExtensionMethods(extensionsAssembly).FirstOrDefault(m => m.Name == name);
        }

        public static MethodInfo GetExtensionMethodByName(this Type type, Assembly extensionsAssembly, string name)
        {
            return type.GetExtensionMethodsByName(extensionsAssembly, name).FirstOrDefault();
        }

        public static MethodInfo GetExtensionMethod(this Type type, Assembly extensionsAssembly, string name, Type[] types)
        {
            // Parameter count includes the extended this parameter, hence types.Length + 1.
            var methods = type.GetExtensionMethods(extensionsAssembly).Where(m => m.Name == name && m.GetParameters().Count() == types.Length + 1).ToList();
            if (!methods.Any())
                return null;
            else if (methods.Count() == 1)
                return methods.First();
            foreach(var method in methods)
            {
                var parameters = method.GetParameters();
                bool isValid = true;
                for(int i = 0; i < types.Length; i++)
                {
                    // Parameter types must match exactly; assignable or derived types do not
                    // count.
                    if (parameters[i + 1].ParameterType != types[i])
                    {
                        isValid = false;
                    }
                }   
                if(isValid)
                    return method;
            }
            return null;
        }

        public static object CallObjectMethod(object o, string methodName, bool privateProperty = false, params object[] parameters)
        {
            object value = null;
            if (o == null)
                return value;
            else if (string.IsNullOrWhiteSpace(methodName))
                return value;
            if (!privateProperty)
            {
                try
                {
                    MethodInfo methodInfo = o.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public);
                    if (methodInfo != null)
                        value = methodInfo?.Invoke(o, parameters);
                }
                catch (TargetInvocationException)
                {
                    // The method itself threw; it is not invoked a second time.
                }
                catch
                {
                    // A failure of the public lookup or invocation is retried as a non-public
                    // lookup.
                    privateProperty = true;
                }
            }
            if (privateProperty)
            {
                try
                {
                    MethodInfo methodInfo = o.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (methodInfo == null)
                    {
                        // Walk up the type hierarchy looking for methods
                        Type searchType = o.GetType();
                        // Collects methods of every type in the chain so private base-class
                        // methods become reachable; the match below is case-insensitive and takes
                        // the first overload found, ignoring the parameter list.
                        List<MethodInfo> baseMethods = searchType.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).ToList();
                        while ((searchType = searchType.BaseType) != null)
                        {
                            baseMethods.AddRange(searchType.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).ToList());
                        }
                        // Search for the method with the specified name
                        methodInfo = baseMethods.FirstOrDefault(m => m.Name.Equals(methodName, StringComparison.OrdinalIgnoreCase));
                    }
                    if (methodInfo != null)
                        value = methodInfo?.Invoke(o, parameters);
                }
                catch { }
            }
            return value;
        }

        public static string ParseNavigationUri(string url)
        {
            // The protocol prefix is removed before parsing so that the remainder can be treated
            // as an ordinary URI.
            url = url?.Replace("----ms-protocol:", string.Empty);
            // Matches a user part containing an @ that sits after :// and before the password's : or
            // a further @, so a login like name@domain in the user-info section is found.
            var regex = new Regex(@"(?<=\:\/\/)([\w\-_\.]*\@+[\w\.]+)(?=[:@])", RegexOptions.IgnoreCase);
            var match = regex.Match(url);
            if (!match.Success)
                return url;
            var original = match.Value;
            // Encoding turns the inner @ into %40, leaving a single @ as the user-info separator
            // so UriBuilder can parse the address.
            var encoded = HttpUtility.UrlEncode(original);
            url = regex.Replace(url, encoded);
            var uri = new UriBuilder(url);
            uri.UserName = encoded;
            return uri.ToString();
        }


        public static void ValidateWebView2UserDataFolder()
        {
            // Packaged apps get a data folder from the platform; only unpackaged runs need an
            // explicit location.
            if (IsPackaged)
                return;
            if (!Directory.Exists(UnpackagedPath))
            {
                try
                {
                    Directory.CreateDirectory(UnpackagedPath);
                }
                catch
                {
                    // do nothing
                }
            }
            // Set even when creation failed; it must be set before any WebView2 environment is
            // created to take effect.
            Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", UnpackagedPath);
        }

        public static string ToLowerFirst(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            if (s.Length == 1)
                return $"{char.ToLowerInvariant(s[0])}";
            return $"{char.ToLowerInvariant(s[0])}{s.Substring(1)}";
        }

        public static void SetGlobalPointerMouseButton(PointerRoutedEventArgs e)
        {
            // Get the original source as a UIElement
            var source = e.OriginalSource as UIElement;
            if (source is null)
            {
                LastMouseButtonState = MouseButtonState.None;
                // Handled stays false so the event continues routing to other handlers.
                e.Handled = false;
                return;
            }

            var pointerPoint = e.GetCurrentPoint(source);

            // Determine the button state based on the PointerPoint properties
            if (pointerPoint.Properties.IsLeftButtonPressed)
                LastMouseButtonState = MouseButtonState.Left;
            else if (pointerPoint.Properties.IsMiddleButtonPressed)
            {
                LastMouseButtonState = MouseButtonState.Middle;
                // Searches up to 32 ancestors for a Button so a middle click on its content still
                // runs its command.
                var button = GetParent<Button>(source, 32);
                if (button?.Command is not null)
                {
                    button?.Command?.Execute(button?.CommandParameter);
                }
            }
            else if (pointerPoint.Properties.IsRightButtonPressed)
                LastMouseButtonState = MouseButtonState.Right;
            else
                LastMouseButtonState = MouseButtonState.None;

            e.Handled = false;
        }

        public static T GetResource<T>(string resourceName)
        {
            try
            {
                // A missing key or a value of a different type both end in the catch and give
                // default(T).
                return (T)Application.Current.Resources[resourceName];
            }
            catch
            {
                // do nothing
            }
            return default;
        }

        /// <summary>
        /// Splits a Pascal Case or Camel Case string by inserting spaces,
        /// while respecting patterns like "ChatGPT" → "Chat GPT".
        /// </summary>
        /// <param name="input">The string to split.</param>
        /// <returns>The space-separated string.</returns>
        public static string SplitCamelCase(string input)
        {
            if (input is null)
                return null;
            StringBuilder sb = new StringBuilder(input.Length * 2);
            bool lastWasLower = false;
            bool lastWasUpper = false;
            for (int i = 0; i < input.Length; i++)
            {
                char c = input[i];
                bool isUpper = char.IsUpper(c);
                // Insert a space if:
                //   - the current character is uppercase,
                //   - it is not the first character, and
                //   - the preceding character was lowercase
                //     OR (preceding character was uppercase but next character is lowercase → new word boundary)
                if (i > 0)
                {
                    // The second condition splits an acronym from a following word, e.g.
                    // "ChatGPTModel" becomes "Chat GPT Model"; digits and other non-letters never
                    // trigger a space.
                    if ((lastWasLower && isUpper) ||
                        (lastWasUpper && isUpper && i + 1 < input.Length && char.IsLower(input[i + 1])))
                    {
                        sb.Append(' ');
                    }
                }

                sb.Append(c);
                lastWasLower = char.IsLower(c);
                lastWasUpper = isUpper;
            }
            // Trim removes surrounding spaces already present in the input as well.
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Removes all spaces from a given string, restoring Pascal Case or Camel Case formatting.
        /// </summary>
        /// <param name="input">The string containing spaces.</param>
        /// <returns>The string without spaces.</returns>
        public static string RestoreCamelCase(string input)
        {
            // Every space is removed, including ones present before SplitCamelCase was applied, so
            // the round trip is not exact for such inputs; null input throws.
            return input.Replace(" ", string.Empty);
        }

        /// <summary>
        /// Tries to fetch the PropertyInfo of the provided member string. Supports deep nesting (of properties only).
        /// Supports public as well as internal (including protected) accessibility levels.
        /// </summary>
        /// <param name="o">Object to get value from</param>
        /// <param name="member">String representation of member to fetch</param>
        /// <returns>PropertyInfo of the specified member, or null if not found.</returns>
        public static PropertyInfo GetProperty(object o, string member)
        {
            if (o == null || string.IsNullOrWhiteSpace(member))
                return null;
            try
            {
                return GetPropertyInternal(o, member.AsSpan());
            }
            catch
            {
                return null;
            }
        }

        private static PropertyInfo GetPropertyInternal(object o, ReadOnlySpan<char> memberSpan) 
        {
            if (memberSpan.IsEmpty)
                return null;

            int dotIndex = memberSpan.IndexOf('.');
            if (dotIndex != -1)
            {
                // Recursively call GetProperty for child properties
                ReadOnlySpan<char> firstMember = memberSpan.Slice(0, dotIndex);
                ReadOnlySpan<char> remainingMember = memberSpan.Slice(dotIndex + 1);
                PropertyInfo fPi = GetPropertyInternal(o, firstMember);
                // Nested paths re-enter the public GetProperty, so any exception in a deeper
                // segment is swallowed there and yields null for the whole path.
                return fPi is not null ? GetProperty(fPi.GetValue(o), remainingMember.ToString()) : null;
            }

            string prop = memberSpan.ToString();

            // Search for the property in the object's type and all its base types
            PropertyInfo fieldInfo = o.GetType().GetProperty(prop, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
            if (fieldInfo is null)
            {
                Type type = o.GetType();
                while (type is not null)
                {
                    // Private properties of a base type are not visible through the derived type,
                    // hence the walk up BaseType one level at a time.
                    fieldInfo = type.GetProperty(prop, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    if (fieldInfo is not null)
                        break;

                    // Move to the base type
                    type = type.BaseType;
                }
            }
            return fieldInfo;
        }

        /// <summary>
        /// Tries to fetch the FieldInfo of the provided member string. Supports deep nesting (of fields only). Supports public as well as internal
        /// (including protected) accessibility levels.
        /// </summary>
        /// <param name="o">Object to get value from</param>
        /// <param name="member">String representation of member to fetch</param>
        /// <returns>FieldInfo of the specified member, or null if not found.</returns>
        public static FieldInfo GetField(object o, string member)
        {
            if (o == null || string.IsNullOrWhiteSpace(member))
                return null;
            try
            {
                return GetFieldInternal(o, member.AsSpan());
            }
            catch
            {
                return null;
            }
        }

        private static FieldInfo GetFieldInternal(object o, ReadOnlySpan<char> memberSpan)
        {
            if (memberSpan.IsEmpty)
                return null;

            int dotIndex = memberSpan.IndexOf('.');
            if (dotIndex != -1)
            {
                // Recursively call GetField for child fields
                ReadOnlySpan<char> firstMember = memberSpan.Slice(0, dotIndex);
                ReadOnlySpan<char> remainingMember = memberSpan.Slice(dotIndex + 1);
                FieldInfo fFi = GetFieldInternal(o, firstMember);
                // Each segment is read from the value of the previous field; if an intermediate
                // field holds null, GetField returns null for the rest of the path.
                return fFi is not null ? GetField(fFi.GetValue(o), remainingMember.ToString()) : null;
            }

            string fld = memberSpan.ToString();

            // Search for the field in the object's type
            FieldInfo fieldInfo = 
                o.GetType().GetField(fld,
                BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField);

            return fieldInfo;
        }

        /// <summary>
        /// Retrieves the value of a specified property on the given object. Supports deep nesting.
        /// </summary>
        /// <param name="o">Object to get property value from</param>
        /// <param name="member">Member to get. Supports deep nesting using dot notation. <br/>
        /// i.e. "Rect.Width" returns the Width property of the Rect property of the provided object</param>
        /// <returns>Value of requested property. null if not found</returns>
        public static object GetPropertyValue(object o, string member)
        {
            if (o == null || string.IsNullOrWhiteSpace(member))
                return null;
            try
            {
                // For a dotted path the last property is read from the object holding it.
                int dot = member.LastIndexOf('.');
                object target = dot == -1 ? o : GetPropertyValue(o, member.Substring(0, dot));
                return GetProperty(target, member.Substring(dot + 1))?.GetValue(target);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Retrieves the value of a specified field on the given object. Supports deep nesting.
        /// </summary>
        /// <param name="o">Object to get field value from</param>
        /// <param name="member">Member to get. Supports deep nesting using dot notation. <br/>
        /// i.e. "Rect.Width" returns the Width field of the Rect field of the provided object</param>
        /// <returns>Value of requested field. null if not found</returns>
        public static object GetFieldValue(object o, string member)
        {
            if (o == null || string.IsNullOrWhiteSpace(member))
                return null;
            try
            {
                // As with properties, for a dotted path the last field is read from the object
                // holding it.
                int dot = member.LastIndexOf('.');
                object target = dot == -1 ? o : GetFieldValue(o, member.Substring(0, dot));
                return GetField(target, member.Substring(dot + 1))?.GetValue(target);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Tries to set the provided property on the passed in object. Support for deep nesting is not provided.
        /// Supports public as well as internal (including protected) accessibility levels.
        /// </summary>
        /// <param name="o">Object to set property value on</param>
        /// <param name="member">Member to set value on</param>
        /// <param name="value">New value</param>
        public static void SetPropertyValue(object o, string member, object value, bool privateProperty = false)
        {
            if (o == null)
                return;
            else if (string.IsNullOrWhiteSpace(member))
                return;
            if (!privateProperty)
            {
                try
                {
                    PropertyInfo propertyInfo = o.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
                    if (propertyInfo != null)
                        propertyInfo.SetValue(o, value);
                }
                catch
                {
                    // Setting falls back to the non-public lookup only when the public setter
                    // throws, not when no public property exists.
                    privateProperty = true;
                }
            }
            if (privateProperty)
            {
                try
                {
                    PropertyInfo propertyInfo = o.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty);
                    if (propertyInfo != null)
                        propertyInfo.SetValue(o, value);
                }
                catch { }
            }
        }

        /// <summary>
        /// Tries to set the provided field on the passed in object. Support for deep nesting is not provided.
        /// Supports public as well as internal (including protected) accessibility levels.
        /// </summary>
        /// <param name="o">Object to set field value on</param>
        /// <param name="member">Member to set value on</param>
        /// <param name="value">New value</param>
        public static void SetFieldValue(object o, string member, object value, bool privateField = false)
        {
            if (o == null)
                return;
            else if (string.IsNullOrWhiteSpace(member))
                return;
            if (!privateField)
            {
                try
                {
                    FieldInfo propertyInfo = o.GetType().GetField(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetField);
                    if (propertyInfo != null)
                        propertyInfo.SetValue(o, value);
                }
                catch
                {
                    // Same fallback rule as for properties: a missing public field is not retried
                    // as non-public unless privateField was passed.
                    privateField = true;
                }
            }
            if (privateField)
            {
                try
                {
                    FieldInfo fieldInfo = o.GetType().GetField(member, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField);
                    if (fieldInfo != null)
                        fieldInfo.SetValue(o, value);
                }
                catch { }
            }
        }
    }
}
