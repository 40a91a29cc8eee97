/*
 * Holds the protected form of a file field; Export builds a public FileField from it.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileFieldProtected
    {
        public string label { get; set; }
        public string description { get; set; }
        public bool required { get; set; }
        public int expiresAfterDays { get; set; }

        /// <summary>
        /// Copies all four members into a new FileField, so later changes to either object leave
        /// the other untouched.
        /// </summary>
        public FileField Export()
        {
            return new FileField
            {
                label = label,
                description = description,
                required = required,
                expiresAfterDays = expiresAfterDays,
            };
        }
    }
}
