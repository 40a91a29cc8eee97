namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// Måste vara samma som värden i Miroto.Pm.Apps.Signering.Model.SigneringSignaturDefinitionLänkIdentifiering (på grund av js)
    /// </summary>
    public enum SigneringSignaturDefinitionLänkIdentifiering
    {
        /// <summary>
        /// This enum has no explicit values, so the order of the members decides the numbers.
        /// Reordering or inserting members breaks the match with the js side.
        /// </summary>
        Nyckel,
        Inloggad,
    }
}
