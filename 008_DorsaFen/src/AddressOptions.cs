/*
 * Holds the settings for one address step. These are the MapsEngine to use, a source AddressField
 * and an extract AddressField, two override flags, and sixteen DepentantValue slots for address
 * parts, each built with a label, a second value and a description. Every property setter goes
 * through SetProperty, which it inherits through BaseOption. GetDependencies is the only logic: it
 * starts from the base list, which is a copy of Input, and appends just the address parts that
 * CheckAddDep accepts.
 */
using DorsaFen;
using System.Collections.Generic;

namespace DorsaFen
{
    public class AddressOptions : BaseOption
    {
       
        private MapsEngine engine;

        public MapsEngine Engine
        {
            get { return engine; }
            set { SetProperty(ref engine, value); }
        }

        /// <summary>
        /// Field and ExtractField are separate AddressField values, so the field read and the field
        /// extracted can differ. Neither is initialized here.
        /// </summary>
        private AddressField field;

        public AddressField Field
        {
            get { return this.field; }
            set { SetProperty(ref this.field, value); }
        }

        private AddressField extractfield;

        public AddressField ExtractField
        {
            get { return extractfield; }
            set { SetProperty(ref extractfield, value); }
        }

        /// <summary>
        /// Both override flags start as true, so a new AddressOptions has them enabled until a
        /// caller clears them.
        /// </summary>
        private bool _overrideValue = true;

        public bool OverrideValue
        {
            get { return _overrideValue; }
            set { SetProperty(ref _overrideValue, value); }
        }

        private bool _overrideConfidence = true;

        public bool OverrideConfidence
        {
            get { return _overrideConfidence; }
            set { SetProperty(ref _overrideConfidence, value); }
        }

        /// <summary>
        /// Country is the only part built with a non-null second argument, "South Africa". Every
        /// other part passes null there.
        /// </summary>
        private DepentantValue country = new("Country", "South Africa", "The county for the structured address");

        public DepentantValue Country
        {
            get { return country; }
            set { SetProperty(ref country, value); }
        }

        /// <summary>
        /// CountryCode is also the only part built with an empty description string.
        /// </summary>
        private DepentantValue countryCode = new("Country Code", null, "");

        public DepentantValue CountryCode
        {
            get { return countryCode; }
            set { SetProperty(ref countryCode, value); }
        }

        private DepentantValue countryCodeISO = new("Country Code ISO", null, "The 2 or 3 letter ISO3166-1 country code portion of an address. e.g. US.");

        public DepentantValue CountryCodeISO
        {
            get { return countryCodeISO; }
            set { SetProperty(ref countryCodeISO, value); }
        }

        private DepentantValue state = new("State", null, "The country subdividion portion of an address");

        public DepentantValue State
        {
            get { return state; }
            set { SetProperty(ref state, value); }
        }

        private DepentantValue province = new("Province", null, "The country subdividion portion of an address");

        public DepentantValue Province
        {
            get { return province; }
            set { SetProperty(ref province, value); }
        }

        private DepentantValue municipality = new("Municipality", null, "The municipality portion of an address");

        public DepentantValue Municipality
        {
            get { return municipality; }
            set { SetProperty(ref municipality, value); }
        }

        private DepentantValue suburb = new("Suburb", null, "The municipality subdivision (sub/super city) for the structured address");

        public DepentantValue Suburb
        {
            get { return suburb; }
            set { SetProperty(ref suburb, value); }
        }

        private DepentantValue city = new("City", null, "The city of an address");

        public DepentantValue City
        {
            get { return city; }
            set { SetProperty(ref city, value); }
        }

        private DepentantValue street = new("Street", null, "The street name portion of an address");

        public DepentantValue Street
        {
            get { return street; }
            set { SetProperty(ref street, value); }
        }

        private DepentantValue streetnumber = new("Street No", null, "The street number portion of an address");

        public DepentantValue StreetNumber
        {
            get { return streetnumber; }
            set { SetProperty(ref streetnumber, value); }
        }

        private DepentantValue postalCode = new("Postal Code", null, "The postal code portion of an address");

        public DepentantValue PostalCode
        {
            get { return postalCode; }
            set { SetProperty(ref postalCode, value); }
        }

        private DepentantValue longitude = new("Longitude", null, "Longitude of gps in decimal or degrees");

        public DepentantValue Longitude
        {
            get { return longitude; }
            set { SetProperty(ref longitude, value); }
        }

        private DepentantValue latitude = new("Latitude", null, "Latitude of gps in decimal or degrees");

        public DepentantValue Latitude
        {
            get { return latitude; }
            set { SetProperty(ref latitude, value); }
        }

        /// <summary>
        /// GeoLocation is separate from Longitude and Latitude. GetDependencies checks each of the
        /// three on its own, so any mix of them can become a dependency.
        /// </summary>
        private DepentantValue geolocation = new("Geo Location", null, "Longitude and Latitude of the address in long,lat format");

        public DepentantValue GeoLocation
        {
            get { return geolocation; }
            set { SetProperty(ref geolocation, value); }
        }

        private DepentantValue poi = new("POI", null, "Points of interest at that location in json format");

        public DepentantValue POI
        {
            get { return poi; }
            set { SetProperty(ref poi, value); }
        }
        private DepentantValue language = new("Language", null,"Language of the return result");

        public DepentantValue Language
        {
            get { return language; }
            set { SetProperty(ref language, value); }
        }

        /// <summary>
        /// The result lists the base Input items first, then the accepted parts in the order of the
        /// calls below. This puts GeoLocation and POI ahead of Longitude and Latitude, unlike the
        /// declaration order. A part that is null, or whose Parameter is null or not above zero, is
        /// left out. For example, with only City.Parameter = 2 and an empty Input, the list holds
        /// just City.
        /// </summary>
        public override List<DepentantValue> GetDependencies()
        {
            // The base call returns a new list, so adding parts here never changes Input itself.
            var deps = base.GetDependencies();

            CheckAddDep(deps, Country);
            CheckAddDep(deps, CountryCode);
            CheckAddDep(deps, CountryCodeISO);
            CheckAddDep(deps, State);
            CheckAddDep(deps, Province);
            CheckAddDep(deps, Municipality);
            CheckAddDep(deps, Suburb);
            CheckAddDep(deps, City);
            CheckAddDep(deps, Street);
            CheckAddDep(deps, StreetNumber);
            CheckAddDep(deps, PostalCode);
            CheckAddDep(deps, GeoLocation);
            CheckAddDep(deps, POI);
            CheckAddDep(deps, Longitude);
            CheckAddDep(deps, Latitude);
            CheckAddDep(deps, Language);

            return deps;
        }
    }
}
