/*
 * Immutable name and value pair, both fixed by the constructor; either may be null.
 */
namespace Talranor.Hosting
{
	public class HostEnvironmentProperty
	{
		public HostEnvironmentProperty(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; }

		public object Value { get; }
	}
}
