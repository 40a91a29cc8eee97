/*
 * Wraps a SqlDataReader so a derived class can expose each row as typed state. Read advances the
 * reader and calls OnPopulate when a row is present, or Clear when none is. NextResult and Close
 * always call Clear, since no row is current afterwards. Enumeration drives Read, so a foreach
 * consumes the reader once, and Current returns GetCurrent for the row just populated.
 */
using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.Data.SqlClient; 


namespace Talranor
{
	public abstract partial class TypedDataReaderBase : IEnumerable, IDisposable 
	{
		private SqlDataReader reader;
	   		
		protected TypedDataReaderBase(SqlDataReader reader) : base()
		{
			if (reader == null)
			{
				throw new ArgumentNullException("reader");
			}
	
			this.reader = reader;
		}
	
		private void Populate(bool read, bool closed)
		{
			if (closed)
			{
				this.Clear();
			}
			else if (read)
			{
				this.OnPopulate(this.reader);
			}
			else
			{
				this.Clear();
			}
		}
	
		protected abstract void OnPopulate(SqlDataReader reader);
		
		public bool NextResult()
		{
			bool retval = this.reader.NextResult();
			this.Populate(false, false);
			return retval;
		}
	
		public bool Read()
		{
			bool retval = this.reader.Read();
			this.Populate(retval, false);
			return retval;
		}
	
		public void Close()
		{
			this.reader.Close();
			this.Populate(false, true);
		}
	
		public IEnumerator GetEnumerator()
		{
			return new TypedDataReaderEnumerator(this);
		}
	
		class TypedDataReaderEnumerator : IEnumerator
		{
			private TypedDataReaderBase reader;
			
			internal TypedDataReaderEnumerator(TypedDataReaderBase reader)
			{
				this.reader = reader;
			}
			
			public void Reset()
			{
				throw new NotSupportedException();
			}
			
			public object Current
			{
				get { return this.reader.GetCurrentPrivate(); }
			}
			
			public bool MoveNext()
			{
				// Each enumerator shares the one reader, so a second foreach starts where the
				// first stopped, and Reset is unsupported.
				return this.reader.Read();
			}
		}
		
		protected abstract void Clear();
	
		private object GetCurrentPrivate()
		{
			return this.GetCurrent();
		}
		
		protected abstract object GetCurrent();
	
	    public void Dispose()
	    {
	    	try
	    	{
	    		// Any exception from Close is swallowed, so Dispose never throws.
	    		this.Close();
	    	}
	    	catch{}
	    }
	}
}
