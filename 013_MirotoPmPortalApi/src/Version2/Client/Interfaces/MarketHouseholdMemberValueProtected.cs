/*
 * Protected household member value with removed and temporary timestamps, which it exposes through
 * IValueRemoved and IValueTemporary.
 */
using System;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdMemberValueProtected : IValue, IValueRemoved, IValueTemporary
    {
        public string dateOfBirth { get; set; }
        public string officialNumberIssuer { get; set; }
        public string officialNumber { get; set; }
        public string age { get; set; }
        public bool isChild { get; set; }
        public DateTime? removed { get; set; }
        public DateTime? temporary { get; set; }
        /// <summary>
        /// Copies only the date of birth, the official number and its issuer into the client value;
        /// age, isChild and id keep their defaults there.
        /// </summary>
        public MarketHouseholdMemberValue Export()
        {
            return new MarketHouseholdMemberValue
            {
                dateOfBirth = dateOfBirth,
                officialNumberIssuer = officialNumberIssuer,
                officialNumber = officialNumber
            };
        }
    }
}
