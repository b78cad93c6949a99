/*
 * Holds the shared settings and text-handling helpers that AddressOptions and BooleanOptions
 * inherit. These are a pattern, input dependencies, services, substitution and regex tables, and
 * the dictionary, web API, database, script, workflow and condition settings. Init runs Init on
 * four settings objects, then the InitSubstitution and InitOptions hooks, which are empty here and
 * which subclasses such as BooleanOptions override. Cleanup calls Cleanup on the same four
 * objects. CleanupValue rewrites a string through substitution, regex replacement and a
 * character-filter hook, in that order, and the dictionary methods score a value against a list of
 * options with a distance and confidence function pair from Utilities.
 */
using BrilaTro.API;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Xml.XPath;

namespace DorsaFen
{
    public class BaseOption : BindableBase
    {
        private string _pattern = string.Empty;
        public string Pattern
        {
            get { return _pattern; }
            set { SetProperty(ref _pattern, value); }
        }

        /// <summary>
        /// GetDependencies copies Input as its starting list, so any extra dependencies a subclass
        /// appends always follow these entries.
        /// </summary>
        private ObservableCollection<DepentantValue> _input = [];
        public ObservableCollection<DepentantValue> Input
        {
            get { return _input; }
            set { SetProperty(ref _input, value); }
        }


        private ObservableCollection<Service> _services = new ();

        public ObservableCollection<Service> Services
        {
            get { return _services; }
            set{  SetProperty(ref _services, value); }
        }

        private List<BlockInfo> _box = [];

        public List<BlockInfo> Box
        {
            get { return _box; }
            set { SetProperty(ref _box, value); }
        }
        /// <summary>
        /// Substitution and RegexReplacements start empty but can be set to null through their
        /// setters. TryAddSubstitution and TryMergeSubstitution recreate a null Substitution, while
        /// CleanupRegex simply skips a null RegexReplacements.
        /// </summary>
        private Dictionary<string, string> _substitution = [];

        public Dictionary<string, string> Substitution 
        {
            get { return _substitution; }
            set { SetProperty(ref _substitution, value); }
        }

        private Dictionary<string, string> _regexreplacements = [];

        public Dictionary<string, string> RegexReplacements
        {
            get { return _regexreplacements; }
            set { SetProperty(ref _regexreplacements, value); }
        }
        private DictionarySetting _dictionary = new();

        public DictionarySetting Dictionary
        {
            get { return _dictionary; }
            set { SetProperty(ref _dictionary, value); }
        }

        private WebAPISetting _webapi = new();

        public WebAPISetting WebAPI
        {
            get { return _webapi; }
            set { SetProperty(ref _webapi, value); }
        }

        private DatabaseSetting _database = new();

        public DatabaseSetting Database
        {
            get { return _database; }
            set { SetProperty(ref _database, value); }
        }

        private CodeSetting _script = new();

        public CodeSetting Script
        {
            get { return _script; }
            set { SetProperty(ref _script, value); }
        }

        private CodeSetting _workflow = new();

        public CodeSetting WorkFlow
        {
            get { return _workflow; }
            set { SetProperty(ref _workflow, value); }
        }

        private Conditions _conditions = new();

        public Conditions Conditions
        {
            get { return _conditions; }
            set { SetProperty(ref _conditions, value); }
        }

        /// <summary>
        /// The settings objects are initialized before the hooks run, so an override of
        /// InitSubstitution or InitOptions can rely on Dictionary, Database, Script and WorkFlow
        /// having already run their Init.
        /// </summary>
        public virtual void Init()
        {
            Dictionary.Init();
            Database.Init();
            Script.Init();
            WorkFlow.Init();

            InitSubstitution();
            InitOptions();
        }

        public virtual void Cleanup()
        {
            Dictionary.Cleanup();
            Database.Cleanup();
            Script.Cleanup();
            WorkFlow.Cleanup();
        }

        public virtual void InitSubstitution()
        {
            
        }

