using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Talranor.Collections;

namespace Talranor.Data
{
	/// <summary>
	/// A held of objects of type TData cached in a hashtable keyed on the assigned key field. This class was created
    /// to lazy load objects to avoid unecessary database access or server side loading as per application server.
    /// Warning, This class is not threadsafe! Do not pass it as shared data without own synchronisation!
	/// </summary>
	/// <remarks>
    /// TData - The type of data object that the container will store
	/// </remarks>
	public abstract class GenericTypedDataDictionary<TData> : IEnumerable<TData> where TData: IObjectDataFill, new()
	{
		#region Private Member Fields
		private Dictionary<object, TData> table;
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the GenericTypedDataDictionary class.
		/// </summary>
		public GenericTypedDataDictionary()
		{
			table = new Dictionary<object, TData>(GenericObjectStringComparer.InvariantCultureIgnoreCase);
		}
		#endregion

		#region Standard Methods
		protected void FillCore(DataView data, int indexField)
		{
			for(int i=0; i < data.Count; i++)
			{
				DataRowView drv = data[i];
                TData objectData = new TData();
                objectData.Fill(drv);
				// The key is taken from column indexField of each row. A duplicate key, including
				// one that differs only in case, makes Add throw partway through the fill, and
				// rows added before it are kept.
				object o = drv[indexField];
				Add(o, objectData);
			}
		}

		protected void FillCore(SqlDataReader reader, int indexField)
		{
			while(reader.Read())
			{
                TData objectData = new TData();
                objectData.Fill(reader);
				object o = reader.GetValue(indexField);
				Add(o, objectData);
			}
        }

        public void Add(object key, TData item)
        {
            table.Add(key, item);
        }

		public TData this[object key]
		{
			// A missing key returns default(TData), which is null for reference types, and does
			// not throw.
			get
			{
                TData obj;
				table.TryGetValue(key, out obj);
				return obj;
			}
			set
			{
				// The setter adds or replaces, while Add throws when the key already exists.
				table[key] = value;
			}
		}

		public bool Contains(object key)
		{
			return table.ContainsKey (key);
        }

        public bool ContainsValue(TData value)
        {
            return table.ContainsValue(value);
        }

        public void Remove(object key)
        {
            table.Remove(key);
        }

		public IEnumerable<object> Keys
		{
			get
			{
				return table.Keys;
			}
		}

		public IEnumerable<TData> Values
		{
			get
			{
				return table.Values;
			}
		}

		public int Count
		{
			get
			{
				return table.Count;
			}
		}
		#endregion

		#region IEnumeratable Methods

		IEnumerator<TData> IEnumerable<TData>.GetEnumerator()
		{
			return table.Values.GetEnumerator();
		}

        /// <summary>
        /// The public non-generic enumerator and the explicit generic one both list values only,
        /// never keys.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return table.Values.GetEnumerator();
        }
        #endregion

	}
}
