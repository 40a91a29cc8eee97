/*
 * Declares the WCF directory contract in two interfaces sharing one service name and namespace.
 * IDirectoryServiceAsync carries task-based search, application publishing and current-actor
 * lookup. IDirectoryService adds a synchronous Search. Both inherit the endpoint Test operation.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using Talranor.Diagnostics;
using Talranor.Services;
using Talranor.Services.ServiceDirectory;

namespace Talranor.Security
{
	[ServiceContract(Namespace = "http://schemas.talranor.se/x1/directory/ws/1", Name = "DirectoryService")]
	[ClientExceptionBehavior]
	public interface IDirectoryServiceAsync : IBasicEndpointTestService
	{
		[OperationContract]
		Task<ServicePortInfo[]> SearchAsync(DirectoryQuery query);

		[OperationContract]
		void PublishApplicationInstance(ApplicationInstanceMetaInfo definition);

		[OperationContract]
		LoginActor GetCurrentActor();
	}

	[ServiceContract(Namespace = "http://schemas.talranor.se/x1/directory/ws/1", Name = "DirectoryService")]
	[ClientExceptionBehavior]
	public interface IDirectoryService : IDirectoryServiceAsync, IBasicEndpointTestService
	{
		[OperationContract]
		ServicePortInfo[] Search(DirectoryQuery query);
	}
}
