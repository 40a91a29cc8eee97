/*
 * Internal generic errand value that reports errandGeneric as its data type for any field and
 * exports to ErrandGenericValue.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandGenericValueProtected : GenericValueProtected, IValueDataType, IValue
    {
        string IValueDataType.GetDataType(IField field)
        {
            return "errandGeneric";
        }

        /// <summary>
        /// Each call builds a new ErrandGenericValue and has the base copy the shared members into
        /// it.
        /// </summary>
        public ErrandGenericValue Export()
        {
            var result = new ErrandGenericValue();
            this.ExportTo(result);
            return result;
        }

        protected void ExportTo(ErrandGenericValue export)
        {
            base.ExportTo(export);
        }
    }
}
