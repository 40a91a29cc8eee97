namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Representation of a key serie
    /// </summary>
    public class ContractsItemKeySerieItem
    {
        /// <summary>
        /// The number of key series
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// The key series
        /// </summary>
        public List<KeySerieItem> keySeries { get; set; }
    }
}
