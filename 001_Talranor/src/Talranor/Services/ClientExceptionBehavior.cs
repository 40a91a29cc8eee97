/*
 * A WCF contract behavior, usable as an attribute or through a configuration extension element,
 * that puts ClientExceptionMarshallingMessageInspector on the client runtime so that service
 * faults become typed exceptions. The dispatch, binding and validation hooks do nothing, so on the
 * service side the behavior has no effect.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Talranor.Services {
	public class ClientExceptionBehavior : Attribute, IContractBehavior {
		void IContractBehavior.ApplyClientBehavior(ContractDescription contract, ServiceEndpoint endpoint, ClientRuntime runtime) {
			ApplyClientBehavior(runtime);
		}

		void IContractBehavior.ApplyDispatchBehavior(ContractDescription contract, ServiceEndpoint endpoint, DispatchRuntime runtime) {
		}

		private void ApplyClientBehavior(ClientRuntime runtime) {
			// The check keeps the inspector from being added twice when the behavior is applied
			// more than once to the same client runtime.
			Boolean exists = runtime.MessageInspectors.Any(mi => (mi is ClientExceptionMarshallingMessageInspector));

			if (!exists) {
				runtime.MessageInspectors.Add(new ClientExceptionMarshallingMessageInspector());
			}
		}


		public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) {
		}

		public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint) {
		}
	}

	/// <summary>
	/// Lets configuration create the behavior; CreateBehavior returns a new instance on each call.
	/// </summary>
	public class ClientExceptionMarshallingElement : BehaviorExtensionElement {
		public override System.Type BehaviorType {
			get { return typeof(ClientExceptionBehavior); }
		}

		protected override object CreateBehavior() {
			return new ClientExceptionBehavior();
		}
	}
}
