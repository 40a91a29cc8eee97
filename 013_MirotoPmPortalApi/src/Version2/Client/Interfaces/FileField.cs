/*
 * Describes a file field by its label, description, required flag and expiry in days.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileField
	{
		public string label { get; set; }
		public string description { get; set; }
		public bool required { get; set; }
		public int expiresAfterDays { get; set; }

        /// <summary>
        /// A single FieldType instance is created once and shared by every use of
        /// FileField.DataType.
        /// </summary>
        public static FieldType DataType { get; } = new FieldType("file", 90, "Fil");
    }
}
