/*
 * Serializable holder of a single public type-name string; the parameterless constructor leaves
 * TypeName null.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.ServiceModel;

using Talranor.Configuration;
using Talranor.Services;
using Talranor.Services.ServiceDirectory;
using Talranor.Security;
using System.Security.Claims;
using System.ServiceModel.Security;

namespace Talranor.Security
{
	[Serializable]
	public class PasswordChallengeMethod
	{
		public string TypeName;

		public PasswordChallengeMethod()
		{ }

		public PasswordChallengeMethod(string typeName)
		{
			TypeName = typeName;
		}
	}
}
