/*
 * Builds the hosting settings object from the 'hosting' configuration section and from
 * ConfigurationString values, and caches it for the process. GetConfig returns an instance set by
 * Override if there is one. Otherwise it returns a cached instance, loading it first through
 * ConfigurationManager.GetSection, or straight from GetConfigObject when that yields nothing.
 * HostingConfigHandler.Create keeps the section node in a static field, so the Changed event can
 * rebuild the cache from it later. GetConfigObject resolves each setting, applying static
 * overrides and hosted-service fallbacks for the provider and error page. It hands the
 * exception-related settings through HostingConfig to HostingExceptionConfig.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Talranor.Security;
using Miroto;
using Miroto.IO;

namespace Talranor.Hosting
{
  /// <summary>
  /// Settings snapshot whose fields are set once in the constructor, except applicationName, which
  /// Override replaces.
  /// </summary>
  [Serializable]
  public class HostingConfig
  {
    private static HostingConfig config = null;
    /// <summary>
    /// When set, GetConfig returns this instead of the cached or loaded config, and the Changed
    /// handler leaves it in place.
    /// </summary>
    private static HostingConfig configOverride = null;

    static HostingConfig()
    {
      // Rebuilding on Changed replaces the cached instance, so callers holding an earlier
      // HostingConfig keep the old values.
      Configuration.ConfigurationString.Changed += ConfigurationString_Changed;
      Services.ServiceDirectory.DirectoryServices.UpdateApplicationInstanceDefinition();
    }

    private static void ConfigurationString_Changed()
    {
      // Uses the node last stored by HostingConfigHandler.Create, or null if Create never ran, in
      // which case only ConfigurationString values and defaults apply.
      config = HostingConfigHandler.GetConfigObject();
      Services.ServiceDirectory.DirectoryServices.UpdateApplicationInstanceDefinition();
    }

    /// <summary>
    /// Order: the override, then the cached instance, then the 'hosting' section, then
    /// GetConfigObject with whatever node is stored. The result is cached, so later changes reach
    /// it only through the Changed handler.
    /// </summary>
    public static HostingConfig GetConfig(bool throwOnError)
    {
      if (configOverride != null)
      {
        return configOverride;
      }

      if (config == null)
      {
        config = (HostingConfig)ConfigurationManager.GetSection("hosting");
        if (config == null)
        {
          config = HostingConfigHandler.GetConfigObject();
        }
      }

      return config;
    }

    /// <summary>
    /// Writes applicationName onto the given object itself, so the caller's instance is changed as
    /// well.
    /// </summary>
    public static void Override(HostingConfig config, string applicationName)
    {
      config.applicationName = applicationName;
      configOverride = config;
    }

    private string applicationName = null;
    private string serverKey = null;
    private string reportingPath = null;
    private HostingExceptionConfig exceptions = null;
    /// <summary>
    /// Case-insensitive set of maintenance user names; only the keys are used, and the values stay
    /// null.
    /// </summary>
    private HybridDictionary maintainanceUsers = new HybridDictionary(true);
    private bool maintainanceMode = false;

    public HostingConfig(string applicationName, string serverKey, string provider, String errorPage, String permissionDeniedPage, String versionErrorPage, bool enabled, bool manageHandlerFailures, string reportingPath, String cookiesErrorPage, bool maintainanceMode, String displayTarget, String displayScript, String maintainanceUser, string applicationRootPage, bool permissionDebug, bool filterSecurityInfo, bool isDeveloperMode)
    {
      // GetConfigObject always passes non-null values here through the 'Unspecified' and '(not
      // configured)' fallbacks; direct callers must do the same.
      if (applicationName == null)
        throw new ArgumentNullException("applicationName");

      if (serverKey == null)
        throw new ArgumentNullException("serverKey");

      this.applicationName = applicationName;
      this.serverKey = serverKey;
      this.reportingPath = reportingPath;
      this.maintainanceMode = maintainanceMode;
      if (maintainanceUser != null)
      {
        // Entries are trimmed, so 'ops, Admin' gives the keys 'ops' and 'Admin', and
        // IsMaintainanceUser("admin") then returns true. A name listed twice, in any case, makes
        // HybridDictionary.Add throw ArgumentException.
        string[] maintainanceUserParts = maintainanceUser.Split(',');
        foreach (string part in maintainanceUserParts)
        {
          maintainanceUsers.Add(part.Trim(), null);
        }
      }
      this.exceptions = new HostingExceptionConfig(provider, errorPage, permissionDeniedPage, versionErrorPage, enabled, manageHandlerFailures, cookiesErrorPage, displayTarget, displayScript, applicationRootPage, permissionDebug, filterSecurityInfo, isDeveloperMode);
    }

    public string ApplicationName
    {
      get { return applicationName; }
    }

    public string ServerKey
    {
      get { return serverKey; }
    }

    public string ReportingPath
    {
      get { return reportingPath; }
    }

    public HostingExceptionConfig Exceptions
    {
      get { return exceptions; }
    }

    public bool MaintainanceMode
    {
      get { return maintainanceMode; }
    }

    public bool IsMaintainanceUser(string username)
    {
      return maintainanceUsers.Contains(username);
    }
  }

  public class HostingConfigHandler : IConfigurationSectionHandler
  {
    public object Create(object parent, object configContext, XmlNode section)
    {
      // Storing the node lets the Changed handler rebuild from the same XML later.
      HostingConfigHandler.section = section;
      return GetConfigObject();
    }

    public static HostingConfig DefaultForClient()
    {
      HostingConfig config = GetConfigObject();
      // Replaces whatever provider and error page the configuration gave with the hosted-service
      // constants.
      config.Exceptions.Provider = AppsHostingProvider;
      config.Exceptions.ErrorPage = AppsHostingErrorPage;
      return config;
    }

    static XmlNode section = null;

    internal static HostingConfig GetConfigObject()
    {
      // section may be null; the read helpers return null for a missing node or attribute, so
      // every setting then falls back to its default.
      XmlNode exceptions = ReadOptionalNode(section, "exceptions");
      // The attribute is rejected for being present at all, whatever its value.
      if (HostingConfigHandler.ReadOptionalAttribute(section, "reportingPrefix") != null)
      {
        throw new InvalidOperationException("The 'reportingPrefix' attribute is no longer supported in the hosting/exceptions section. Please remove this attribute.");
      }

      string enabled = Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.Enabled.string", true, exceptions, "enabled");
      // A missing value means enabled; otherwise Boolean.Parse accepts 'true' or 'false' in any
      // case and throws FormatException on anything else.
      bool value = enabled == null || Boolean.Parse(enabled);

      string applicationName = GetApplicationName(section);

      string reportingPathRaw = Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.ReportingPath.string", true, exceptions, "reportingPath");
      // Example: for application 'Shop', no setting gives c:\Exceptions\Shop, and a setting of
      // d:\logs\%applicationName% gives d:\logs\Shop.
      if (reportingPathRaw == null)
      {
        reportingPathRaw = @"c:\Exceptions\" + applicationName;
      }
      else
      {
        reportingPathRaw = reportingPathRaw.Replace("%applicationName%", applicationName);
      }

      // Flags parse differently: manageHandlerFailures is true unless the value is exactly
      // 'false', while maintainanceMode, permissionDebug, filterSecurityExceptions and
      // developmentMode are true only for exactly 'true', so 'True' reads as false.
      // maintainanceMode and maintainanceUsers come from the section node itself, and the rest
      // come from its exceptions child.
      return new HostingConfig(
          applicationName,
          GetKey(section),
          GetProvider(exceptions),
          GetErrorPage(exceptions),
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.PermissionDeniedPage.string", true, exceptions, "permissionDeniedPage"),
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.VersionErrorPage.string", true, exceptions, "versionErrorPage"),
          value,
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.ManageHandlerFailures.string", true, exceptions, "manageHandlerFailures") != "false",
          reportingPathRaw,
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.CookiesErrorPage.string", true, exceptions, "cookiesErrorPage"),
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.MaintainanceMode.string", true, section, "maintainanceMode") == "true",
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.DisplayTarget.string", true, exceptions, "displayTarget"),
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.DisplayScript.string", true, exceptions, "displayScript"),
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.MaintainanceUsers.string", true, section, "maintainanceUsers"),
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.ApplicationRootPage.string", true, exceptions, "applicationRootPage"),
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.PermissionDebug.string", true, exceptions, "permissionDebug") == "true",
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.FilterSecurityExceptions.string", true, exceptions, "filterSecurityExceptions") == "true",
          Configuration.ConfigurationString.ReadOptionalAttribute("Hosting.DevelopmentMode.string", true, exceptions, "developmentMode") == "true");
    }

    /// <summary>
    /// Hosted-service endpoints used by DefaultForClient, by RedirectReportingToMirotoApps and by
    /// the AppsHosting fallback.
    /// </summary>
    const String AppsHostingErrorPage = "https://errors.vendor.example/pub/error/";
    const string AppsHostingProvider = "https://errors.vendor.example/hosting/services/2004/ExceptionService.asmx";

    private static string GetErrorPage(XmlNode exceptions)
    {
      // Precedence: the static override, then the 'errorPage' attribute, then the
      // Hosting.ErrorPage.string value, then the hosted-service page for AppsHosting; otherwise
      // null.
      string value = ErrorPageOverride;
      if (value == null)
      {
        value = ReadOptionalAttribute(exceptions, "errorPage");
      }

      if (value == null)
      {
        value = Configuration.ConfigurationString.ReadString("Hosting.ErrorPage.string", true);
      }

      // ApplicationInstance.HostingSupportEnvironment reports InHouse until that class has loaded
      // its record, so on client hosts this fallback applies only after something has loaded it.
      if (value == null && ApplicationInstance.HostingSupportEnvironment == HostingSupportEnvironmentType.AppsHosting)
      {
        value = AppsHostingErrorPage;
      }

      return value;
    }

    private static string GetProvider(XmlNode exceptions)
    {
      // Same precedence as GetErrorPage, ending with the hosted-service provider for AppsHosting
      // and null otherwise.
      string value = ProviderOverride;
      if (value == null)
      {
        value = ReadOptionalAttribute(exceptions, "provider");
      }

      if (value == null)
      {
        value = Configuration.ConfigurationString.ReadString("Hosting.Provider.string", true);
      }

      if (value == null)
      {
        if (ApplicationInstance.HostingSupportEnvironment == HostingSupportEnvironmentType.AppsHosting)
        {
          value = ReadOptionalAttribute(exceptions, "provider");
          if (value == null)
          {
            value = AppsHostingProvider;
          }
        }
        else
        {
          value = ReadOptionalAttribute(exceptions, "provider");
        }
      }
      return value;
    }

    /// <summary>
    /// Only configs built afterwards see these overrides; an instance already cached by
    /// HostingConfig.GetConfig keeps its values until it is rebuilt.
    /// </summary>
    public static void RedirectReportingToMirotoApps()
    {
      ProviderOverride = AppsHostingProvider;
      ErrorPageOverride = AppsHostingErrorPage;
    }

    private static String GetKey(XmlNode section)
    {
      String value = ReadOptionalAttribute(section, "key");
      // The placeholder keeps the HostingConfig constructor's null check from throwing when no key
      // is configured.
      if (value == null)
        value = "(not configured)";
      return value;
    }

    private static String GetApplicationName(XmlNode section)
    {
      // Falls back to HostEnvironment.ApplicationName and then to 'Unspecified', so the result is
      // never null.
      String value = ReadOptionalAttribute(section, "application");
      if (value == null)
      {
        value = HostEnvironment.ApplicationName;
      }

      if (value == null)
      {
        value = ReadOptionalAttribute(section, "application");
      }

      if (value == null)
      {
        value = "Unspecified";
      }

      return value;
    }

    private static String ReadRequiredAttribute(XmlNode section, string name)
    {
      if (section == null)
      {
        throw new InvalidOperationException("Hosting configuration does not define the required '" + name + "' attribute.");
      }
      XmlAttribute result = section.Attributes[name];
      if (result == null)
      {
        throw new InvalidOperationException("Hosting configuration does not define the required '" + name + "' attribute.");
      }
      return result.Value;
    }

    private static String ReadOptionalAttribute(XmlNode section, string name)
    {
      if (section == null)
        return null;
      XmlAttribute result = section.Attributes[name];
      if (result == null)
        return null;
      return result.Value;
    }

    private static XmlNode ReadOptionalNode(XmlNode section, string name)
    {
      if (section == null)
        return null;
      // XmlNode's string indexer returns the first child element with that name, or null.
      return section[name];
    }

    private static XmlNode ReadRequiredNode(XmlNode section, string name)
    {
      if (section == null)
      {
        throw new InvalidOperationException("Hosting configuration does not define the required '" + name + "' node.");
      }
      XmlNode result = section[name];
      if (result == null)
      {
        throw new InvalidOperationException("Hosting configuration does not define the required '" + name + "' node.");
      }
      return result;
    }

    /// <summary>
    /// Null until RedirectReportingToMirotoApps sets them, and checked before any configured value.
    /// </summary>
    static string ErrorPageOverride
    {
      get;
      set;
    }

    static string ProviderOverride
    {
      get;
      set;
    }

  }

  /// <summary>
  /// Exception-handling settings; only Provider and ErrorPage can change after construction, and
  /// DefaultForClient relies on that.
  /// </summary>
  [Serializable]
  public class HostingExceptionConfig
  {
    private String provider = null;
    private String errorPage = null;
    private String permissionDeniedPage = null;
    private String versionErrorPage = null;
    private string cookiesErrorPage = null;
    private string displayTarget = null;
    private bool enabled = true;
    private bool manageHandlerFailures = true;
    private string displayScript = null;
    private string applicationRootPage = null;
    private bool permissionDebug = false;
    private bool filterSecurityExceptions = false;

    internal HostingExceptionConfig(String provider, String errorPage, String permissionDeniedPage, String versionErrorPage, bool enabled, bool manageHandlerFailures, String cookiesErrorPage, String displayTarget, String displayScript, string applicationRootPage, bool permissionDebug, bool filterSecurityExceptions, bool isDeveloperMode)
    {
      this.provider = provider;
      this.errorPage = errorPage;
      this.permissionDeniedPage = permissionDeniedPage;
      this.versionErrorPage = versionErrorPage;
      this.enabled = enabled;
      this.manageHandlerFailures = manageHandlerFailures;
      this.cookiesErrorPage = cookiesErrorPage;
      this.displayTarget = displayTarget;
      this.displayScript = displayScript;
      this.applicationRootPage = applicationRootPage;
      this.permissionDebug = permissionDebug;
      this.filterSecurityExceptions = filterSecurityExceptions;
      this.IsDeveloperMode = isDeveloperMode;

      // The check runs after the fields are assigned, so a conflicting pair makes the constructor,
      // and with it GetConfigObject, throw.
      if (displayTarget != null && displayScript != null)
      {
        throw new InvalidOperationException("The displayTarget and the displayScript attribute cannot be defined at the same time.");
      }

      // 'default' expands to a format template: doubled braces stay literal braces under
      // String.Format, {2} is the fallback location in the catch branch, and the other numbered
      // placeholders feed the handleError call.
      if (this.displayScript == "default")
      {
        this.displayScript = @"try {{ top.Framework.handleError(window, '{0}', '{1}', '{3}', '{4}', '{5}', {6}); }} catch(err) {{ top.document.location.href='{2}'; }}";
      }
    }

    public String Provider
    {
      get { return provider; }
      set { provider = value; }
    }

    public String ErrorPage
    {
      get { return errorPage; }
      set { errorPage = value; }
    }

    public String PermissionDeniedPage
    {
      get { return permissionDeniedPage; }
    }

    public String VersionErrorPage
    {
      get { return versionErrorPage; }
    }

    public bool Enabled
    {
      get { return enabled; }
    }

    public bool IsDeveloperMode
    {
      get;
      private set;
    }

    public bool ManageHandlerFailures
    {
      get { return manageHandlerFailures; }
    }

    public String CookiesErrorPage
    {
      get { return cookiesErrorPage; }
    }

    public string DisplayTarget
    {
      get { return displayTarget; }
    }

    public string DisplayScript
    {
      get { return displayScript; }
    }

    public string ApplicationRootPage
    {
      get { return applicationRootPage; }
    }

    public bool PermissionDebug
    {
      get { return permissionDebug; }
    }

    public bool FilterSecurityExceptions
    {
      get { return filterSecurityExceptions; }
    }

  }
}
