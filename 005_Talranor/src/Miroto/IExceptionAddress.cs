/*
 * Exposes an address taken from an exception; ClientAppException implements it.
 */
namespace Miroto
{
  public interface IExceptionAddress
  {
    string Address { get; }
  }
}
