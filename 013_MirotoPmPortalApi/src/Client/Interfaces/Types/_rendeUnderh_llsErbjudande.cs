/*
 * Holds a nullable ErbjudandeEkonomiSerieSvarSenast date and an Årsrabatt flag that defaults to
 * false.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeUnderhållsErbjudande
    {
        public DateTime? ErbjudandeEkonomiSerieSvarSenast { get; set; }

        public bool Årsrabatt { get; set; }
    }
}
