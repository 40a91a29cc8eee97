namespace Talranor.Threading
{
	/// <summary>
	/// Interface for objects that are to be used on a worker thread.
	/// </summary>
	public interface IWorker
	{
		/// <summary>
		/// Start doing the assigned task.
		/// </summary>
		void DoWork(object state);
	}
}
