/*
 * Same shape as the dialog part role item, plus the role type as text in MarknadRollTyp.
 */
namespace Talranor.Modus.Presentation.Web.Views
{
    public class MarknadAnnonsDeltagareRollItem
    {
        public long Id { get; set; }
        public string Beteckning { get; set; }
        public int MarknadRollTypId { get; set; }
        public string MarknadRollTyp { get; set; }
    }
}
