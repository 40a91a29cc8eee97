/*
 * Search option that adds its row limit under "@topIndex"; Hashtable.Add throws if that key
 * already exists.
 */
using System.Collections; 
using System.IO; 


namespace Talranor
{
	public sealed partial class TopFilterOption : SearchOption, IParameterBuilder 
	{
		private int top;
	
		public TopFilterOption(int top)
		{
			this.top = top;
		}
	
		public int Top
		{
			get { return this.top; }
		}
	
		public void BuildTo(Hashtable namedParameters)
		{
			namedParameters.Add("@topIndex", top);
		}
	}
}
