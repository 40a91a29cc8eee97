/*
 * Internal form of one errand field that can be walked by path segment and exported. Find resolves
 * the segment g to the generic definition, and Export turns that into the public ErrandFieldField;
 * displayName, temporary and removed are not copied, and removed is read instead by
 * ErrandFieldProtected.Export to drop the field.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandFieldFieldProtected : IField, IFieldFind, IFieldRemoved, IFieldTemporary
    {
        /// <summary>
        /// Starts with a generic definition so Export has one to call.
        /// </summary>
        public ErrandFieldFieldProtected()
        {
            this.generic = new ErrandGenericFieldProtected();
        }

        public DateTime? temporary { get; set; }

        public DateTime? removed { get; set; }

        public string displayName { get; set; }

        /// <summary>
        /// The generic field id
        /// </summary>
        public ErrandGenericFieldProtected generic { get; set; }

        string IField.dataType
        {
            get
            {
                return "errandField";
            }
        }

        /// <summary>
        /// Only g resolves; if generic was set to null it is recreated here, so Find never returns
        /// null for g.
        /// </summary>
        public IField Find(string segment)
        {
            if (segment == "g")
            {
                if (this.generic == null)
                {
                    this.generic = new ErrandGenericFieldProtected();
                }
                return this.generic;
            }
            return null;
        }

        internal ErrandFieldField Export()
        {
            return new ErrandFieldField
            {
                generic = this.generic.Export(),
            };
        }
    }
}
