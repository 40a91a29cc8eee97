/*
 * DataSet base holding one default table from CreateTable, which the base constructor calls before
 * any derived constructor body runs. Fill loads the results of a select command into this set.
 */
using System.Data; 
using System.Data.SqlClient; 


namespace Talranor
{
	public abstract partial class TypedDataSetBase : DataSet 
	{
		protected DataTable defaultTable;
		
		protected TypedDataSetBase() : base()
		{
			defaultTable = CreateTable();
			Tables.Add(defaultTable);
		}
		
		protected abstract DataTable CreateTable();
		
		public DataTable DefaultTable
		{
			get
			{
				return this.defaultTable;
			}
		}
		
		public void Fill(SqlCommand selectCommand)
		{
			using (SqlDataAdapter adapter = new SqlDataAdapter(selectCommand))
			{
				adapter.Fill(this);
			}
		}
	}
}
