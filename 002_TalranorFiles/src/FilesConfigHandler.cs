/*
 * Lets the configuration system build a new, uncached FilesConfig from each section.
 */
using System.Configuration;
using System.Xml;

namespace Talranor.Files
{
    public class FilesConfigHandler : IConfigurationSectionHandler
	{
		public object Create(object parent, object configContext, XmlNode section)
		{
			return new FilesConfig (section);
		}

	}
}
