/*
 * Plain view item holding an id, a Beteckning and a MarknadRollTypId number, with no serialization
 * attributes.
 */
namespace Talranor.Modus.Presentation.Web.Views
{
    public class AvtalSagUppUthyrningAnnonsDeltagareDialogPartRollItem
    {
        public long Id { get; set; }
        public string Beteckning { get; set; }
        public int MarknadRollTypId { get; set; }
    }
}
