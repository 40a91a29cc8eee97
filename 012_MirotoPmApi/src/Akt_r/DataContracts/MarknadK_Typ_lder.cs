/*
 * Plain class without data contract attributes holding four nullable int bounds for Registrering
 * and Intresse, each paired with a GränsÅr bool; a missing bound stays null rather than zero.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    public class MarknadKöTypÅlder
    {
        public int? RegistreringMin { get; set; }

        public bool RegistreringMinGränsÅr { get; set; }

        public int? RegistreringMax { get; set; }

        public bool RegistreringMaxGränsÅr { get; set; }

        public int? IntresseMin { get; set; }

        public bool IntresseMinGränsÅr { get; set; }

        public int? IntresseMax { get; set; }

        public bool IntresseMaxGränsÅr { get; set; }
    }
}
