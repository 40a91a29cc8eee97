namespace Miroto.Security.Storage
{
    /// <summary>
    /// Data protected by an <see cref="IAppProtectedStorage"/>.
    /// </summary>
    public class AppProtectedData<T>
    {
    }
}