        public virtual void InitOptions()
        {

        }
        /// <summary>
        /// A null dict changes nothing except replacing a null Substitution with an empty one. Each
        /// pair goes through TryAddSubstitution, so incoming values win over existing values for
        /// the same key.
        /// </summary>
        public void TryMergeSubstitution(Dictionary<string, string> dict)
        {
            if (Substitution == null)
            {
                Substitution = [];
            }

            if (dict == null)
            {
                return;
            }

            foreach (var kp in dict)
            {
                TryAddSubstitution(kp.Key, kp.Value);
            }
        }

        /// <summary>
        /// A null key is dropped silently, an existing key gets the new value, and a new key is
        /// added. A null value is stored as is. Adding ("Rd", "Road") twice leaves a single entry.
        /// </summary>
        public void TryAddSubstitution(string key, string value)
        {
            if (Substitution == null)
            {
                Substitution = [];
            }

            if (key == null)
            {
                return;
            }

            if (Substitution.ContainsKey(key))
            {
                Substitution[key] = value;
            }
            else
            {
                Substitution.Add(key, value);
            }

        }

        public virtual string Test(string value)
        {
            return "Test not implemented";
        }

        /// <summary>
        /// Returns a new list copied from Input, so callers and overrides can append to it without
        /// touching the bound collection.
        /// </summary>
        public virtual List<DepentantValue> GetDependencies()
        {
            return new List<DepentantValue>(Input);
        }

        /// <summary>
        /// Adds dep only when it is not null and its Parameter is both non-null and greater than
        /// zero, so a Parameter of 0 or below excludes it. There is no duplicate check, so the same
        /// DepentantValue passed twice is added twice.
        /// </summary>
        public void CheckAddDep(List<DepentantValue> deps, DepentantValue dep)
        {
            if (dep != null)
            {
                if (dep.Parameter != null)
                {
                    if (dep.Parameter > 0)
                    {
                        deps.Add(dep);
                    }
                }
            }
        }

        /// <summary>
        /// Null or empty input is returned unchanged. Otherwise the value passes through three
        /// fixed stages: the Substitution table via Utilities.ReplaceByDictionary, then
        /// CleanupRegex with the case flag, then CleanupRemoveInvalidChars. That last stage returns
        /// the value unchanged here unless a subclass overrides it. Because substitution runs
        /// first, the regex patterns see already-substituted text.
        /// </summary>
        public virtual string CleanupValue(string value, bool isCaseSensative)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            value = Utilities.ReplaceByDictionary(value, Substitution);

            value = CleanupRegex(value, isCaseSensative);

            value = CleanupRemoveInvalidChars(value);

            return value;

        }

        public virtual string CleanupRemoveInvalidChars(string value)
        {
            return value;
        }

