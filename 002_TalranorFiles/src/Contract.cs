/*
 * Holds the XML namespace string that the data contracts here pass to DataContract.
 */
namespace Talranor.Files
{
    class Contract
    {
        public const string Namespace = "http://schemas.vendor.example/x1/platforms/files/ws/1";
    }
}
