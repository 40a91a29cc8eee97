/*
 * Holds the protected file list of a field together with a removed timestamp, and exports a public
 * FileValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileValueProtected : IValueRemoved
    {

        public FileValueProtected()
        {
            items = new List<FileValueProtectedItem>();
        }

        public List<FileValueProtectedItem> items { get; set; }
		public DateTime? removed { get; set; }

        /// <summary>
        /// Exports only the items, each through its own Export; the removed timestamp is not
        /// carried into FileValue.
        /// </summary>
        public FileValue Export()
        {
            return new FileValue
            {
                items = items.Select(i => i.Export()).ToList()
            };
        }
    }
}
