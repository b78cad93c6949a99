/*
 * Configures a lookup of a value against a list of options: the lookup method, Levenshtein
 * distance by default, case sensitivity, whether confidence is used and a minimum accuracy. Init
 * makes Options non-null and Cleanup removes repeated entries.
 */
using BrilaTro.API;
using System.Collections.Generic;
using System.Linq;
using DorsaFen;

namespace DorsaFen
{
    public class DictionarySetting : BindableBase
    {

        private DictionaryLookupMethod method = DictionaryLookupMethod.LevenshteinDistance;

        public DictionaryLookupMethod Method 
        { 
            get => method;
            set => SetProperty(ref method, value);
        }

        private System.Collections.ObjectModel.ObservableCollection<string>? options;

        public System.Collections.ObjectModel.ObservableCollection<string>? Options
        {
            get => options;
            set => SetProperty(ref options, value);
        }

        private bool isCaseSensative = false;

        public bool IsCaseSensative
        {
            get => isCaseSensative;
            set => SetProperty(ref isCaseSensative, value);
        }

        private bool useConfidence = true;

        public bool UseConfidence
        {
            get => useConfidence;
            set => SetProperty(ref useConfidence, value);
        }

        /// <summary>
        /// Starts at 0.8f; the setter enforces no range.
        /// </summary>
        private float minaccuracy = 0.8f;

        public float MinAccuracy
        {
            get => minaccuracy;
            set => SetProperty(ref minaccuracy, value);
        }

        public DictionarySetting()
        {

        }

        public DictionarySetting(List<string> options)
        {
            this.Options = Utilities.ToObservableCollection(options);
        }

        public virtual void Init()
        {
            // A caller-supplied list, even an empty one, is kept; only null is replaced.
            if (Options == null)
                Options = new System.Collections.ObjectModel.ObservableCollection<string>();
        }

        /// <summary>
        /// Removes duplicates
        /// </summary>
        public virtual void Cleanup()
        {
            // Unlike DateTimeOptions.Cleanup this goes through the property setter, so change
            // notification is raised; a list of 'a', 'a', 'b' becomes 'a', 'b' and null stays
            // null.
            Options = Options == null ? null : Utilities.ToObservableCollection(Options.Distinct());
        }
    }
}
