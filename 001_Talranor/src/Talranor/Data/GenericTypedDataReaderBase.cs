/*
 * Reads rows from a SqlDataReader as TData objects, which fill themselves from the reader through
 * IObjectDataFill.Fill. Read, ReadAsync and MoveNext all move the reader forward and then call
 * Populate, which reuses a single TData instance row after row and resets it to default when a
 * read finds no row or the reader closes. The class is its own enumerator, so a foreach goes
 * through the rows of the current result set only once, and Reset is not supported. Dispose closes
 * the underlying reader.
 */
using System;
using System.Collections;  
using System.Collections.Generic;
using System.Data.SqlClient;  
using System.Threading;
using System.Threading.Tasks;  
 
namespace Talranor.Data {  
    /// <summary>
    /// Holding on to Current between reads is not enough to keep a row: the next successful Read
    /// refills that same instance.
    /// </summary>
    public abstract class GenericTypedDataReaderBase<TData> : IEnumerator<TData>, IEnumerable<TData> where TData : IObjectDataFill, new() {  
        private SqlDataReader reader;  
        private TData current;  
 
        protected GenericTypedDataReaderBase(SqlDataReader reader) {  
            this.reader = reader;  
        }  

        /// <summary>
        /// Moves to the next result set and clears Current; the next Read fills it from the
        /// first row of that set.
        /// </summary>
        public Boolean NextResult() {
            Boolean recordRead = reader.NextResult();
            Populate(false, false);
            return recordRead;
        }
        
        public Boolean Read() {  
            Boolean recordRead = reader.Read();  
            Populate(recordRead, false);  
             
            return recordRead;  
        }  

        public async Task<Boolean> ReadAsync() {
            Boolean recordRead = await reader.ReadAsync();
            Populate(recordRead, false);

            return recordRead;
        }

        public async Task<Boolean> ReadAsync(CancellationToken cancellation) {
            Boolean recordRead = await reader.ReadAsync(cancellation);
            Populate(recordRead, false);

            return recordRead;
        }

        public void Close() {  
            reader.Close();
            Populate(false, true);
        }  
 
        /// <summary>
        /// Close failures are swallowed here, so Dispose never throws, even when Close already ran.
        /// </summary>
        public void Dispose() {
            try {
                Close();
            } catch {
                // Quick and dirty: omit block bulletproofing
            }
        }  
         
        protected void Clear() {  
            current = default(TData);
        }  
         
        /// <summary>
        /// On a successful read, a new TData is created only when current is empty, which happens
        /// on the first row or after a Clear. For example, Read true, Read true, Read false, Read
        /// true uses one instance for the first two rows and a new one for the fourth.
        /// </summary>
        private void Populate(Boolean read, Boolean closed) {  
            if (closed) {  
                Clear();  
                return;  
            }  
             
            if (read) {  
                if (current == null) {  
                    current = new TData();  
                }  
                 
                current.Fill(reader);  
            } else {  
                Clear();  
            }  
        }  
 
        public TData Current {  
            get {  
                return current;  
            }  
        }  
 
        Object IEnumerator.Current {  
            get {  
                return current;  
            }  
        }  
 
        /// <summary>
        /// Moves synchronously within the current result set; it returns false at the end of that
        /// set and never calls NextResult.
        /// </summary>
        public Boolean MoveNext() {  
            return Read();  
        }  
 
        /// <summary>
        /// The reader is forward-only, so a used enumeration cannot be restarted.
        /// </summary>
        public void Reset() {  
            throw new NotSupportedException();  
        }
        
        /// <summary>
        /// Returns this instance rather than a fresh enumerator, so a second foreach continues from
        /// wherever the reader already is.
        /// </summary>
        public IEnumerator<TData> GetEnumerator() {  
            return this;  
        }  
 
        IEnumerator IEnumerable.GetEnumerator() {  
            return this;  
        }  
    }  
}  
