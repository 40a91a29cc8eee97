/*
 * Internal set of an errand's field values keyed by segment, tagged errand like
 * ErrandFieldProtected. Find hands out per-field values and Export builds the public ErrandValue.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandValueProtected : IValue, IValueDataType, IValueFind
    {
        public const string StorageType = "errand";

        public ErrandValueProtected()
        {
            this.values = new Dictionary<string, ErrandFieldValueProtected>();
        }

        public Dictionary<string, ErrandFieldValueProtected> values { get; set; }

        string IValueDataType.GetDataType(IField field)
        {
            return StorageType;
        }

        /// <summary>
        /// Exports every entry with no removed filter; an entry whose value is null exports as
        /// null.
        /// </summary>
        public ErrandValue Export()
        {
            return new ErrandValue
            {
                values = this.values.ToDictionary((i => i.Key), (i => i.Value.Export().generic)),
            };
        }

        /// <summary>
        /// Lookup creates on a miss: Find(x) on an empty set adds x with an empty generic value, so
        /// x appears in later exports. A null segment makes the dictionary throw
        /// ArgumentNullException.
        /// </summary>
        public IValue Find(string segment)
        {
            ErrandFieldValueProtected result;
            if (!this.values.TryGetValue(segment, out result))
            {
                result = new ErrandFieldValueProtected
                {
                    value = new ErrandGenericValueProtected(),
                };
                this.values.Add(segment, result);
            }
            return result;
        }
    }
}
