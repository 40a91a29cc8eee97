/*
 * Defines the generic market field and a registry of its sub field types. Types lists the income,
 * accommodation and household data types sorted by order and then by display name. DataTypesById
 * indexes that list by id so that GetDataType can resolve an id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketGenericField : GenericField
    {
        /// <summary>
        /// Throws ArgumentNullException for null and InvalidOperationException for an unknown id.
        /// For example, "marketIncome" resolves, while "marketIncomeMonthly" and "marketGeneric"
        /// are not in Types and throw.
        /// </summary>
        public static FieldType GetDataType(string id)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));
            if (!DataTypesById.TryGetValue(id, out var r)) throw new InvalidOperationException($"Field data type {id} not defined");
            return r;
        }

        public override string type { get => base.type; set => base.type = value; }
        public MarketIncomeField marketIncome { get; set; }
        public MarketIncomeMonthlyField marketIncomeMonthly { get; set; }
        public MarketAccommodationField marketAccommodation { get; set; }
        public MarketHouseholdField marketHousehold { get; set; }

        public static FieldType DataType { get; } = new FieldType("marketGeneric", 60, "Fält");
        /// <summary>
        /// OrderBy is lazy, so the array is sorted again each time Types is enumerated.
        /// </summary>
        public static IEnumerable<FieldType> Types { get; } = new FieldType[]{ 
            MarketIncomeField.DataType, 
            MarketAccommodationField.DataType, 
            MarketHouseholdField.DataType
            }
            .OrderBy(i => i.order)
            .ThenBy(i => i.displayName)
            .AsEnumerable();

        /// <summary>
        /// This must stay below Types, because static initializers run in textual order and moving
        /// it up would call ToDictionary on a null Types. Duplicate ids would throw during type
        /// initialization.
        /// </summary>
        static IReadOnlyDictionary<string, FieldType> DataTypesById { get; } = Types.ToDictionary(i => i.id);
    }
}
