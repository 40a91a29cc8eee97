using System.Data;

namespace Talranor.Data
{
	/// <summary>
	/// Interface for objects that can be filled with data from a variety of sources.
	/// </summary>
	public interface IObjectDataFill
	{
		/// <summary>
		/// Fill the object using an IDataRecord.
		/// </summary>
		void Fill(IDataRecord record);

		/// <summary>
		/// Fill the object using a DataRow.
		/// </summary>
		void Fill(DataRow row);

		/// <summary>
		/// Fill the object using a DataRowView.
		/// </summary>
		void Fill(DataRowView row);
	}
}
