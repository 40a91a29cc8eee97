/*
 * Plain class without serialization attributes holding three strings, a list of
 * SigneringDefinitionExportNyckelTal and a string-keyed Data dictionary of arbitrary objects.
 * Signering.DefinitionExport refers to it.
 */
using System;
using System.Collections.Generic;
using Miroto.Pm.Api.Signering.DataContracts;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	public class SigneringDefinitionExport
	{
		public string ExternPresentationTyp { get; set; }

		public string TypBeteckning { get; set; }

		public string Avser { get; set; }

		public List<SigneringDefinitionExportNyckelTal> Nyckeltal { get; set; }

		public Dictionary<string, Object> Data { get; set; }
	}
}
