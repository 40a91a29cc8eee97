/*
 * Gives the machine a persistent identifier. The static constructor reads it from a configuration
 * string file; when it is absent, the constructor writes a new lower-case GUID and reads it back.
 * Reading back, instead of using the generated GUID directly, makes the stored value the one that
 * is used. Any failure becomes a ConfigurationErrorsException, which surfaces as a
 * TypeInitializationException on first use of Id.
 */
namespace Talranor.Hosting
{
    using System;
    using System.Configuration;

    public static class MachineIdentityInfo
    {
        private const string MachineIdentityStringFile = "Machine.Identity.string";

        private static string id;

        static MachineIdentityInfo()
        {
            try
            {
                var value = Talranor.Configuration.ConfigurationString.ReadString(MachineIdentityStringFile, true);

                if (value == null)
                {
                    Exception writeException = null;

                    try
                    {
                        // A failed write is kept rather than thrown, because the read that follows
                        // may still find a value.
                        Talranor.Configuration.ConfigurationString.WriteNew(MachineIdentityStringFile, Guid.NewGuid().ToString().ToLower());
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        throw;
                    }
                    catch (Exception x)
                    {
                        writeException = new InvalidOperationException("Failed to write machine identity string Machine.Identity.string.", x);
                    }

                    value = Talranor.Configuration.ConfigurationString.ReadString(MachineIdentityStringFile, true);

                    if (value == null)
                    {
                        // When no value could be read, the write error is thrown in preference,
                        // because it explains why the value is missing.
                        if (writeException != null)
                        {
                            throw writeException;
                        }
                        else
                        {
                            throw new InvalidOperationException("Failed to read machine identity string Machine.Identity.string.");
                        }
                    }
                }

                id = value;
            }
            catch (Exception x)
            {
                throw new ConfigurationErrorsException("Failed to read or write a machine identifier file.", x);
            }
        }

        public static string Id => id;
    }
}
