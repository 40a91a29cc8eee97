/*
 * Keeps the current change set id in the logical call context, so code further down the call chain
 * can read it through ThreadContext. BeginOnCurrentThread pushes a new context that remembers the
 * previous one, and Dispose puts the previous one back. Contexts therefore nest like a stack and
 * restore correctly when disposed in reverse order. A context survives serialization only when it
 * is cloned; any other transfer yields no usable context.
 */
using System;
using Talranor.Transactions;
using Talranor.Threading;
using System.Runtime.Serialization;
using System.Runtime.Remoting.Messaging;

namespace Talranor.Sessions
{
	[Serializable()]
	public class ChangeSetContext : IDisposable, ISerializable
	{
		protected ChangeSetContext(SerializationInfo info, StreamingContext context)
		{
			// Outside a clone the id is not read and the instance is flagged, so ThreadContext
			// treats it as absent.
			if(!IsAcceptableContextTransfer(context.State))
			{
				this.disallowedRemotingTransfer = true;
			}
			else
			{
				this.changeSetId = info.GetInt64("changeSetId");
			}
			this.disposable = new DisposableObject(typeof(ChangeSetContext), false);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(!IsAcceptableContextTransfer(context.State))
			{
				// Any transfer other than a clone is written as a plain Object, so no change set
				// id is written.
				info.SetType(typeof(Object));
			}
			else
			{
				info.AddValue("changeSetId", this.changeSetId);
			}
		}

		private static bool IsAcceptableContextTransfer(StreamingContextStates state)
		{
			return state == StreamingContextStates.Clone;
		}

		private const string LogicalCallContextDataName = "Miroto.ChangeSetContext";

		[NonSerialized]
		private bool disallowedRemotingTransfer = false;

		public static ChangeSetContext ThreadContext
		{
			get
			{
				ChangeSetContext ret = CallContext.LogicalGetData(LogicalCallContextDataName) as ChangeSetContext;
				if(ret == null || ret.disallowedRemotingTransfer)
				{
					return null;
				}
				else
				{
					// A context whose disposal has begun is cleared from the slot and reported as
					// absent.
					if (ret.disposable.IsDisposing)
					{
						ThreadContext = null;
						return null;
					}
					return ret;
				}
			}
			internal set
			{
				CallContext.LogicalSetData(LogicalCallContextDataName, value);
			}
		}

		public static ChangeSetContext BeginOnCurrentThread(long changeSetId)
		{
			var context = new ChangeSetContext(
				changeSetId: changeSetId,
				isThreadContext: true,
				outerThreadContext: ChangeSetContext.ThreadContext);
			ChangeSetContext.ThreadContext = context;
			return context;
		}

		[NonSerialized]
		private bool isThreadContext;
		[NonSerialized]
		private ChangeSetContext outerThreadContext;
		[NonSerialized]
		private DisposableObject disposable;
		[NonSerialized]
		private long changeSetId;

		private ChangeSetContext(long changeSetId, bool isThreadContext, ChangeSetContext outerThreadContext)
		{
			this.isThreadContext = isThreadContext;
			if(this.isThreadContext)
			{
				this.outerThreadContext = outerThreadContext;
			}
			this.disposable = new DisposableObject(typeof(ChangeSetContext), false);
			this.changeSetId = changeSetId;
		}

		#region IDisposable Members

		public void Dispose()
		{
			if(disposable.BeginDispose(false))
			{
				this.disposable.EndDispose();

				if(isThreadContext)
				{
					// Example: Begin(1) then Begin(2); disposing 2 restores 1. If 1 was disposed
					// first, disposing 2 clears the slot instead of restoring a dead context.
					if(this.outerThreadContext == null || this.outerThreadContext.disposable.IsDisposing)
					{
						ChangeSetContext.ThreadContext = null;
					}
					else
					{
						ChangeSetContext.ThreadContext = this.outerThreadContext;
					}
				}
			}
		}

		#endregion

		public long ChangeSetId
		{
			get
			{
				return this.changeSetId;
			}
		}

	}
}
