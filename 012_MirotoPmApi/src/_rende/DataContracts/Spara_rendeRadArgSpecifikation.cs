/*
 * Holds a change to a row's specification text for a save request. SkapaFrån builds one from a
 * ÄrendeRadSpecifikationInfo read elsewhere.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts;

using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

/// <summary>
/// Representerar ändringar som ska göras i specifikation.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class SparaÄrendeRadArgSpecifikation : IExtensibleDataObject
{
    /// <summary>
    /// Hämtar eller sätter specifikation.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public ChangeString Specifikation { get; set; }

    /// <summary>
    /// Lets DataContractSerializer keep members this contract does not declare, so they are written
    /// back out.
    /// </summary>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

    internal static SparaÄrendeRadArgSpecifikation SkapaFrån(ÄrendeRadSpecifikationInfo spec)
    {
        // With no info given, no change object is made.
        if (spec == null)
        {
            return null;
        }

        // Assigning the plain string to a ChangeString compiles only through an implicit
        // conversion from string.
        return new SparaÄrendeRadArgSpecifikation
        {
            Specifikation = spec.Specifikation
        };
    }
}
