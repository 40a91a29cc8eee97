using Talranor.Data;
using Talranor.Security;

namespace Talranor.Hosting
{
  /// <summary>
  /// The content of the ApplicationInstance file: the instance id, the hosting environment and the
  /// public key, stored as XML.
  /// </summary>
  public class ApplicationInstanceConfig
  {
    static readonly XmlSerializationHelper<ApplicationInstanceConfig> serializer = new XmlSerializationHelper<ApplicationInstanceConfig>();

    public string ApplicationInstanceId { get; set; }

    public HostingSupportEnvironmentType HostingSupportEnvironment { get; set; }

    public SecurityKeyValue PublicKey { get; set; }

    public byte[] Serialize()
    {
      return serializer.Serialize(this, false);
    }

    public static ApplicationInstanceConfig Deserialize(byte[] data)
    {
      return serializer.Deserialize(data);
    }
  }
}
