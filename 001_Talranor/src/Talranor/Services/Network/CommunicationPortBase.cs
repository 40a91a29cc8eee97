/*
 * Base for hosted service ports. It keeps the published addresses and the metadata exchange
 * address, and drives the subclass hooks through a fixed lifecycle. OnBeforeOpen runs once, on the
 * first call to either OnBeforeAddPortCore or Open, and always before OnOpen. Close only forwards
 * to OnClose. Static helpers read the WCF ServiceContractAttribute to derive contract names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;


namespace Talranor.Services.Network;

public abstract class CommunicationPortBase
{
  private List<System.Uri> addresses = new List<System.Uri>();
  private Uri metaDataExchangeAddress;
  /// <summary>
  /// Makes OnBeforeOpen run once per instance; Close does not reset it, so a later Open skips it.
  /// </summary>
  private bool onBeforeOpenCalled;

  protected CommunicationPortBase()
  {
  }

  public void OnBeforeAddPortCore()
  {
    EnsureOnBeforeOpenCalled();
  }

  private void EnsureOnBeforeOpenCalled()
  {
    if (onBeforeOpenCalled == false)
    {
      onBeforeOpenCalled = true;
      OnBeforeOpen();
    }
  }

  public void Open()
  {
    EnsureOnBeforeOpenCalled();
    OnOpen();
  }

  public void Close()
  {
    OnClose();
  }

  protected static System.ServiceModel.ServiceContractAttribute GetServiceContractAttribute(Type contractType)
  {
    System.ServiceModel.ServiceContractAttribute serviceContractAttribute = null;

    // With inherit set to true, the attribute is also found on base types; when there are several
    // matches, the first one is used.
    object[] customAttributes = contractType.GetCustomAttributes(typeof(System.ServiceModel.ServiceContractAttribute), true);

    if (customAttributes.Length >= 1)
    {
      serviceContractAttribute = (System.ServiceModel.ServiceContractAttribute)customAttributes[0];
    }

    return serviceContractAttribute;
  }

  public static string GetContractSystemName(Type contractType)
  {
    System.ServiceModel.ServiceContractAttribute serviceContractAttribute =
      GetServiceContractAttribute(contractType);

    if (serviceContractAttribute == null)
    {
      return null;
    }

    // Example: Namespace "urn:a" with no Name on type IOrders gives "urn:a/IOrders"; a null
    // Namespace produces a leading slash.
    string name = serviceContractAttribute.Name ?? contractType.Name;

    return serviceContractAttribute.Namespace + "/" + name;
  }

  public static string GetContractDisplayName(Type contractType)
  {
    System.ServiceModel.ServiceContractAttribute serviceContractAttribute =
      GetServiceContractAttribute(contractType);

    if (serviceContractAttribute == null)
    {
      return null;
    }

    // Unlike GetContractSystemName, this has no fallback to the type name, so an explicit Name is
    // required.
    if (serviceContractAttribute.Name == null)
    {
      throw new ApplicationException(string.Format("The contract '{0} does not have a ServiceAttribute that sets the Name attribute.'", contractType));
    }

    return serviceContractAttribute.Name;
  }

  protected void AddAddress(Uri serviceAddress)
  {
    addresses.Add(serviceAddress);
  }

  public Uri[] GetAddresses()
  {
    // Returns a copy, so callers cannot change the stored list.
    return addresses.ToArray();
  }

  public Uri MetaDataExchangeAddress
  {
    get
    {
      return metaDataExchangeAddress;
    }
    protected set
    {
      metaDataExchangeAddress = value;
    }
  }

  #region "abstract methods"

  protected abstract void OnBeforeOpen();
  protected abstract void OnOpen();
  protected abstract void OnClose();

  #endregion
}
