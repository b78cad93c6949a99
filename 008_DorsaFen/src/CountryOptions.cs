/*
 * Holds the settings for a country value: the CountryField to match on and the one to extract,
 * whether a result may override the value and the confidence, and a set of DepentantValue entries
 * naming the country, its codes and its regions. Each entry carries a name, a default value and
 * help text, and every property raises change notification through SetProperty. GetDependencies
 * starts from the base list and hands five of those entries to CheckAddDep, so callers get the
 * base dependencies followed by the country identifiers.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;

namespace DorsaFen
{
    /// <summary>
    /// Country Options
    /// </summary>
    public class CountryOptions : BaseOption
    {
        #region properties
        /// <summary>
        /// Field is the CountryField used for matching; ExtractField below is held separately, so
        /// matching can use one field while extracting another.
        /// </summary>
        private CountryField field;
        public CountryField Field 
        {
            get => this.field;
            set => SetProperty(ref this.field, value);
        }
        private CountryField extractfield;
        public CountryField ExtractField
        {
            get => extractfield;
            set => SetProperty(ref extractfield, value);
        }
        /// <summary>
        /// Both override flags start true, so a new instance allows overriding the value and the
        /// confidence until a caller turns them off.
        /// </summary>
        private bool _overrideValue = true;
        public bool OverrideValue
        {
            get => _overrideValue;
            set => SetProperty(ref _overrideValue, value);
        }
        private bool _overrideConfidence = true;
        public bool OverrideConfidence
        {
            get => _overrideConfidence;
            set => SetProperty(ref _overrideConfidence, value);
        }
        /// <summary>
        /// Country is the only entry with a default value; the code and region entries below start
        /// with a null value and keep their example only in the help text.
        /// </summary>
        private DepentantValue country = new DepentantValue("Country", "South Africa", "The full name of the country");
        public DepentantValue Country
        {
            get => country;
            set => SetProperty(ref country, value);
        }
        private DepentantValue countryCode = new DepentantValue("Country Code", null, "The 3 digit numeric country code e.g 710 for South Africa");
        public DepentantValue CountryCode
        {
            get => countryCode;
            set => SetProperty(ref countryCode, value);
        }
        private DepentantValue countryCodeISO = new DepentantValue("Country Code ISO", null, "The iso_3166-2 for the country e.g. ISO 3166-2:ZA for South Africa");
        public DepentantValue CountryCodeISO
        {
            get => countryCodeISO;
            set => SetProperty(ref countryCodeISO, value);
        }
        private DepentantValue countryCodeAlpha2 = new DepentantValue("Country Alpha2", null, "The 2 letter short code e.g ZA for South Africa");
        public DepentantValue CountryCodeAlpha2
        {
            get => countryCodeAlpha2;
            set => SetProperty(ref countryCodeAlpha2, value);
        }
        private DepentantValue countryCodeAlpha3 = new DepentantValue("Country Alpha3", null, "The 3 letter short code e.g ZAF for South Africa");
        public DepentantValue CountryCodeAlpha3
        {
            get => countryCodeAlpha3;
            set => SetProperty(ref countryCodeAlpha3, value);
        }
        /// <summary>
        /// The region entries from here down are not passed to CheckAddDep in GetDependencies, so
        /// they stay out of the dependency list it returns.
        /// </summary>
        private DepentantValue region = new DepentantValue("Region", null, "The country region e.g. South Africa is in the Africa region");
        public DepentantValue Region
        {
            get => region;
            set => SetProperty(ref region, value);
        }
        private DepentantValue subregion = new DepentantValue("Sub Region", null, "The sub region e.g. South Africa is in Sub-Saharan Africa");
        public DepentantValue SubRegion
        {
            get => subregion;
            set => SetProperty(ref subregion, value);
        }
        private DepentantValue regioncode = new DepentantValue("Region Code", null, "The numeric code for the region e.g. 002 for Africa");
        public DepentantValue RegionCode
        {
            get => regioncode;
            set => SetProperty(ref regioncode, value);
        }
        private DepentantValue subregioncode = new DepentantValue("Sub Region Code", null, "The numeric code for the sub region e.g. 202 for Sub-Saharan Africa");
        public DepentantValue SubRegionCode
        {
            get => subregioncode;
            set => SetProperty(ref subregioncode, value);
        }
        private DepentantValue intermediateregion = new DepentantValue("Intermediate Region", null, "The intermediate region e.g. Southern Africa is in the Southern Africa intermediate region");
        public DepentantValue IntermediateRegion
        {
            get => intermediateregion;
            set => SetProperty(ref intermediateregion, value);
        }
        private DepentantValue intermediateregioncode = new DepentantValue("Intermediate Region Code", null, "The numeric code for the intermediate region e.g. 018 for Southern Africa");
        public DepentantValue IntermediateRegionCode
        {
            get => intermediateregioncode;
            set => SetProperty(ref intermediateregioncode, value);
        }
        #endregion

        #region functions
        /// <summary>
        /// Adds nothing to the base initialisation.
        /// </summary>
        public override void Init()
        {
            base.Init();
        }
        public override List<DepentantValue> GetDependencies()
        {
            // The base list comes first, then the country identifiers in a fixed order: Country,
            // CountryCode, CountryCodeISO, CountryCodeAlpha2, CountryCodeAlpha3.
            var dep = base.GetDependencies();
            CheckAddDep(dep, Country);
            CheckAddDep(dep, CountryCode);
            CheckAddDep(dep, CountryCodeISO);
            CheckAddDep(dep, CountryCodeAlpha2);
            CheckAddDep(dep, CountryCodeAlpha3);

            return dep;
        }
        #endregion
    }
}
