/*
 * Internal generic errand field that reports errandGeneric as its data type through IField and
 * exports to ErrandGenericField.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandGenericFieldProtected : GenericFieldProtected, IField
    {
        public ErrandGenericFieldProtected()
        {
        }

        /// <summary>
        /// Passes the data type on to the base constructor; the parameterless constructor passes
        /// nothing.
        /// </summary>
        public ErrandGenericFieldProtected(string dataType) : 
                base(dataType)
        {
        }

        string IField.dataType
        {
            get
            {
                return "errandGeneric";
            }
        }

        /// <summary>
        /// Creates a new ErrandGenericField on each call and lets the base copy the shared members
        /// into it.
        /// </summary>
        public ErrandGenericField Export()
        {
            var result = new ErrandGenericField();
            this.ExportTo(result);
            return result;
        }

        protected void ExportTo(ErrandGenericField export)
        {
            base.ExportTo(export);
        }
    }
}
