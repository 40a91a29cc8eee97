using System;
using System.Threading.Tasks;

namespace Talranor.Services
{
  /// <summary>
  /// Keeps one service client made by the given connect function and hands it to each call while
  /// it stays available; a client that was disposed or faulted is replaced on the next call.
  /// </summary>
  public class ServiceClientCache<TService>
  {
    private readonly Func<ServiceClient<TService>> connect;
    private ServiceClient<TService> client;

    public ServiceClientCache(Func<ServiceClient<TService>> connect)
    {
      this.connect = connect ?? throw new ArgumentNullException(nameof(connect));
    }

    public TResult Invoke<TResult>(Func<ServiceClient<TService>, TResult> action)
    {
      return action(GetClient());
    }

    public async Task<TResult> InvokeAsync<TResult>(Func<ServiceClient<TService>, Task<TResult>> action, bool continueOnCapturedContext = true)
    {
      return await action(GetClient()).ConfigureAwait(continueOnCapturedContext);
    }

    private ServiceClient<TService> GetClient()
    {
      lock (this)
      {
        if (client == null || !client.IsAvailable)
        {
          client?.Dispose();
          client = connect();
        }
        return client;
      }
    }
  }
}
