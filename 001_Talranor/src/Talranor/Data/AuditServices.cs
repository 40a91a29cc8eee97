using System;
using System.Collections.Generic;

namespace Talranor.Data
{
	/// <summary>
	/// Provides common services that allow the development component to act as
	/// a front-end to the auditing framework in the database without exposing
	/// details to the development environment.
	/// </summary>
	public static class AuditServices
	{
		private static List<AuditSourceInfoRetriever> sourceInfoRetrievers;

		/// <summary>
		/// Initializes the AuditServices class.
		/// </summary>
		static AuditServices()
		{
			sourceInfoRetrievers = new List<AuditSourceInfoRetriever>();
			// The generic retriever is always first and cannot be removed.
			RegisterMetaDataRetriever(StandardAuditSourceInfoRetrievers.Generic);
		}

		/// <summary>
		/// Registers a source info retriever.
		/// </summary>
		public static void RegisterMetaDataRetriever(AuditSourceInfoRetriever retriever)
		{
			// Retrievers are added to a plain list with no lock, and RetrieveMetaData runs them in
			// registration order.
			sourceInfoRetrievers.Add(retriever);
		}

		/// <summary>
		/// Retrieves the source information that should be applied on a database change
		/// using the source retrievers that have been registered via RegisterMetaDataRetriever().
		/// </summary>
		public static AuditChangeSetInfo RetrieveMetaData()
		{
			AuditChangeSetInfo changeSetInfo = new AuditChangeSetInfo();
			RetrieveMetaData(changeSetInfo);
			return changeSetInfo;
		}

		/// <summary>
		/// Retrieves the source information that should be applied on a database change
		/// using the source retrievers that have been registered via RegisterMetaDataRetriever().
		/// </summary>
		public static void RetrieveMetaData(AuditChangeSetInfo changeSetInfo)
		{
			if (changeSetInfo == null)
				throw new ArgumentNullException("changeSetInfo");

			if (!changeSetInfo.ChangeSourceId.HasValue)
				changeSetInfo.ChangeSourceId = ChangeSourceId;

			foreach (AuditSourceInfoRetriever retriever in sourceInfoRetrievers)
			{
				// Each retriever changes the same instance, so a later retriever can overwrite
				// what an earlier one set.
				retriever(changeSetInfo);
			}
		}

		/// <summary>
		/// Indicates the default source id to apply on database changes.
		/// </summary>
		public static short? ChangeSourceId
		{
			get;
			set;
		}
	}
}
