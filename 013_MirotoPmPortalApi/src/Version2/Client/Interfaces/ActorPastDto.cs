/*
 * Holds the request and response pieces the actor endpoints share. The read side (ActorIdentity,
 * ActorAuth, ActorCommunication) wraps fields in EntityAttribute or EntityAttributeMeta, so each
 * field carries editable and required flags. The write side (the ActorPost types) uses plain
 * values instead. ActorPostSaveResult is what ActorPost returns.
 */
using System;
using System.Collections.Generic;
using Miroto.Common.Errors;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ActorPostSaveResult
{
    public string identifier { get; set; }
}

public class ActorAuth
{
    /// <summary>
    /// Password has only metadata, so a read never holds the password value itself.
    /// </summary>
    public EntityAttributeMeta password { get; set; }
}

public class ActorCommunication
{
    public List<ActorCommunicationMethod> methods { get; set; }
}

public class ActorCommunicationMethod
{
    public string id { get; set; }
    public string type { get; set; }
    public string value { get; set; }
}

public class ActorIdentity
{
    public EntityAttributeMeta type { get; set; }
    public EntityAttribute<string> name { get; set; }
    public EntityAttribute<string> lastName { get; set; }
    public EntityAttribute<string> officialNumberIssuer { get; set; }
    public EntityAttribute<string> officialNumber { get; set; }
    public EntityAttribute<DateTime?> dateOfBirth { get; set; }
    /// <summary>
    /// This is a plain bool, not an attribute, so it has no editable or required flags.
    /// </summary>
    public bool allowRegistrationWithoutOfficialNumber { get; set; }
}

public class ActorPostIdentity
{
    public string name { get; set; }
    public string lastName { get; set; }
    public string officialNumberIssuer { get; set; }
    public string officialNumber { get; set; }
    public DateTime? dateOfBirth { get; set; }
}

public class ActorPostAuth
{
    public string previousPassword { get; set; }
    public string password { get; set; }
}

public class ActorPostCommunication
{
    public List<ActorPostCommunicationMethod> methods { get; set; }
}

public class ActorPostCommunicationMethod
{
    public string id { get; set; }
    public string type { get; set; }
    public string value { get; set; }
}
