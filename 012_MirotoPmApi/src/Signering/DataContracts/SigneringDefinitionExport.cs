/*
 * Plain classes with no contract attributes describing an exported signing definition: a
 * presentation type, a type label, a subject, a list of key figures and a free-form data
 * dictionary. The two key-figure classes have identical properties but are separate types.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Signering.DataContracts
{
    public class SigneringDefinitionExportNyckelTal
    {
        public string? SystemName { get; set; }
        public string? Beteckning { get; set; }
        public string? Enhet { get; set; }
        public string? Värde { get; set; }
    }
    public class SigneringarListItemDefinitionExportNyckelTal
    {
        public string? SystemName { get; set; }
        public string? Beteckning { get; set; }
        public string? Enhet { get; set; }
        public string? Värde { get; set; }
    }
    public class SigneringarListItemDefinitionExport
    {
        public string? ExternPresentationTyp { get; set; }
        public string? TypBeteckning { get; set; }
        public string? Avser { get; set; }
        public List<SigneringarListItemDefinitionExportNyckelTal>? Nyckeltal { get; set; }
        /// <summary>
        /// Values in Data are typed as object and can be null, so readers must check each value's
        /// type.
        /// </summary>
        public Dictionary<string, object?>? Data { get; set; }
    }
}
