/*
 * Enforces identity and permission rules on WCF service operations. Applied to a service, the
 * attribute copies its settings onto every operation of every endpoint that has no instance of its
 * own; applied to an operation, it is used directly. Each operation then gets an
 * IdentityCallContextInitializer. Its BeforeInvoke opens a service identity context, checks the
 * required permissions, identity class and federation, and hands the ticket to AfterInvoke, which
 * ends the context after the operation has run.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Talranor.Security;
using Miroto;

namespace Talranor.Services
{
	public class IdentityContextBehaviorAttribute : Attribute, IOperationBehavior, IServiceBehavior
	{
		public IdentityContextBehaviorAttribute()
		{
		}
		/// <summary>
		/// Any one of the listed permission codes is enough to pass the check in BeforeInvoke.
		/// </summary>
		public IdentityContextBehaviorAttribute(params string[] permissions)
		{
			this.Permissions = permissions;
		}
		/// <summary>
		/// Copies the settings so the service-level instance can be attached to each operation; the
		/// Permissions array is shared with the source, not copied.
		/// </summary>
		private IdentityContextBehaviorAttribute(IdentityContextBehaviorAttribute clone)
		{
			this.Permissions = clone.Permissions;
			this.RequireLocalIdentity = clone.RequireLocalIdentity;
			this.RequireIdentityClass = clone.RequireIdentityClass;
		}

		#region IServiceBehavior Members

		void IServiceBehavior.Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
		}

		void IServiceBehavior.AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
		}

		void IServiceBehavior.ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			foreach (ServiceEndpoint endpoint in serviceDescription.Endpoints)
			{
				foreach (OperationDescription operation in endpoint.Contract.Operations)
				{
					// The check is by type, so an operation that already carries its own attribute
					// keeps it, and its settings win over the service-level ones.
					if (!operation.OperationBehaviors.Contains(typeof(IdentityContextBehaviorAttribute)))
						operation.OperationBehaviors.Add(new IdentityContextBehaviorAttribute(this));
				}
			}
		}

		#endregion
		#region IOperationBehavior Members

		void IOperationBehavior.AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
		{
		}

		void IOperationBehavior.ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
		{
			// Service side only: attaching this behavior to a client operation throws.
			throw new NotSupportedException();
		}

		void IOperationBehavior.ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
		{
			// The certificate argument is always null here; only the permission, local-identity
			// and identity-class settings come from the attribute.
			dispatchOperation.CallContextInitializers.Add(new IdentityCallContextInitializer(null, Permissions, RequireLocalIdentity, RequireIdentityClass));
		}

		void IOperationBehavior.Validate(OperationDescription operationDescription)
		{
		}

		#endregion

		public string[] Permissions { get; set; }
		public bool RequireLocalIdentity { get; set; }

		public string RequireIdentityClass { get; set; }
	}

	public class IdentityCallContextInitializer : ICallContextInitializer
	{
		private System.Security.Cryptography.X509Certificates.X509Certificate2 customOwnedCertificate;

		public IdentityCallContextInitializer(System.Security.Cryptography.X509Certificates.X509Certificate2 customOwnedCertificate, string[] requirePermissions,
			bool requireLocalIdentity, string requireIdentityClass)
		{
			this.customOwnedCertificate = customOwnedCertificate;
			this.RequirePermissions = requirePermissions;
			this.RequireLocalIdentity = requireLocalIdentity;
			this.RequireIdentityClass = requireIdentityClass;
		}

		public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
		{
			// The returned ticket is the identity for the call; null means nobody is signed in,
			// and the call is rejected before any permission check.
			LoginTicket ticket = SecurityServices.GetProvider(true).BeginServiceIdentityContext(customOwnedCertificate);
			if (ticket == null)
				throw new NotSignedInException();

			if (SecurityServices.CurrentUser == null)
				throw new InvalidOperationException("Got ticket from BeginServiceIdentityContext but SecurityService.CurrentUser is null");
			LoginTicket beginnerState = ticket;

			// Null or empty Permissions skips the permission check entirely.
			if (this.RequirePermissions != null && this.RequirePermissions.Length > 0)
			{
				// Despite its name, this flag stays true while no required permission has been
				// found and turns false at the first match. Example: with permissions A and B and
				// a ticket holding only B, the loop reaches B, sets false and the call passes; a
				// ticket holding neither leaves true and the call throws.
				bool hasPermissions = true;
				foreach (string permission in this.RequirePermissions)
				{
					if (ticket.HasPermission(permission, false))
					{
						hasPermissions = false;
						break;
					}
				}

				if (hasPermissions)
				{
					// The denial message lists the display names of all required permissions,
					// joined by commas.
					string rp = string.Join(", ", this.RequirePermissions.Select(permission => SecurityServices.GetPermissionDescription(permission).DisplayName));
					throw new AccessDeniedFaultException("Åtkomst nekas. Du saknar en behörighet och kan inte använda funktionen. Inloggad användare '" + ticket + "' saknar behörighetskod " + rp);
				}
			}
			
			// Null RequireIdentityClass skips this check; otherwise the ticket's class must equal
			// it exactly (ordinal string comparison).
			if (this.RequireIdentityClass != null && ticket.IdentityClass != this.RequireIdentityClass)
			{
				throw new AccessDeniedFaultException("Åtkomst nekas. Identiteten '" + ticket + "' har inte identitetsklassning '" + this.RequireIdentityClass + "'.");
			}

			// With RequireLocalIdentity set, the ticket must come from the same federation as this
			// application, compared by Guid.
			if (this.RequireLocalIdentity && SecurityServices.Federation.Guid != ticket.FederationGuid)
			{
				throw new AccessDeniedFaultException(string.Format("Åtkomst nekas. Identiteten '{3}' tillhör en annan Login-federation vilket inte tillåts - identiteten måste utfärdas av ({0}, {1}, {2}).", SecurityServices.ApplicationName, SecurityServices.Federation.Guid, SecurityServices.Federation.DisplayName, ticket));
			}

			// The ticket becomes the correlation state that WCF passes to AfterInvoke.
			return beginnerState;
		}

		public void AfterInvoke(object correlationState)
		{
			// Ends the identity context opened in BeforeInvoke, using the ticket returned there.
			SecurityServices.GetProvider(true).EndServiceIdentityContext(correlationState);
		}

		public string[] RequirePermissions { get; set; }
		public bool RequireLocalIdentity { get; set; }

		public string RequireIdentityClass { get; set; }
	}
}
