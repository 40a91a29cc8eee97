/*
 * Holds the sort order options; Created, the only member, is the zero default.
 */
namespace Miroto.Pm.Api.Signering.DataContracts;


public enum HämtaSigneringEgenArgOrdning
{
	Created,
}
