/*
 * Keeps a per-machine identity record for the running application in an XML file under the
 * configuration path, and writes or polls such records for other applications. EnsureLoaded
 * resolves the file path, creates the file with a fresh random id if it is absent, then
 * deserializes it into a static cache. The PublicKey, ApplicationInstanceId and WritePublicKey
 * members read that cache. On non-client hosts the static constructor runs that load the first
 * time the type is touched. WriteForOtherApplication and WaitForPublicKeyInOtherApplication build
 * the same path from a directory, so one side writes the record and the other polls it until a
 * public key appears.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using Miroto.IO;
using Talranor.Configuration;
using Talranor.Security;
using Miroto;

namespace Talranor.Hosting
{
  public static class ApplicationInstance
  {
    static ApplicationInstance()
    {
      // Client hosts skip loading here; each member that reads config loads it first.
      if (!HostEnvironment.IsClient)
      {
        EnsureLoaded();
      }
    }

    /// <summary>
    /// Cached deserialized record; it stays null until EnsureLoaded succeeds, and
    /// HostingSupportEnvironment treats that null as meaning nothing was loaded.
    /// </summary>
    static ApplicationInstanceConfig config = null;
    /// <summary>
    /// Resolved path, computed once; a file created later under the other name does not change the
    /// choice.
    /// </summary>
    static string applicationInstanceInfoFile = null;

    public static string ApplicationInstanceInfoFile
    {
      get
      {
        // The machine-prefixed name wins if that file exists; otherwise the
        // ApplicationInstance.<machine>.xml name is used even when it does not exist yet, and
        // EnsureLoaded creates the file there.
        if (applicationInstanceInfoFile == null)
        {
          string filePath = Path.Combine(HostEnvironment.ConfigurationPath, HostEnvironment.MachineName + ".Talranor.ApplicationInstance.xml");
          if (!File.Exists(filePath))
          {
            filePath = Path.Combine(HostEnvironment.ConfigurationPath, PathFormatUtility.PlatformPath("ApplicationInstance." + HostEnvironment.MachineName + ".xml"));
          }
          applicationInstanceInfoFile = filePath;
        }
        return applicationInstanceInfoFile;
      }
    }

    static void EnsureLoaded()
    {
      if (config == null)
      {
        // Double-checked: the outer test skips the lock once loaded, and the inner test stops two
        // threads that both saw null from creating and reading the file twice.
        lock (typeof(ApplicationInstance))
        {
          if (config == null)
          {
            if (!File.Exists(ApplicationInstanceInfoFile))
            {
              // Each part takes 3 hex digits from a separate new GUID with its dashes removed, at
              // offsets 6 and 9, upper-cased, giving an 11-character id shaped like IAP-ABC-DEF.
              string applicationInstanceId = "IAP-" + Guid.NewGuid().ToString().ToLower().Replace("-", "").Substring(6, 3).ToUpper() + "-" + Guid.NewGuid().ToString().ToLower().Replace("-", "").Substring(9, 3).ToUpper();
              ApplicationInstanceConfig applicationInstanceConfig = new ApplicationInstanceConfig()
              {
                ApplicationInstanceId = applicationInstanceId
              };

              // Only the id is set in the new file; the public key is added later by
              // WritePublicKey.
              File.WriteAllBytes(ApplicationInstanceInfoFile, applicationInstanceConfig.Serialize());
            }

            Debugging.WriteVerboseLine(() => "Reading ApplicationIdentity from " + ApplicationInstanceInfoFile);
            // If reading or deserializing throws, config stays null and the next call tries again.
            config = ApplicationInstanceConfig.Deserialize(File.ReadAllBytes(ApplicationInstanceInfoFile));
          }
        }
      }
    }

    public static string WriteForOtherApplication(string directory, HostingSupportEnvironmentType hostingSupportEnvironmentType, string applicationInstanceId, string accountName, bool isContainer = false, SecurityKeyValue publicKey = null)
    {
      ApplicationInstanceConfig applicationInstanceConfig = new ApplicationInstanceConfig()
      {
        ApplicationInstanceId = applicationInstanceId,
        HostingSupportEnvironment = hostingSupportEnvironmentType,
        PublicKey = publicKey
      };

      // The container layout uses a fixed config\applicationinstance.xml; otherwise the name
      // carries this machine's name, matching the fallback name that ApplicationInstanceInfoFile
      // uses.
      string filePath = Path.Combine(directory, PathFormatUtility.PlatformPath(isContainer ? @"config\applicationinstance.xml" : "ApplicationInstance." + HostEnvironment.MachineName + ".xml"));
      string dir = Path.GetDirectoryName(filePath);
      if (!Directory.Exists(dir))
      {
        Directory.CreateDirectory(dir);
      }

      File.WriteAllBytes(filePath, applicationInstanceConfig.Serialize());

      // The access rule is added only on Windows and only when an account is named; elsewhere the
      // file keeps its default permissions.
      if (Miroto.OperatingSystem.IsWindows() && accountName != null)
      {
        AddFileSecurity(filePath, accountName, FileSystemRights.FullControl, InheritanceFlags.None, PropagationFlags.InheritOnly, AccessControlType.Allow);
      }
      return filePath;
    }

    private static void AddFileSecurity(string filePath, string userAccount, FileSystemRights rights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType controlType)
    {
      if (Miroto.OperatingSystem.IsWindows())
      {
        System.IO.FileInfo info = new System.IO.FileInfo(filePath);
        // Get a FileSecurity object that represents the
        // current security settings.
        System.Security.AccessControl.FileSecurity fSecurity = info.GetAccessControl();
        // Add the FileSystemAccessRule to the security settings.
        fSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(userAccount, rights, inheritanceFlags, propagationFlags, controlType));
        // Set the new access settings.
        info.SetAccessControl(fSecurity);
      }
    }

    public static SecurityKeyValue WaitForPublicKeyInOtherApplication(string directory, int timeoutSeconds, bool isContainer = false)
    {
      // Same path rule as WriteForOtherApplication, so the same directory and isContainer flag
      // reach the file it wrote.
      string filePath = Path.Combine(directory, PathFormatUtility.PlatformPath(isContainer ? @"config\applicationinstance.xml" : "ApplicationInstance." + HostEnvironment.MachineName + ".xml"));
      return WaitForPublicKeyInApplicationInstanceFile(timeoutSeconds, filePath);
    }

    /// <summary>
    /// The other application's file is read into a config of its own, so this process's cached
    /// config is left as it is.
    /// </summary>
    private static SecurityKeyValue WaitForPublicKeyInApplicationInstanceFile(int timeoutSeconds, string applicationInstanceInfoFile)
    {
      ApplicationInstanceConfig otherConfig;
      // Zero means a single read with no waiting; a negative value skips the loop and returns null
      // without reading.
      if (timeoutSeconds == 0)
      {
        otherConfig = ApplicationInstanceConfig.Deserialize(File.ReadAllBytes(applicationInstanceInfoFile));
        if (otherConfig.PublicKey != null)
        {
          return otherConfig.PublicKey;
        }
      }
      else
      {
        // Two reads per second: 10 seconds gives 20 reads with 500 ms sleeps, about 10 seconds in
        // all; a missing file makes File.ReadAllBytes throw instead of waiting.
        for (int counter = 0; counter < timeoutSeconds * 2; counter++)
        {
          otherConfig = ApplicationInstanceConfig.Deserialize(File.ReadAllBytes(applicationInstanceInfoFile));
          if (otherConfig.PublicKey != null)
          {
            return otherConfig.PublicKey;
          }

          System.Threading.Thread.Sleep(500);
        }
      }
      return null;
    }

    public static void WritePublicKey(SecurityKeyValue publicKey)
    {
      EnsureLoaded();
      // The first key written is kept; a later call with the same key does nothing, and one with a
      // different key throws.
      if (config.PublicKey == null)
      {
        config.PublicKey = publicKey;        
        Debugging.WriteLine("Writing public key to ApplicationInstance.xml");
        File.WriteAllBytes(ApplicationInstanceInfoFile, config.Serialize());
      }
      else
      {
        if (!config.PublicKey.IsSameKey(publicKey))
        {
          throw new InvalidOperationException("The public key written to '" + ApplicationInstanceInfoFile + "' does not match the public key stored in machine key-store for this application (" + ApplicationInstanceId + ").");
        }
      }
    }

    public static SecurityKeyValue PublicKey
    {
      get
      {
        EnsureLoaded();
        return config.PublicKey;
      }
    }

    public static string ApplicationInstanceId
    {
      get
      {
        EnsureLoaded();

        return config.ApplicationInstanceId;
      }
    }

    public static HostingSupportEnvironmentType HostingSupportEnvironment
    {
      get
      {
        // Does not call EnsureLoaded, so before any load, as on client hosts, it reports InHouse
        // instead of reading the file.
        if (config != null)
        {
          return config.HostingSupportEnvironment;
        } 
        
        return HostingSupportEnvironmentType.InHouse;
      }
    }
  }
}
