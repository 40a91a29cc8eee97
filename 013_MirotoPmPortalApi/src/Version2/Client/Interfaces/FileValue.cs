/*
 * Holds a file value as items, each with an id, a file name and an optional upload time.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileValue
	{
		public FileValue()
		{
			// Starts items as an empty list; only the setter can make it null.
			items = new List<FileValueItem>();
		}
		public List<FileValueItem> items { get; set; }
	}

	public class FileValueItem
	{
		public string id { get; set; }
		public string fileName { get; set; }
		public DateTime? uploaded { get; set; }
    }
}
