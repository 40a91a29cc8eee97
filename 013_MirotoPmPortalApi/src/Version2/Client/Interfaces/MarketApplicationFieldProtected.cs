#define CLIENT
using System;
using System.Collections.Generic;
using System.Linq;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationFieldProtected : IField, IFieldFind{
		public const string StorageType = "marketApplication";
		public const string StoragePathSystem = "system";

		public MarketApplicationFieldProtected() {
			if (fields == null)
				fields = new Dictionary<string, MarketApplicationFieldFieldProtected>();
		}

		public Dictionary<string, MarketApplicationFieldFieldProtected> fields { get; set; }

		string IField.dataType => MarketApplicationFieldProtected.StorageType;

		public MarketApplicationField Export() {
			return new MarketApplicationField {
				fields = fields
					.Where(i => i.Value.removed == null)
					.ToDictionary(i => i.Key, i => i.Value.Export())
			};
		}

		public IField Find(string segment) {
			if (segment == null) throw new ArgumentNullException(nameof(segment));
			if (segment == "") throw new ArgumentException($"Argument {nameof(segment)} is an empty string");
			this.fields.TryGetValue(segment, out var field);
			return field;
		}

		public void ChangeChildId(string id, string newId) {
			if (id != newId) {
				FieldPath.ValidateSegment(newId);
				if (!fields.TryGetValue(id, out var existingField)) {
					throw new InvalidOperationException($"Field with id {id} does not exists.");
				} else if (this.fields.ContainsKey(newId)) {
					throw new Talranor.HumanErrorException($"Välj ett annat systemnamn: Ett fält med systemnamn {newId} finns redan (kan vara borttaget)");
				} else {
					this.fields.Add(newId, existingField);
					this.fields.Remove(id);
				}
			}
		}
	}
}
