using Talranor;

namespace Miroto.Extensibility
{
    /// <summary>
    /// Allows a log writter to be initialized.
    /// </summary>
    /// <remarks>
    /// Allows concrete log writers to define additional parameter values.
    /// </remarks>
    public interface IInitializeNamedParameter
    {
        /// <summary>
        /// Receives the named parameter collection, from which an implementation reads any extra
        /// values it defines.
        /// </summary>
        void Initialize(NamedParameterCollection parameters);
    }
}
