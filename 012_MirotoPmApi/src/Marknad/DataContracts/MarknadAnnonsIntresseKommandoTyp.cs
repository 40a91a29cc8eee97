/*
 * Holds one compile-time constant, so callers embed its value and changing it requires recompiling
 * them.
 */
namespace Miroto.Pm.Api.Marknad.DataContracts;

public static class MarknadAnnonsIntresseKommandoTyp
{
   public const string ApplyCommandName = "apply";
}
