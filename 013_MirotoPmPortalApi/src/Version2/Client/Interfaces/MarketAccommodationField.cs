/*
 * Accommodation field definition that extends GenericField with a heading and a list of
 * accommodation type fields, plus its static FieldType descriptor.
 */
using System.Collections.Generic;
using Talranor.Text;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketAccommodationField : GenericField
    {

        public string heading { get; set; }

        public List<MarketAccommodationTypeField> types { get; set; }

        public static FieldType DataType { get; } = new FieldType("marketAccommodation", 70, "Boende");
    }
}
