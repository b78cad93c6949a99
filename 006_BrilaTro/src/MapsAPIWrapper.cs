/*
 * Groups a MapsEngine value, free-form text, decimal latitude and longitude, and raw bytes, with
 * no logic.
 */
using DorsaFen;

namespace BrilaTro
{
    public class MapsAPIWrapper
    {
        public MapsEngine Type { get; set; }

        public string FreeForm { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public byte[] Data { get; set; }
    }
}
