/*
 * Holds one protected sub field of an income source, wrapping a MarketGenericFieldProtected. It
 * reports a fixed data type, resolves the Generic path segment to that generic field through Find,
 * and exports itself under an id the caller supplies. The remaining properties hold the metadata
 * that its interfaces expose.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketIncomeSourceFieldFieldProtected : Miroto.Pm.PortalApi.Version2.Client.Interfaces.IField, Miroto.Pm.PortalApi.Version2.Client.Interfaces.IFieldFind, Miroto.Pm.PortalApi.Version2.Client.Interfaces.IFieldRemoved, Miroto.Pm.PortalApi.Version2.Client.Interfaces.IFieldDisplayName, Miroto.Pm.PortalApi.Version2.Client.Interfaces.IFieldTemporary
    {
        string Miroto.Pm.PortalApi.Version2.Client.Interfaces.IField.dataType => "marketIncomeSourceField";

        /// <summary>
        /// generic is created up front so that Export works on a fresh instance.
        /// </summary>
        public MarketIncomeSourceFieldFieldProtected()
        {
            generic = new MarketGenericFieldProtected();
        }

        public Miroto.Pm.PortalApi.Version2.Client.Interfaces.IField Find(string segment)
        {
            // If generic was set to null, it is recreated, so Find never returns null for the
            // Generic segment. Any other segment, Store included, yields null.
            if (segment == FieldPathSegmentName.Generic)
            {
                if (generic == null)
                {
                    generic = new MarketGenericFieldProtected();
                }
                return generic;
            }
            return null;
        }
        /// <summary>
        /// Unlike Find, Export does not recreate generic, so a null generic throws
        /// NullReferenceException here.
        /// </summary>
        internal MarketIncomeSourceFieldField Export(string id)
        {
            return new MarketIncomeSourceFieldField
            {
                id = id,
                generic = generic.Export()
            };
        }
        public DateTime? temporary { get; set; }
        public DateTime? removed { get; set; }

        public string displayName { get; set; }

        public int? order { get; set; }

        public List<string> tags { get; set; }

        public MarketGenericFieldProtected generic { get; set; }
    }
}
