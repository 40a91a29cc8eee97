/*
 * Holds the process-wide default key storage. Use sets it once and throws if one is already set.
 * TryUse calls the factory only while none is set. DefaultRequired throws while Default is null.
 */
namespace Miroto.Common.Security.Keys.Store
{
    public static class ProtectionKeyStorage
    {
        public static IProtectionKeyStorage Default { get; private set; }
        public static IProtectionKeyStorage DefaultRequired => Default ?? throw new System.InvalidOperationException($"{nameof(ProtectionKeyStorage)}.{nameof(ProtectionKeyStorage.Default)} not initialized, make sure {nameof(ProtectionKeyStorage)}.{nameof(ProtectionKeyStorage.Default)} is set by initialization code.");

        public static void Use(IProtectionKeyStorage storage)
        {
            if (Default != null)
            {
                throw new System.InvalidOperationException("Default already set.");
            }
            Default = storage;
        }

        public static void TryUse(System.Func<IProtectionKeyStorage> factory)
        {
            // When the factory returns null, Default stays null and a later Use or TryUse can
            // still set it.
            Default = Default ?? factory();
        }
    }
}
