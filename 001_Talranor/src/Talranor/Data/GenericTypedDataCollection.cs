/*
 * Base for strongly typed lists of data objects. Derived classes call FillCore or FillCoreAsync
 * with a DataView or SqlDataReader, which creates a new TData per row, lets it fill itself through
 * IObjectDataFill.Fill and appends it to a private List. The public members expose that list for
 * adding, removing, sorting, indexing and enumeration.
 */
using System;
using System.Threading.Tasks;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace Talranor.Data
{
    public abstract class GenericTypedDataCollection<TData> : IEnumerable<TData> where TData : IObjectDataFill, new()
	{
        #region Private Member Fields
        private List<TData> list = new List<TData>();
        #endregion


        #region Constructors
        protected GenericTypedDataCollection()
		{
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Walks the view in its own order, so the view's sort and row filter decide which rows
		/// become objects and in what order; each object receives the underlying DataRow.
		/// </summary>
		protected void FillCore(DataView data)
		{
			for(int i=0; i < data.Count; i++)
			{
				DataRowView drv = data[i];
				TData objectData = new TData();
				objectData.Fill(drv.Row);
				Add(objectData);
			}
		}

		/// <summary>
		/// Reads to the end of the current result set and leaves the reader open for the caller to
		/// close.
		/// </summary>
		protected void FillCore(SqlDataReader reader)
		{
			while(reader.Read())
			{
                TData objectData = new TData();
                objectData.Fill(reader);
				Add(objectData);
			}
		}

        protected async System.Threading.Tasks.Task FillCoreAsync(SqlDataReader reader)
        {
            while (await reader.ReadAsync().ConfigureAwait(continueOnCapturedContext: false))
            {
                TData objectData = new TData();
                objectData.Fill(reader);
                Add(objectData);
            }
        }

		public void Sort(Comparison<TData> comparison)
		{
			list.Sort(comparison);
		}

        public void Add(TData item)
        {
            list.Add(item);
        }

        public void AddRange(IEnumerable<TData> items)
        {
            list.AddRange(items);
        }

        public void Remove(TData item)
        {
            list.Remove(item);
        }

        public int IndexOf(TData item)
        {
            return list.IndexOf(item);
        }

		/// <summary>
		/// Removes by position, unlike Remove(TData), which removes the first item equal to the
		/// argument.
		/// </summary>
		public void Remove(int index)
		{
			list.RemoveAt(index);
		}

		public void Clear()
		{
			list.Clear();
		}

		public void Reverse()
		{
			list.Reverse();
		}

		public TData[] ToArray()
		{
			return list.ToArray();
		}
		#endregion

		#region Properties
		public TData this[int index]
		{
			get
			{
				return list[index];
			}
			set
			{
				list[index] = value;
			}
		}
		public int Count
		{
			get
			{
				return list.Count;
			}
		}
		#endregion

		#region IEnumerable members

        public IEnumerator<TData> GetEnumerator()
        {
            return list.GetEnumerator();
        }


		IEnumerator IEnumerable.GetEnumerator()
		{
			return list.GetEnumerator();
		}
		#endregion
   }
}
