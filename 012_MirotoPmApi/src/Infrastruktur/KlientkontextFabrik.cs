using Miroto.Pm.Api.Infrastruktur.DataContracts;

namespace Miroto.Pm.Api.Infrastruktur
{
    /// <summary>
    /// Skapar klientkontexten för klientens aktuella inloggningssession. Sessionen sätts när
    /// klienten loggar in eller återupptar en session, och varje anrop får då den nya.
    /// </summary>
    public class KlientkontextFabrik : IKlientkontextFabrik
    {
        private readonly string klientId;
        private readonly string klientadress;

        /// <summary>
        /// Skapar en ny instans av typen <see cref="KlientkontextFabrik"/>
        /// </summary>
        /// <param name="klientId">Klientens id, med i varje klientkontext.</param>
        /// <param name="klientadress">Klientens adress, eller null.</param>
        public KlientkontextFabrik(string klientId, string klientadress = null)
        {
            this.klientId = klientId;
            this.klientadress = klientadress;
        }

        /// <summary>
        /// Sessionen som LoggaIn eller ÅterupptaInloggningssession gav, eller null när klienten
        /// inte är inloggad; då saknar klientkontexten sessionsnyckel.
        /// </summary>
        public Inloggningssession Session { get; set; }

        /// <summary>
        /// Skapa klientkontext för den aktuella sessionen.
        /// </summary>
        /// <returns>Klientkontext</returns>
        public Klientkontext SkapaKlientKontext()
        {
            return new Klientkontext
            {
                Sessionsnyckel = Session?.Sessionsnyckel,
                Klientadress = klientadress,
                KlientId = klientId,
            };
        }
    }
}
