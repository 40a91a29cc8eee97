/*
 * Serializable model holding an element tree, definitions and warnings, and acting as an
 * IObjektEgenskapHämtare that reads field values by reference name. Lookups use a name-to-element
 * dictionary built lazily, on first use, from every element in the tree that has both a
 * Referensnamn and a Fält. ErsättFältVärde writes a value and adds a top-level element for an
 * unknown name, while Hämta reads a value and throws ModellBeräkningException for an unknown name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Felhantering;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ModellInfo : IObjektEgenskapHämtare
	{
		/// <summary>
		/// Has no DataMember mark, so data contract serialization leaves it out.
		/// </summary>
		public int? Id { get; set; }

		[DataMember]
		public HämtaModellReferensArg Referens { get; set; }

		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public bool Temporär { get; set; }


		[DataMember]
		public ModellTypInfo Typ { get; set; }

		[DataMember]
		public ModellGruppInfo Grupp { get; set; }

		[DataMember]
		public String SystemName { get; set; }

		[DataMember]
		public String Beteckning { get; set; }

		[DataMember]
		public Dictionary<string, ModellDefinitionInfo> Definition { get; set; }

		[DataMember]
		public List<ModellElementInfo> Element { get; set; }

		[DataMember]
		public List<ModellVarningInfo> Varning { get; set; }

		public ModellInfo()
		{
			this.Definition = new Dictionary<string, ModellDefinitionInfo>();
			this.Element = new List<ModellElementInfo>();
		}

		public void ErsättFältVärde(string namn, object värde)
		{
			var modellElement = this.HämtaModellElement(namn);

			if (modellElement == null)
			{
				// Elementet finns inte i modellen.
				// Skapa ett element med tillhörande fält där värdet ska kunna extraheras.
				modellElement = new ModellElementInfo { Referensnamn = namn };
				// The new element goes into both Element and the lookup so they stay in step.
				// fältVärden is non-null here because HämtaModellElement has just built it.
				this.Element.Add(modellElement);
				this.fältVärden.Add(namn, modellElement);
			}
			if (modellElement.Fält == null)
			{
				modellElement.Fält = new ModellElementFält();
			}

			modellElement.Fält.Värde = värde;
		}

		/// <summary>
		/// Cache from Referensnamn to field element. It stays null until the first lookup and is
		/// never rebuilt, so elements that other code adds to Element later are not found.
		/// </summary>
		Dictionary<string, ModellElementInfo> fältVärden;

		private ModellElementInfo HämtaModellElement(string namn)
		{
			if (this.fältVärden == null)
			{
				// ToDictionary throws if two field elements share a Referensnamn.
				this.fältVärden = this.AllaFältRekursivt(Element).ToDictionary(i => i.Referensnamn, i => i);
			}

			this.fältVärden.TryGetValue(namn, out var modellElement);

			return modellElement;
		}


		private IEnumerable<ModellElementInfo> AllaFältRekursivt(List<ModellElementInfo> elementLista)
		{
			foreach (var element in elementLista)
			{
				if (element.Referensnamn != null && element.Fält != null)
				{
					yield return element;
				}

				if (element.Innehåll != null)
				{
					foreach (var subElement in AllaFältRekursivt(element.Innehåll))
					{
						yield return subElement;
					}
				}
			}
		}

		object IObjektEgenskapHämtare.Hämta(string namn, ModellBeräkningDefinitionKälla källaReferens)
		{
			var modellElement = HämtaModellElement(namn);
			if (modellElement == null)
			{
				// Elementet finns inte i modellen.
				throw new ModellBeräkningException(källaReferens, "Fältet " + namn + " har inte definierats i modellen", null);
			}

			// A set Värde wins, otherwise StandardVärde is used. For example, Värde null with
			// StandardVärde 10 returns 10.
			return modellElement?.Fält?.Värde ?? modellElement?.Fält?.StandardVärde;
		}
	}
}