        /// <summary>
        /// Replacements run one after another in the dictionary's enumeration order, each on the
        /// previous result. With \s+ -&gt; " " followed by St\.?$ -&gt; "Street", "Main  St."
        /// becomes "Main St." and then "Main Street". When not case sensitive, "main st" ends as
        /// "main Street".
        /// </summary>
        protected virtual string CleanupRegex(string value, bool isCaseSensative)
        {
            if (RegexReplacements?.Count > 0)
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var regexOptions = isCaseSensative ? System.Text.RegularExpressions.RegexOptions.None : System.Text.RegularExpressions.RegexOptions.IgnoreCase;
                    foreach (var key in RegexReplacements)
                    {
                        // Entries with an empty pattern or a null replacement are skipped. An
                        // empty-string replacement is allowed and deletes the match.
                        if (string.IsNullOrEmpty(key.Key) || key.Value == null)
                        {
                            continue;
                        }

                        // Any exception from Regex.Replace, such as an ArgumentException for an
                        // invalid pattern, is swallowed. The value stays as it was before that
                        // entry and the loop moves on to the next one.
                        try
                        {
                            // This is re-checked for each entry, so once a replacement reduces the
                            // value to empty or whitespace, later patterns are not applied.
                            if (!string.IsNullOrWhiteSpace(value))
                            {
                                value = System.Text.RegularExpressions.Regex.Replace(value, key.Key, key.Value, regexOptions);
                            }
                        }
                        catch (Exception)
                        {

                        }

                    }
                }
            }
            return value;
        }


        /// <summary>
        /// Throws ArgumentOutOfRangeException for a null or empty options list before anything
        /// else. It then picks a matching distance and confidence function from Utilities and
        /// passes the options to CalculateDistanceDictionary with an identity key selector and
        /// !isCaseSensative, so a case-insensitive call passes true. It returns whatever
        /// GetBestOption selects from those results. A method outside the five listed cases throws
        /// MissingFieldException.
        /// </summary>
        public virtual (string Key, float? Distance, float? Confidence)? GetBestDictionaryOption(string value, DictionaryLookupMethod method, List<string> options, bool isCaseSensative)
        {
            if (options == null || options.Count == 0)
            {
                throw new ArgumentOutOfRangeException("Dictionary empty");
            }

            Func<string, string, float?> distCalc = null;
            Func<string, float?, string, float?> confCal = null;
            switch (method)
            {
                case DictionaryLookupMethod.LevenshteinDistance:
                    distCalc = Utilities.LevenshteinDistance;
                    confCal = Utilities.LevenshteinConfidence;
                    break;
                case DictionaryLookupMethod.HammingDistance:
                    distCalc = Utilities.HammingDistance;
                    confCal = Utilities.HammingConfidence;
                    break;
                case DictionaryLookupMethod.RegEx:
                    distCalc = Utilities.RegExDistance;
                    confCal = Utilities.RegexConfidence;
                    break;
                case DictionaryLookupMethod.Exact:
                    distCalc = Utilities.ExactDistance;
                    confCal = Utilities.ExactConfidence;
                    break;

                case DictionaryLookupMethod.JaroWinkler:
                    distCalc = Utilities.JaroWinklerDistance;
                    confCal = Utilities.JaroWinklerConfidence;
                    break;
                default:
                    throw new MissingFieldException($"Invalid method {Dictionary.Method}");
            }

            if (distCalc == null)
            {
                return null;
            }

            if (confCal == null)
            {
                return null;
            }
            return Utilities.GetBestOption(Utilities.CalculateDistanceDictionary(options, r => r, distCalc, confCal, value, !isCaseSensative));
        }

        /// <summary>
        /// Builds a human-readable report rather than a result. Empty input or a null or empty
        /// Dictionary.Options returns a short message instead of throwing, while an unsupported
        /// Dictionary.Method still throws. Unlike GetBestDictionaryOption, it reads the method and
        /// the options from the Dictionary setting, not from parameters.
        /// </summary>
        public virtual string DictionaryTest(string value, bool isCaseSensative)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return "Cannot test an empty value";
            }

            // A null Options stays null rather than being converted, so the check below handles
            // both the null and the empty case.
            var options = Dictionary.Options == null ? null : Utilities.ToList(Dictionary.Options);

            if (options == null || options.Count == 0)
            {
                return "Cannot test an empty dictionary";
            }

            Func<string, string, float?> distCalc = null;
            Func<string, float?, string, float?> confCal = null;
            switch (Dictionary.Method)
            {
                case DictionaryLookupMethod.LevenshteinDistance:
                    distCalc = Utilities.LevenshteinDistance;
                    confCal = Utilities.LevenshteinConfidence;
                    break;
                case DictionaryLookupMethod.HammingDistance:
                    distCalc = Utilities.HammingDistance;
                    confCal = Utilities.HammingConfidence;
                    break;
                case DictionaryLookupMethod.RegEx:
                    distCalc = Utilities.RegExDistance;
                    confCal = Utilities.RegexConfidence;
                    break;
                case DictionaryLookupMethod.Exact:
                    distCalc = Utilities.ExactDistance;
                    confCal = Utilities.ExactConfidence;
                    break;

                case DictionaryLookupMethod.JaroWinkler:
                    distCalc = Utilities.JaroWinklerDistance;
                    confCal = Utilities.JaroWinklerConfidence;
                    break;
                default:
                    throw new MissingFieldException($"Invalid method {Dictionary.Method}");
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (distCalc == null)
            {
                sb.AppendLine($"Invalid method {Dictionary.Method}");
                return sb.ToString();
            }

            if (confCal == null)
            {
                sb.AppendLine($"Invalid confidence calc {Dictionary.Method}");
                return sb.ToString();
            }

            // Only the distance calculation is timed. Picking the best option, sorting and
            // formatting the report fall outside the measured span.
            var timer = new Stopwatch();
            timer.Start();
            var bests = Utilities.CalculateDistanceDictionary(options, r => r, distCalc, confCal, value, !isCaseSensative);
            timer.Stop();

            var best = Utilities.GetBestOption(bests);

            sb.AppendLine($"{Dictionary.Method} Dictionary Test Results Start at {DateTime.UtcNow}");
            sb.AppendLine($"Imput Value: {value}");
            sb.AppendLine($"Best option is {best?.Item1} with a {Dictionary.Method} distance of {best?.Item2} and confidence {best?.Item3}");
            sb.AppendLine($"The results were as follow:");
            // OrderByDescending re-sorts the whole sequence, so the output runs by confidence,
            // highest first. Because LINQ ordering is stable, entries with equal confidence keep
            // the ascending distance order from the first sort. Confidences 0.9, 0.9, 0.5 with
            // distances 2, 1, 0 print as (0.9, 1), (0.9, 2), (0.5, 0).
            bests.OrderBy(d => d.Item2).OrderByDescending(d => d.Item3).ToList().ForEach(d =>
            {
                sb.AppendLine($"Option {d.Item1} distance of {d.Item2} and confidence {d.Item3}");
            });

            // Throughput is options.Count divided by elapsed seconds, so 1000 options in 0.5 s
            // gives 2000 records/second. A zero elapsed time gives double infinity rather than an
            // exception.
            sb.AppendLine($"Test duration: {timer.Elapsed} at {((double)options.Count / timer.Elapsed.TotalSeconds)} records/second");
            sb.AppendLine($"The completed at {DateTime.UtcNow}");

            return sb.ToString();
        }

        /// <summary>
        /// Get the confidence for a dictionary option
        /// </summary>
        /// <param name="opt">the tuple of key and distance</param>
        /// <param name="value">option orignial imput</param>
        public virtual float GetDictionaryConfidence(KeyValuePair<string, float> opt, string value)
        {

            float res;
            // Turns a raw distance into a score. Levenshtein and Hamming use 1 - distance /
            // max(value length, key length), where a null key counts as length 0. A distance of 2
            // between "Jonh" and "John" gives 1 - 2/4 = 0.5, and if both lengths are 0 the float
            // division yields a non-finite result instead of throwing. RegEx and Exact give 0.9
            // when the distance is below 0.5 and 0.1 otherwise. Any other method, JaroWinkler
            // included, throws MissingFieldException, and a null value throws on value.Length.
            switch (Dictionary.Method)
            {
                case DictionaryLookupMethod.LevenshteinDistance:
                    res = 1 - (opt.Value / Math.Max(value.Length, opt.Key?.Length??0));
                    break;
                case DictionaryLookupMethod.HammingDistance:
                    res = 1 - (opt.Value / Math.Max(value.Length, opt.Key?.Length??0));
                    break;
                case DictionaryLookupMethod.RegEx:
                    res = opt.Value < 0.5f ? 0.9f : 0.1f;
                    break;
                case DictionaryLookupMethod.Exact:
                    res = opt.Value < 0.5f ? 0.9f : 0.1f;
                    break;
                default:
                    throw new MissingFieldException($"Invalid method {Dictionary.Method}");
            }

            return res;
        }
    }
}
