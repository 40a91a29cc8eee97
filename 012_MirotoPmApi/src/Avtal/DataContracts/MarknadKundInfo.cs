/*
 * Plain record used for each entry of NyttAvtalMarknadInfo.Kunder; it has no data contract
 * attributes, so whatever serializer reads it works from the public property names exactly as
 * spelled, including c_o and Telhem.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class MarknadKundInfo
    {
        public string Adress { get; set; }
        /// <summary>
        /// ArsInkomst is a non-nullable int, so an absent value reads as 0.
        /// </summary>
        public int ArsInkomst { get; set; }
        public string c_o { get; set; }
        public string EfterNamn { get; set; }
        public string EmailArbete { get; set; }
        public string ForNamn { get; set; }
        public string HusarKundNr { get; set; }
        public bool Huvudkund { get; set; }
        public string Kon { get; set; }
        public string Land { get; set; }
        public short? AktörnummerTypId { get; set; }
        public string AktörnummerTypSystemNamn { get; set; }
        public string Personnr { get; set; }
        public string PostNr { get; set; }
        public string PostOrt { get; set; }
        public bool SkickaSMS { get; set; }
        public string TelArbete { get; set; }
        public string Telhem { get; set; }
        public string TelMobil { get; set; }
        public string SprakKod { get; set; }
        public int? KundTypId { get; set; }
        public string KundTypSystemNamn { get; set; }
        /// <summary>
        /// Eleg, AktörId, KundTypId and AktörnummerTypId are nullable, so null keeps a value that
        /// was not given apart from false or zero.
        /// </summary>
        public bool? Eleg { get; set; }
        public long? AktörId { get; set; }
        public string Användarnamn { get; set; }
        public string LösenordHash { get; set; }
    }
}
