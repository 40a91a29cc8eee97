/*
 * Protected household member field that carries temporary and removed timestamps. Its IField data
 * type comes from MarketHouseholdMemberField.DataType.id, and Export builds the client field from
 * an id supplied by the caller plus the display name.
 */
using System;
using Talranor.Text;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdMemberFieldProtected : GenericFieldProtected, IField, IFieldTemporary, IFieldRemoved
    {
        /// <summary>
        /// This is an explicit interface implementation, so dataType is reachable only through an
        /// IField reference.
        /// </summary>
        string IField.dataType => MarketHouseholdMemberField.DataType.id;
        public DateTime? temporary { get; set; }
        public DateTime? removed { get; set; }
        public string displayName { get; set; }

        public MarketHouseholdMemberField Export(string id)
        {
            return new MarketHouseholdMemberField
            {
                id = id,
                displayName = displayName
            };
        }
    }
}
