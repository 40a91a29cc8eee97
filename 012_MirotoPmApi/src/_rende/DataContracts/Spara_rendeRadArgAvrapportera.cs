namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Representerar typen av argumentinformation som skickas till SparaÄrendeRadAvrapportera.
    /// </summary>
    [DataContract]
    public class SparaÄrendeRadArgAvrapportera
    {

        ///<summary>
        /// Hämta eller sätt datum för avrapporteringen.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime Datum
        {
            // With EmitDefaultValue false, DateTime.MinValue is not written, so the receiver sees
            // its own default.
            get;
            set;
        }
    }
}
