using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DorsaFen
{
    /// <summary>
    /// Culture Options
    /// </summary>
    public class CultureBasedOptions : BaseOption
    {
        #region properties
        /// <summary>
        /// "en" and "ZA" are the defaults for a new instance. This Country is a hint and is a
        /// different object from CountryOptions.Country.
        /// </summary>
        private DepentantValue language = new DepentantValue("Language", "en", "The 2 letter language code");
        /// <summary>
        /// Used to set the language for the engine
        /// </summary> 
        public DepentantValue Language
        {
            get => language;
            set => SetProperty(ref language, value);
        }
        private DepentantValue country = new DepentantValue("Country", "ZA", "The 2 letter country code as a hint to improve the result");
        /// <summary>
        /// Used to give a hint of the country
        /// </summary>
        public DepentantValue Country
        {
            get => country;
            set => SetProperty(ref country, value);
        }
        /// <summary>
        /// Cultures has no initializer, so it stays null until assigned.
        /// </summary>
        ObservableCollection<string> cultures;
        /// <summary>
        /// Used to control what culture the Number parser used
        /// </summary>
        public ObservableCollection<string> Cultures
        {
            get => cultures;
            set => SetProperty(ref cultures, value);
        }
        private bool removeInvalidChars = true;
        /// <summary>
        /// Used to enable the removal of invalid characters from the value
        /// </summary>
        public bool RemoveInvalidChars
        {
            get => removeInvalidChars;
            set => SetProperty(ref removeInvalidChars, value);
        }
        #endregion

        #region functions
        /// <summary>
        /// The base dependencies come first, then Language and Country.
        /// </summary>
        public override List<DepentantValue> GetDependencies()
        {
            var dep = base.GetDependencies();
            CheckAddDep(dep, Language);
            CheckAddDep(dep, Country);

            return dep;
        }
        #endregion
    }
}
