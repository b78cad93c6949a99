/*
 * Maps text tokens to true, false or null on top of the BaseOption pipeline. InitOptions fills a
 * default table only when Options is still null. TryMergeOptions and TryAddOption add or overwrite
 * entries, and Cleanup rebuilds the table after the base cleanup.
 */
using DorsaFen;
using System.Collections.Generic;
using System.Linq;

namespace DorsaFen
{
    public class BooleanOptions : BaseOption
    {
        private Dictionary<string, bool?> options;

        public Dictionary<string, bool?> Options
        {
            get { return options; }
            set { SetProperty(ref options, value); }
        }

        /// <summary>
        /// Defaults are loaded only when no table exists, so an Options dictionary that is already
        /// set, even an empty one, is kept as is. All keys are lower case and the dictionary uses
        /// the default case-sensitive comparer, so "Yes" has no entry of its own. The empty string,
        /// "na", "~", "-" and similar tokens map to null.
        /// </summary>
        public override void InitOptions()
        {
            base.InitOptions();

            if (Options == null)
            {
                TryMergeOptions(new Dictionary<string, bool?>()
                {
                    {"yes",true },
                    {"no",false },
                    {"true",true },
                    {"false",false },
                    {"on",true },
                    {"off",false },
                    {"1",true },
                    {"0",false },
                    {"enabled",true },
                    {"disabled",false },
                    {"y",true },
                    {"n",false },
                    {"t",true },
                    {"f",false },
                    {"up",true },
                    {"down",false },
                    {"",null },
                    {"na",null },
                    {"n/a",null },
                    {"null",null },
                    {"none",null },
                    {"~",null },
                    {"-",null },

                });
            }

        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Assigns the field directly rather than the property, so SetProperty is not called
            // for this replacement.
            this.options = this.options?.Distinct().ToDictionary(k => k.Key, v => v.Value);
        }

        public void TryMergeOptions(Dictionary<string, bool?> dict)
        {
            if (Options == null)
            {
                Options = [];
            }

            if (dict == null)
            {
                return;
            }

            foreach (var kp in dict)
            {
                TryAddOption(kp.Key, kp.Value);
            }
        }

        /// <summary>
        /// A null key is ignored and an existing key is overwritten, so when a merged dictionary
        /// repeats a default token, the merged value wins.
        /// </summary>
        public void TryAddOption(string key, bool? value)
        {
            if (Options == null)
            {
                Options = [];
            }

            if (key == null)
            {
                return;
            }

            if (Options.ContainsKey(key))
            {
                Options[key] = value;
            }
            else
            {
                Options.Add(key, value);
            }

        }
    }
}
