/*
 * Walks the first valuesCount entries of the attribute collection's backing array, which can be
 * longer than the count.
 */
using System;
using System.Collections;

namespace Talranor.Files
{
	/// <summary>
	/// Enumerator for FileAttributeCollection.
	/// </summary>
	[Serializable]
	internal class FileAttributeEnumerator : IEnumerator
	{
        private FileAttribute[] values;
        private int valuesCount;
        private FileAttribute current = null;
        /// <summary>
        /// Position starts at -1 so that the first MoveNext lands on index 0. Current stays null
        /// until then and again after Reset.
        /// </summary>
        private int position = -1;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="values">An array of values.</param>
		public FileAttributeEnumerator(FileAttribute[] values, int valuesCount)
		{
			this.values = values;
			this.valuesCount = valuesCount;
		}

		#region IEnumerator Members

		public void Reset()
		{
            this.position = -1;
            this.current = null;
		}

		public object Current
		{
			get
			{
                return this.current;
			}
		}

		public bool MoveNext()
		{
            // The loop stops at valuesCount, not the array length, so unused trailing slots are
            // never returned. With a count of 0 the first call returns false.
            if (this.position + 1 < valuesCount)
            {
                this.position++;
                this.current = values[this.position];
                return true;
            }
            else
                return false;
		}

		#endregion
	}
}
