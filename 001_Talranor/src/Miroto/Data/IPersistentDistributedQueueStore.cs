using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Miroto.Data
{
    /// <summary>
    /// Provides the storage interface needed for implementing queues and publish/subscribe methods distributed over multiple processes.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Using the publish/ subscribe mode in an asp.net application will comsume one thread 
    /// while no queue message is awaiting processing.
    /// For windows services this is not a problem, but in IIS hosted applications this is not efficient, 
    /// because websites do not run all the time.
    /// Thus IIS will stop the site due to inactivity and suspend or delete the thread used for publish/subscribe.
    /// However, when the next request comes and the application starts again and a background 
    /// task is also started for process publish/subscribe, a new thread will be created again.
    /// Each such a creation costs something.
    /// </para>
    /// </remarks>
    public interface IPersistentDistributedQueueStore
    {
        /// <summary>
        /// Ensures that the consumer group exists for the stream.
        /// </summary>
        /// <param name="key">The key that should be used for this queue.</param>
        /// <param name="groupName">The name of the group to add to the stream.</param>
        Task StreamEnsureGroupCreatedAsync(string key, string groupName, int maximumGroupsCount, int? evictIfIdleMilliseconds, string position);

        /// <summary>
        /// Adds a stream entry to the engine for later processing by a consumer.
        /// </summary>
        /// <param name="key">The key that should be used for this queue.</param>
        /// <param name="data">The data to insert.</param>
        /// <param name="trimMaxLength">The maximum number of entries to keep in the stream.</param>
        /// <param name="fireAndForget">Whether to wait for the data to be written or not.</param>
        /// <returns>A Task with the id of the added entry.</returns>
        Task<string> StreamAddAsync<T>(string key, T data, int trimMaxLength, bool fireAndForget = false);

        /// <summary>
        /// Returns any stored messages unconditionally.
        /// </summary>
        Task<List<PersistentQueueStreamEntry<T>>> StreamReadAsync<T>(string key, string position, int count, Func<string, Exception, Task> serializationErrorHandler);

        /// <summary>
        /// Returns any stored messages that have been sent to the specified group/
        /// </summary>
        Task<List<PersistentQueueStreamEntry<T>>> StreamGroupReadAsync<T>(string key, string groupName, string consumerName, string position, int count, Func<string, Exception, List<PersistentQueueStreamEntry<T>>, Task> serializationErrorHandler);

        /// <summary>
        /// Acknowledges the processing of a specific message, the message is not removed from the queue.
        /// </summary>
        Task<long> StreamGroupAcknowledgeAsync(string key, string groupName, string messageId, bool fireAndForget = false);
        /// <summary>
        /// Acknowledges several message ids in one call, returning a count as the single-id
        /// overload does.
        /// </summary>
        Task<long> StreamGroupAcknowledgeAsync(string key, string groupName, IEnumerable<string> messageId, bool fireAndForget = false);

        /// <summary>
        /// Deletes the specified message, even if the message is being processed elsewhere.
        /// </summary>
        Task<long> StreamMessageDeleteAsync(string key, string messageId, bool fireAndForget = false);

        /// <summary>
        /// Subscribes to a channel.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Using the publish/ subscribe mode in an asp.net application will comsume one thread 
        /// while no queue message is awaiting processing.
        /// For windows services this is not a problem, but in IIS hosted applications this is not efficient, 
        /// because websites do not run all the time.
        /// Thus IIS will stop the site due to inactivity and suspend or delete the thread used for publish/subscribe. 
        /// However, when the next request comes and the application starts again and a background task is also started 
        /// for process publish/subscribe, a new thread will be created again.
        /// Each such a creation costs something.
        /// </para>
        /// <para>
        /// Because of this, it is strongly recommended that this entire mode be avoided in IIS hosted websites!
        /// </para>
        /// </remarks>
        Task<IQueueSubscription> SubscribeAsync<T>(string key, Action<T> handler);

        /// <summary>
        /// Publishes a message to the channel.
        /// </summary>
        Task PublishAsync<T>(string key, T data, bool fireAndForget = false);
    }
}
