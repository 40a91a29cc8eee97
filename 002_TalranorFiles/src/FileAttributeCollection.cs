using System;
using System.Collections;

namespace Talranor.Files
{
	/// <summary>
	/// A collection of FileAttributes.
	/// </summary>
	[Serializable]
	public class FileAttributeCollection : IEnumerable
	{
		/// <summary>
		/// Actual number of elements in the collection.
		/// </summary>
		private int valuesCount = 0;
		/// <summary>
		/// Array for the values.
		/// </summary>
		private FileAttribute[] values = new FileAttribute[8];

		/// <summary>
		/// Constructor.
		/// </summary>
		public FileAttributeCollection()
		{
		}

		/// <summary>
		/// Adds a new value to the collection.
		/// </summary>
		/// <param name="type">The attribute type.</param>
		/// <param name="value">The attribute value.</param>
		public void Add(FileAttributeType type, string value)
		{
			// The count grows first, so it is compared against capacity to decide when to grow.
			valuesCount++;
			// Check
			if (valuesCount > values.Length)
			{
				// Capacity doubles, for example from 8 to 16 when the ninth attribute is added.
				FileAttribute[] tmp = new FileAttribute[values.Length*2];
				Array.Copy(values, 0, tmp, 0, values.Length);
				values = tmp;
			}
			// Duplicate types and values are allowed.
			values[valuesCount-1] = new FileAttribute(type, value);
		}

		/// <summary>
		/// Removes an attribute from the collection.
		/// </summary>
		/// <param name="type">System name of the attribute type.</param>
		/// <param name="value">The value of the attribute.</param>
		public void Remove(string type, string value)
		{
			// A match needs both the type system name and the value, compared by ordinal string
			// equality.
			for(int i = 0; i < valuesCount; i++)
			{
				if (values[i].Type.SystemName == type && values[i].Value == value)
				{
					// Moves the later entries one slot left to close the gap.
					Array.Copy(values, (i+1), values, i, (valuesCount-i-1)); 
					valuesCount--;
					i--;
				}
			}
		}

		/// <summary>
		/// Returns the value of an attribute type. If no value exists null is returned.
		/// </summary>
		/// <param name="type">The system name of the attribute type.</param>
		/// <returns>Attribute value or null.</returns>
		public string GetValue(string type)
		{
			// When there are several values, returns the value of the first matching attribute.
			FileAttribute attr = this[type];
			if (attr != null)
				return attr.Value;
			return null;
		}

		/// <summary>
		/// Returns the first value for the specified attribute type. 
		/// If no value exists null is returned.
		/// </summary>
		/// <param name="type">Attribute type.</param>
		/// <returns>FileAttribute or null.</returns>
		public FileAttribute this[string type]
		{
			get 
			{ 
				for(int i = 0; i < valuesCount; i++)
				{
					if (values[i].Type.SystemName == type)
						return values[i];
				}
				return null;
			}
		}

		/// <summary>
		/// Returns the attribute value at the specified index, or null.
		/// </summary>
		/// <param name="valueIndex">Index of the attribute value.</param>
		/// <returns>FileAttribute.</returns>
		public FileAttribute this[int valueIndex]
		{
			get
			{
				// Reads the backing array directly. An index at or beyond its capacity throws
				// IndexOutOfRangeException.
				return values[valueIndex];
			}
		}

		/// <summary>
		/// Return the number of elements.
		/// </summary>
		public int Count
		{
			get { return valuesCount; }
		}

		/// <summary>
		/// Returns an enumerator for the values.
		/// </summary>
		/// <returns>IEnumerator.</returns>
		public IEnumerator GetEnumerator()
		{
			// The enumerator captures the current array and count, so attributes added later are
			// not seen.
			return new FileAttributeEnumerator(values, valuesCount);
		}
	}
}
