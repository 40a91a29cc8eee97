using Talranor.Sessions;

namespace Talranor
{
    /// <summary>
    /// Provides an operational context for simplified handling of database transactions.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A transaction context is entered by instantiating a transaction object and disposed upon calling the Dispose method.
    /// When disposed a transaction object is initiated, possibly in conjunction with other transaction objects (other classes in the Talranor namespace),
    /// and work performed by calls to the underlying WorkingObjectContext will be performed with the elected transaction.
    /// This typically means for example that work entered into a new database will be inserted upon disposing the transaction.
    /// Several calls to WorkingObjectContext.Save will then return working objects with the correct database attribute set and the objects will be saved in order when the transaction eventually is comitted.
    /// </para>
    /// <para>
    /// This structure of operation prohibits the method that hosts the actual transaction context to call methods that
    /// are also aware of and act upon the transaction environment without participating in the parent transaction context.
    /// </para>
    /// <para>
    /// To follow standard practices when using transactions, do not rely on the Dispose method for throwing exceptions due
    /// to problems with the database commit.
    /// </para>
    /// <para>
    /// Please observe that creating a new transaction has an associated small cost in overhead.
    /// </para>
    /// </remarks>
    /// <example>
    /// <code>
    /// // Only issue if the operation succeeds
    /// using(Transaction transaction = new Transaction())
    /// {
    ///   LandlordOrganization landlord = CreateNewOrganization();
    ///   UserProfile ap = CreateAdministratorProfileFrom(landlord);
    /// }
    /// </code>
    /// </example>
    public class Transaction : SessionContext, ITransaction
    {
        /// <summary>
        /// Enters a new transaction context which will be dispatched when calling the Dispose method.
        /// </summary>
        public Transaction() : base(true) { }

        /// <summary>
        /// Enters a new transaction context which will be dispatched when calling the Dispose method.
        /// </summary>
        /// <param name="iso">Defines the required level of database isolation.</param>
        public Transaction(System.Data.IsolationLevel? iso) : base(true, iso) { }

        /// <summary>
        /// Enters a new transaction context which will be dispatched when calling the Dispose method.
        /// </summary>
        /// <param name="iso">Defines the required level of database isolation.</param>
        /// <param name="maximumLifetimeSeconds">Specifies the maximum allowed lifetime of this session context.</param>
        public Transaction(System.Data.IsolationLevel? iso, int maximumLifetimeSeconds) : base(true, iso, maximumLifetimeSeconds) { }

        /// <summary>
        /// Enters a new transaction context which will be dispatched when calling the Dispose method.
        /// </summary>
        public Transaction(int maximumLifetimeSeconds) : base(true, null, maximumLifetimeSeconds) { }
    }
}
