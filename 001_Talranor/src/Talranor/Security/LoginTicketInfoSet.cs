using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Talranor.Security
{
	/// <summary>
	/// A set of login-ticket information.
	/// </summary>
	[Serializable]
	public class LoginTicketInfoSet : IEnumerable<LoginTicketInfoItem>
	{
		/// <summary>
		/// Keeps every item, expired ones included, so Count and enumeration see them all.
		/// </summary>
		private List<LoginTicketInfoItem> info;
		private Dictionary<string, LoginTicketInfoItem> currentValues;

		/// <summary>
		/// Creates a new empty login-ticket information set.
		/// </summary>
		public LoginTicketInfoSet()
		{
			info = new List<LoginTicketInfoItem>();
		}

		/// <summary>
		/// Creates a new login-ticket set.
		/// </summary>
		/// <param name="infoList"></param>
		public LoginTicketInfoSet(IEnumerable<LoginTicketInfoItem> infoList)
			: this()
		{
			// A null infoList throws ArgumentNullException from AddRange.
			info.AddRange(infoList);
		}

		/// <summary>
		/// Adds a new item to the information set.
		/// </summary>
		/// <param name="item"></param>
		public void Add(LoginTicketInfoItem item)
		{
			if (item == null)
				throw new ArgumentNullException("info");
			info.Add(item);
		}

		/// <summary>
		/// Returns the current value of the 'name' parameter. The first non-expired value will be returned
		/// if multiple values exist. If no value exists then this method returns null.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public string GetValue(string name)
		{
			// Rebuilt on every call from the items valid now. For a repeated name, the first valid
			// item in insertion order wins.
			currentValues = info.Where(i => i.IsValidNow).GroupBy(i => i.Name).Select(g => g.First()).ToDictionary(i => i.Name);

			LoginTicketInfoItem item;
			// A null name throws ArgumentNullException from the dictionary.
			currentValues.TryGetValue(name, out item);
			return item == null ? null : item.Value;
		}

		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return info.GetEnumerator();
		}

		public IEnumerator<LoginTicketInfoItem> GetEnumerator()
		{
			return info.GetEnumerator();
		}

		/// <summary>
		/// Returns the number of items in the data-set.
		/// </summary>
		public int Count
		{
			get { return info.Count; }
		}
	}
}
