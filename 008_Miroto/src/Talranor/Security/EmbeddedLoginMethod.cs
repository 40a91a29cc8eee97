/*
 * Wraps one login method type name in a readonly field.
 */
namespace Talranor.Security
{
    public class EmbeddedLoginMethod
    {
        public readonly string TypeName;

        public EmbeddedLoginMethod(string typeName)
        {
            TypeName = typeName;
        }
    }
}
