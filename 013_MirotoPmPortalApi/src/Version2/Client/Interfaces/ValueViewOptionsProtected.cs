/*
 * Internal view options that hold a required flag and export it as ValueViewOptions.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ValueViewOptionsProtected
    {
        public ValueViewOptionsProtected()
        {
        }

        public ValueViewOptionsProtected(bool required)
        {
            this.required = required;
        }

        public bool required { get; set; }

        public ValueViewOptions Export() => new ValueViewOptions {
            required = required
        };

        /// <summary>
        /// The required flag carries over only when inheritRequired is true. For example, with
        /// required true, CreateInner() gives false and CreateInner(true) gives true.
        /// </summary>
        public ValueViewOptionsProtected CreateInner(bool inheritRequired = false) => new ValueViewOptionsProtected(inheritRequired ? required : false);
    }

}
