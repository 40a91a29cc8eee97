/*
 * Flat record that combines a nested Adress, an Attribut array in Utrustning, and nullable money
 * and count fields next to plain strings.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Bilplats
    {
        public string Källsystem { get; set; }

        public long Id { get; set; }

        public Adress Adress { get; set; }

        public string Klass { get; set; }

        public string KlassSystemnamn { get; set; }

        public Attribut[] Utrustning { get; set; }

        /// <summary>
        /// Nullable decimal, so a missing value stays null instead of reading as 0.
        /// </summary>
        public decimal? Månadshyra { get; set; }

        public int? AntalLedigaPlatser { get; set; }

        public int? TotaltAntalPlatser { get; set; }

        public string Område { get; set; }
    }
}
