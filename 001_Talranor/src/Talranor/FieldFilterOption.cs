/*
 * Search option that turns free text into a SQL LIKE pattern stored under "@filter".
 */
using System; 
using System.Collections; 
using System.IO; 


namespace Talranor
{
	public sealed partial class FieldFilterOption : SearchOption, IParameterBuilder 
	{
		private string field;
	
		public FieldFilterOption(string field)
		{
			this.field = field;
		}
	
		public string Field
		{
			get { return this.field; }
		}
	
		public void BuildTo(Hashtable namedParameters)
		{
			var filter = this.field;
	
	        if (filter != null)
	        {
	            // Trims wildcards and spaces, collapses runs of spaces and wraps each word in
	            // wildcards, so " ab  cd*" becomes "%ab% %cd%". A null field is added as null.
	            filter = '*' + filter.Trim('*', '%', ' ').Replace("   ", " ").Replace("  ", " ").Replace("  ", " ").Replace("* *", " ").Replace(" ", "* *") + '*';
	            filter = filter.Replace('*', '%');
	        }
	
			namedParameters.Add("@filter", filter);
		}
	}
}
