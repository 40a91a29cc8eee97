#define CLIENT

using System;
using System.Collections.Generic;
using System.Linq;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketIncomeFieldProtected {
		public MarketIncomeFieldProtected() {
			this.sources = new Dictionary<string, MarketIncomeSourceFieldProtected>();
		}

		public string heading { get; set; }
		public bool reviewRequired { get; set; }
		public Dictionary<string, MarketIncomeSourceFieldProtected> sources { get; set; }

		public MarketIncomeField Export() {
			return new MarketIncomeField {
				heading = this.heading,
				sources = this.sources
					.Where(i => i.Value.removed == null && i.Value.temporary == null)
					.OrderBy(i => i.Value.order)
					.ThenBy(i => i.Value.displayName)
					.ThenBy(i => i.Key)
					.Select(i => i.Value.Export(i.Key))
					.ToList()
			};
		}

		public void ChangeChildId(string id, string newId) {
			if (id != newId) {
				FieldPath.ValidateSegment(newId);

				if (!this.sources.TryGetValue(id, out var existingSource)) throw new InvalidOperationException($"Income source with id {id} does not exists.");
				if (sources.ContainsKey(newId)) throw new Talranor.HumanErrorException($"Välj ett annat systemnamn: En inkomstkälla med systemnamn {newId} finns redan (kan vara borttaget)");

				sources.Add(newId, existingSource);
				sources.Remove(id);
			}
		}

		public IField Find(string segment) {
			this.sources.TryGetValue(segment, out var source);
			return source;
		}
	}
}
