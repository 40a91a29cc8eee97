/*
 * Data-contract permission record with a required key and name; the two-argument constructor
 * defaults Application to -1.
 */
using System;
using System.Runtime.Serialization;

namespace Talranor.Security
{
	[DataContract(Namespace="http://schemas.talranor.se/x1/security/ws/1")]
	[Serializable]
	public class PermissionInfo
	{
		public PermissionInfo()
		{
		}

		public PermissionInfo(string key, string name)
		{
			if (key == null)
				throw new ArgumentNullException("key");
			if (name == null)
				throw new ArgumentNullException("name");

			Key = key;
			Name = name;
			Application = -1;
		}

		public PermissionInfo(string key, string name, int application)
		{
			if (key == null)
				throw new ArgumentNullException("key");
			if (name == null)
				throw new ArgumentNullException("name");

			Key = key;
			Name = name;
			Application = application;
		}

		/// <summary>
		/// The value as a string.
		/// </summary>
		[DataMember]
		public string Key { get; set; }
		[DataMember]
		public string Name { get; set; }
		/// <summary>
		/// Has no DataMember attribute, so data-contract serialization leaves it out and it arrives
		/// as 0.
		/// </summary>
		public int Application { get; set; }
	}
}
