using System;
using System.Collections;
using System.Text;

namespace Talranor
{
	/// <summary>
	/// The localized fault collection is serialized in Web Services as the detail of a SoapException.
	/// The formathing rules are as follows:
	/// 
	/// The Message property value should be set as the detail/message element's InnerText.
	/// 
	/// The collection should be serialized as a detail/errorCollection element, containing sub
	/// elements analogous to the Faults property as detail/errorCollection/error. These error
	/// elements should also be laid out according to the same criteria as mentioned above.
	/// </summary>
	[Serializable]
	public class LocalizedFaultCollection : IEnumerable
	{
		/// <summary>
		/// Holds only LocalizedFault items; the Add overloads enforce this.
		/// </summary>
		ArrayList list = new ArrayList();

		public LocalizedFaultCollection()
		{
		}

		/// <summary>
		/// Throws only if at least one fault was added, so validators can collect every message
		/// first and fail once.
		/// </summary>
		public void ThrowOnErrors()
		{
			if(list.Count>0)
			{
				throw new LocalizedFaultException(this);
			}
		}

		public LocalizedFaultCollection(LocalizedFault fault)
		{
			Add(fault);
		}

		public void Add(object scope, string message)
		{
			list.Add(new LocalizedFault(scope, message));
		}

		public void Add(LocalizedFault fault)
		{
			if(fault==null)
			{
				throw new ArgumentNullException("fault");
			}
			list.Add(fault);
		}

		/// <summary>
		/// Null or empty collections are ignored; items are shared, not copied.
		/// </summary>
		public void Add(LocalizedFaultCollection faults)
		{
			if(faults!=null && faults.list.Count>0)
			{
				list.AddRange(faults.list);
			}
		}

		public int Count
		{
			get { return list.Count; }
		}

		/// <summary>
		/// Joins every message with single spaces, e.g. "A" and "B" give "A B"; this text becomes
		/// the exception message.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			foreach(LocalizedFault fault in list)
			{
				if(sb.Length>0)
				{
					sb.Append(" ");
				}
				sb.Append(fault.Message);
			}

			return sb.ToString();
		}

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		#endregion

		/// <summary>
		/// Moves every fault whose scope matches into a new collection and removes it from this
		/// one; the order of the rest is kept.
		/// </summary>
		public LocalizedFaultCollection RemoveFaults(object scope)
		{
			LocalizedFaultCollection removedFaults = new LocalizedFaultCollection();

			for(int i=0; i<list.Count; i++)
			{
				LocalizedFault fault = list[i] as LocalizedFault;
				// same values?
				bool areEqual;
				if(scope is int && fault.Scope is int)
				{
					// comparing ints must be done explicitly, since autoboxing will presume that int
					// objects are alike when they're not (objecttype, intvalue)==(objecttype, intvalue),
					// e.g. 3453 != 234562
					areEqual = ((int)fault.Scope==(int)scope);
				}
				else
				{
					// Reference comparison for any other type, so equal strings or boxed values of
					// other types may not match. Two null scopes match.
					areEqual = (fault.Scope==scope);
				}
				if(areEqual)
				{
					removedFaults.Add(fault);
					list.RemoveAt(i);
					// Steps the index back so the item shifted into slot i after removal is not
					// skipped.
					i--;
				}
			}

			return removedFaults;
		}
	}
}
