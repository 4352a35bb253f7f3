/*
 * Holds one location record as settable properties: four integer indices, five text fields,
 * decimal LAT and LONG and a float UTC, with no logic of its own.
 */
namespace Peltevel
{
    /// <summary>
    /// One record of the location list resource (/astro/record).
    /// </summary>
    public class LocationInfo
    {
        public int INDEKS { get; set; }
        public int ULKE_INDEKS { get; set; }
        public int SEHIR_INDEKS { get; set; }
        public int ILCE_INDEKS { get; set; }
        public string ULKE { get; set; }
        public string SEHIR { get; set; }
        public string ILCE { get; set; }
        public string BOLGE { get; set; }
        public string ALT_BOLGE { get; set; }
        public decimal LAT { get; set; }
        public decimal LONG { get; set; }
        /// <summary>
        /// Being a float, UTC can hold a fractional offset such as 5.5 as well as whole hours.
        /// </summary>
        public float UTC { get; set; }
    }
}
