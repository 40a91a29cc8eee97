/*
 * Public generic errand field with a static registry of its data types, looked up by id through
 * GetDataType.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandGenericField : GenericField
    {
        /// <summary>
        /// Get the data type of a id.
        /// </summary>
        /// <param name="id">The id of the data type.</param>
        public static FieldType GetDataType(string id)
        {
            // A null id throws ArgumentNullException; an id missing from the registry throws
            // InvalidOperationException naming that id.
            if (id == null) throw new ArgumentNullException("id");
            FieldType item;
            if (!DataTypesById.TryGetValue(id, out item)) throw new InvalidOperationException(String.Format("Field data type {0} not defined", id));
            return item;
        }

        #region DataTypes

        /// <summary>
        /// Get all of the data types. 
        /// </summary>
        public static System.Collections.Generic.IEnumerable<FieldType> Types { get; } = (new FieldType[]
        {
            TextField.DataType,
        }).OrderBy(i => i.order).ThenBy(i => i.displayName).AsEnumerable<FieldType>();
        #endregion

        /// <summary>
        /// Built from Types; static initialisers run in declaration order, so moving this above
        /// Types would leave Types null here. Two types sharing an id would make ToDictionary throw
        /// during type initialisation.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyDictionary<string, FieldType> DataTypesById { get; } = Types.ToDictionary(i => i.id);
    }
}
