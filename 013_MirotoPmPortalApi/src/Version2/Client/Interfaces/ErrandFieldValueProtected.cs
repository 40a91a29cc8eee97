/*
 * Internal value of one errand field, holding its generic value and reporting errandField as its
 * data type whatever field is passed in.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandFieldValueProtected : IValue, IValueDataType, IValueFind
    {
        /// <summary>
        /// The generic value
        /// </summary>
        public ErrandGenericValueProtected value { get; set; }

        string IValueDataType.GetDataType(IField field)
        {
            return "errandField";
        }

        /// <summary>
        /// A null value exports as a null generic instead of throwing.
        /// </summary>
        public ErrandFieldValue Export()
        {
            return new ErrandFieldValue
            {
                generic = this.value != null ? this.value.Export() : default(ErrandGenericValue),
            };
        }

        /// <summary>
        /// Only g resolves, returning value as it stands; unlike the field side nothing is created,
        /// so the result can be null.
        /// </summary>
        public IValue Find(string segment)
        {
            if (segment == "g")
            {
                return this.value;
            }
            return null;
        }
    }
}
