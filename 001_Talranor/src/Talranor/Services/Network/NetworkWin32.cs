/*
 * Wraps two Windows native calls through P/Invoke: finding a domain controller with DsGetDcName
 * and reading DNS TXT records with DnsQuery_W. The enums and structs mirror native constants and
 * layouts, so their values and field order must match the Windows definitions. Each method copies
 * what it needs into managed objects, then frees the native buffer in a finally block, so
 * unmanaged memory is released whether the call succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace Talranor.Services.Network;

internal static class NetworkWin32
{
  #region "Native"

#pragma warning disable 1591

  /// <summary>
  /// Flag values for the uint Flags argument of DsGetDcName, combined with bitwise OR.
  /// </summary>
  [Flags]
  public enum DSGETDCNAME_FLAGS : uint
  {
    DS_FORCE_REDISCOVERY = 0x00000001,
    DS_DIRECTORY_SERVICE_REQUIRED = 0x00000010,
    DS_DIRECTORY_SERVICE_PREFERRED = 0x00000020,
    DS_GC_SERVER_REQUIRED = 0x00000040,
    DS_PDC_REQUIRED = 0x00000080,
    DS_BACKGROUND_ONLY = 0x00000100,
    DS_IP_REQUIRED = 0x00000200,
    DS_KDC_REQUIRED = 0x00000400,
    DS_TIMESERV_REQUIRED = 0x00000800,
    DS_WRITABLE_REQUIRED = 0x00001000,
    DS_GOOD_TIMESERV_PREFERRED = 0x00002000,
    DS_AVOID_SELF = 0x00004000,
    DS_ONLY_LDAP_NEEDED = 0x00008000,
    DS_IS_FLAT_NAME = 0x00010000,
    DS_IS_DNS_NAME = 0x00020000,
    DS_RETURN_DNS_NAME = 0x40000000,
    DS_RETURN_FLAT_NAME = 0x80000000
  }

  /// <summary>
  /// Sequential Unicode layout that matches the native structure returned by DsGetDcName; its
  /// strings become managed strings when the structure is copied.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
  internal struct DOMAIN_CONTROLLER_INFO
  {
    [MarshalAs(UnmanagedType.LPTStr)] public string DomainControllerName;
    [MarshalAs(UnmanagedType.LPTStr)] public string DomainControllerAddress;
    public uint DomainControllerAddressType;
    public Guid DomainGuid;
    [MarshalAs(UnmanagedType.LPTStr)] public string DomainName;
    [MarshalAs(UnmanagedType.LPTStr)] public string DnsForestName;
    public uint Flags;
    [MarshalAs(UnmanagedType.LPTStr)] public string DcSiteName;
    [MarshalAs(UnmanagedType.LPTStr)] public string ClientSiteName;
  }

  [DllImport("Netapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
  internal static extern int DsGetDcName([MarshalAs(UnmanagedType.LPTStr)] string ComputerName,
    [MarshalAs(UnmanagedType.LPTStr)] string DomainName, [In] int DomainGuid,
    [MarshalAs(UnmanagedType.LPTStr)] string SiteName, uint Flags, out IntPtr pDOMAIN_CONTROLLER_INFO);

  [DllImport("Netapi32.dll", SetLastError = true)]
  static extern int NetApiBufferFree(IntPtr Buffer);

  enum QueryOptions
  {
    DNS_QUERY_ACCEPT_TRUNCATED_RESPONSE = 1,
    DNS_QUERY_BYPASS_CACHE = 8,
    DNS_QUERY_DONT_RESET_TTL_VALUES = 0x00100000,
    DNS_QUERY_NO_HOSTS_FILE = 0x00000040,
    DNS_QUERY_NO_LOCAL_NAME = 0x00000020,
    DNS_QUERY_NO_NETBT = 0x00000080,
    DNS_QUERY_NO_RECURSION = 4,
    DNS_QUERY_NO_WIRE_QUERY = 0x00000010,
    DNS_QUERY_RESERVED = unchecked((int)0xff000000),
    DNS_QUERY_RETURN_MESSAGE = 0x00000200,
    DNS_QUERY_STANDARD = 0x00000000,
    DNS_QUERY_TREAT_AS_FQDN = 0x00001000,
    DNS_QUERY_USE_TCP_ONLY = 2,
    DNS_QUERY_WIRE_ONLY = 0x00000100
  }

  enum QueryTypes
  {
    DNS_TYPE_A = 0x0001,
    DNS_TYPE_NS = 0x0002,
    DNS_TYPE_CNAME = 0x0005,
    DNS_TYPE_SOA = 0x0006,
    DNS_TYPE_PTR = 0x000c,
    DNS_TYPE_HINFO = 0x000d,
    DNS_TYPE_MX = 0x000f,
    DNS_TYPE_TXT = 0x0010,
    DNS_TYPE_AAAA = 0x001c
  }

  [DllImport("dnsapi", CharSet = CharSet.Unicode, EntryPoint = "DnsQuery_W", SetLastError = true, ExactSpelling = true)]
  private static extern int DnsQuery([MarshalAs(UnmanagedType.VBByRefStr)] ref string pszName, QueryTypes wType, QueryOptions options, int aipServers, ref IntPtr ppQueryResults, int pReserved);

  [DllImport("dnsapi", CharSet = CharSet.Auto, SetLastError = true)]
  static extern void DnsRecordListFree(IntPtr pRecordList, int FreeType);

  /// <summary>
  /// Managed view of one entry in a DNS record list: pNext links to the next record, wType holds
  /// the record type, and pStringArray is read as the first text string.
  /// </summary>
  struct TxtRecord
  {
    public IntPtr pNext;
    public string pName;
    public short wType;
    public short wDataLength;
    public int flags;
    public int dwTtl;
    public int dwReserved;
    public int dwStringCount;
    public IntPtr pStringArray;
  }

#pragma warning restore 1591

  #endregion

  #region "Methods"

  public static DOMAIN_CONTROLLER_INFO? GetDomainInfo()
  {
    DOMAIN_CONTROLLER_INFO domainInfo;

    var ptrResData = IntPtr.Zero;

    try
    {
      // Passes empty computer, domain and site names; the flags ask for a DNS-style name, an IP
      // address and a directory service.
      var ret = DsGetDcName("", "", 0, "",  Convert.ToUInt32(DSGETDCNAME_FLAGS.DS_RETURN_DNS_NAME | DSGETDCNAME_FLAGS.DS_IP_REQUIRED | DSGETDCNAME_FLAGS.DS_DIRECTORY_SERVICE_REQUIRED), out ptrResData);
      // A nonzero status means no controller was found or the call failed, and the method then
      // returns null instead of throwing.
      if (ret == 0)
      {
        // The structure, strings included, is copied before the finally block frees the native
        // buffer, so the returned value stays valid.
        domainInfo =
            (DOMAIN_CONTROLLER_INFO)
              Marshal.PtrToStructure(ptrResData,
                typeof(DOMAIN_CONTROLLER_INFO));
        return domainInfo;
      }
    }
    finally
    {
      // Need to always call netApiBufferFree to free
      // the memory allocated in DsGetDcName
      NetApiBufferFree(ptrResData);
    }

    return null;
  }

  internal static string[] GetDnsTxtRecord(string domain)
  {
    // Only Windows NT platforms have dnsapi; on any other platform a NotSupportedException is
    // thrown before any native call.
    if (Environment.OSVersion.Platform != PlatformID.Win32NT)
    {
      throw new NotSupportedException("Platform: " + Environment.OSVersion.Platform.ToString());
    }

    TxtRecord record;
    IntPtr recordListPointer = IntPtr.Zero;
    List<string> strings = new List<string>();

    // Bypasses the DNS cache, so each call queries afresh.
    int error =
      DnsQuery(ref domain, QueryTypes.DNS_TYPE_TXT, QueryOptions.DNS_QUERY_BYPASS_CACHE, 0, ref recordListPointer, 0);

    try
    {
      // The error check sits inside the try block, so the record list is freed on failure as well.
      if (error != 0)
      {
        throw new Win32Exception(error);
      }

      // Walks the native linked list through pNext until it reaches a null pointer, skipping
      // entries of other record types.
      for (IntPtr pointer = recordListPointer; !pointer.Equals(IntPtr.Zero); pointer = record.pNext)
      {
        record = (TxtRecord)Marshal.PtrToStructure(pointer, typeof(TxtRecord));
        if (record.wType == (short)QueryTypes.DNS_TYPE_TXT)
        {
          // Reads one string per TXT record; dwStringCount is not consulted.
          string s = Marshal.PtrToStringAuto(record.pStringArray);
          strings.Add(s);
        }
      }
    }
    finally
    {
      DnsRecordListFree(recordListPointer, 0);
    }

    return strings.ToArray();
  }

  #endregion
}
