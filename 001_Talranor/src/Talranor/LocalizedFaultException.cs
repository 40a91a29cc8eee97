/*
 * A human-error exception that carries a collection of localized faults. Its message is built from
 * the collection's text, and the collection goes through binary serialization under the "faults"
 * key so it survives transport.
 */
using System;
using System.Runtime.Serialization;

namespace Talranor
{
	[Serializable]
	public class LocalizedFaultException : HumanErrorException, ISerializable
	{
		LocalizedFaultCollection faults;

		protected LocalizedFaultException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			faults = (LocalizedFaultCollection)info.GetValue("faults", typeof(LocalizedFaultCollection));
		}

		/// <summary>
		/// The base message joins the fault messages with single spaces, so faults "A" and "B" give
		/// the message "A B".
		/// </summary>
		public LocalizedFaultException(LocalizedFaultCollection faults) : base(faults.ToString())
		{
			if(faults==null || faults.Count==0)
			{
				throw new ArgumentNullException("faults==null || faults.Count==0");
			}
			this.faults = faults;
		}

		/// <summary>
		/// The message is wrapped as one unscoped fault, so Faults is not empty after this
		/// constructor.
		/// </summary>
		public LocalizedFaultException(string message) : base(message)
		{
			faults = new LocalizedFaultCollection(
				new LocalizedFault(message));
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("faults", faults, typeof(LocalizedFaultCollection));
		}

		public LocalizedFaultCollection Faults
		{
			get { return faults; }
		}
	}
}
