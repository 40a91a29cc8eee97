/*
 * Runs SQL Server stored procedures and text commands for the session layer, returning data
 * readers, filled DataSets or tables, mapped object lists, scalars, row counts or output-parameter
 * dictionaries. The execution methods resolve the effective SessionContext, get a command from
 * CreateCommand or CreateCommandAsync, and wrap it in DataSessionInstrumentation. They then attach
 * parameters, execute, and send any failure through instrumentation.Fail and HandleException.
 * Without a context each call opens its own connection and closes it, or hands it to the returned
 * reader to close. With a context, the context's connection and, when transacted, its transaction
 * are reused and left open for later calls. Exceptions whose message starts with the display
 * prefix are rethrown as HumanErrorException with the prefix removed.
 */
using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace Talranor.Data
{
    /// <summary>
    /// Holds no state of its own; the connections and transactions shared between calls come from
    /// the SessionContext passed in or resolved by GetCurrent.
    /// </summary>
    public static class DataSessionContext
    {
        /// <param name="sessionContextOverride">Overrides the session context internally stored</param>
        public static SqlDataReader Read(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, Hashtable additionalParameters, params Object[] inParameters)
        {
            // The resolved context may be null, and CreateCommand treats null as having no
            // session, opening a connection just for this call.
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);

            // closeConn is true only when CreateCommand opened a connection for this call; a
            // connection owned by the session must stay open for later commands.
            bool closeConn;
            // The command is disposed when this method returns, but the reader it produced goes
            // back to the caller, who must dispose that reader.
            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {

                // The instrumentation spans parameter setup and execution; on failure it is given
                // the exception through Fail before the exception leaves the method.
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    try
                    {					
                        // Set up the parameters
                        AttachCommandParameters(procedureName, connectionString, inParameters, cmd, additionalParameters);

                        // With a private connection, CommandBehavior.CloseConnection ties the
                        // connection's lifetime to the reader: this method returns before any row
                        // is read, so only disposing the reader can close it.
                        if (closeConn)
                        {
                            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
                        }
                        // Default behaviour leaves the session's connection open after the reader
                        // closes, so the session can keep using it.
                        return cmd.ExecuteReader(CommandBehavior.Default);
                    }
                    catch (Exception x)
                    {
                        // This overload has no separate ThreadAbortException clause, so an abort
                        // also reaches Fail and HandleException.
                        instrumentation.Fail(x);

                        //close the connection if it fails
                        if (closeConn)
                        {
                            // Only a connection opened for this call is closed; the try guards
                            // against a connection that is already closed or broken.
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                        // HandleException throws by itself, so this throw only satisfies the
                        // compiler, which needs the catch to end in a jump because the method
                        // returns a value.
                        throw HandleException(x);
                    }
                }
            }
        }

        /// <param name="sessionContextOverride">Overrides the session context internally stored</param>
        public static void Read(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, DataSet dataSet, Hashtable additionalParameters, params Object[] inParameters)
        {
            // Fills a caller-supplied DataSet; named values from additionalParameters are added
            // after the procedure's own parameters.
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);

            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {

                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    try
                    {
                        // The adapter uses cmd as its SelectCommand, so parameters attached after
                        // it is built are still used. If the DataSet already has tables, only the
                        // first result set goes into Tables[0]. If it is empty, Fill creates one
                        // table per result set (Table, Table1 and so on).
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            // Set up the parameters
                            AttachCommandParameters(procedureName, connectionString, inParameters, cmd, additionalParameters);

                            // Execute query
                            if (dataSet.Tables.Count > 0)
                            {
                                // Write to single table
                                adapter.Fill(dataSet.Tables[0]);
                            }
                            else
                            {
                                // Write to new tables in set
                                adapter.Fill(dataSet);
                            }

                        }
                        // Returning inside the try still runs the finally, so a private connection
                        // is closed once the rows are copied into the DataSet.
                        return;
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }

                    catch (Exception x)
                    {
                        // Fail sees the original exception before HandleException converts it or
                        // rethrows it.
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        // Unlike the reader overloads, the close can go in finally here: Fill has
                        // copied every row, so nothing needs the connection after the call,
                        // whether it succeeded or failed.
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same as the first reader overload but without additional parameters; a
        /// ThreadAbortException is rethrown untouched, bypassing Fail and HandleException.
        /// </summary>
        public static SqlDataReader Read(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);

            bool closeConn;

            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    try
                    {
                        // Set up the parameters
                        AttachCommandParameters(procedureName, connectionString, inParameters, cmd, null);

                        if (closeConn)
                        {
                            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
                        }
                        return cmd.ExecuteReader(CommandBehavior.Default);
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        //close the connection if it fails
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                        throw HandleException(x);
                    }
                }
            }
        }

        /// <summary>
        /// Asynchronous reader overload; CreateCommandAsync returns a DataSessionCommand that
        /// carries both the command and whether this call owns its connection.
        /// </summary>
        public static async Task<SqlDataReader> ReadAsync(CancellationToken cancellation, Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);

            // ConfigureAwait(false) lets the continuation resume on any thread-pool thread, so
            // code after these awaits must not depend on the caller's synchronization context.
            using (var command = await CreateCommandAsync(cancellation, context, CommandType.StoredProcedure, procedureName, connectionString).ConfigureAwait(continueOnCapturedContext: false))
            {
                using (var instrumentation = new DataSessionInstrumentation(command.Command))
                {
                    try
                    {
                        // Set up the parameters
                        AttachCommandParameters(procedureName, connectionString, inParameters, command.Command, null);


                        // As in the synchronous overload, CloseConnection hands a privately opened
                        // connection to the returned reader, which the caller must dispose.
                        return await command.Command.ExecuteReaderAsync(command.CloseConnection ? CommandBehavior.CloseConnection : CommandBehavior.Default).ConfigureAwait(continueOnCapturedContext: false);
                    }
                    catch (Exception x)
                    {
                        // One catch handles every exception here: a ThreadAbortException skips
                        // Fail but still closes a private connection before it is rethrown.
                        if (!(x is ThreadAbortException))
                        {
                            instrumentation.Fail(x);
                        }

                        //close the connection if it fails
                        if (command.CloseConnection)
                        {
                            try
                            {
                                command.Command.Connection.Close();
                            }
                            catch
                            {
                                /* Close until this point may or may not have happened (no need for further errors) */
                            }
                        }
                        if ((x is ThreadAbortException))
                        {
                            // The bare throw rethrows the abort with its original stack trace
                            // rather than passing it through HandleException.
                            throw;
                        }
                        throw HandleException(x);
                    }
                }
            }
        }


        /// <summary>
        /// Turns every row of the first result set into a new T by matching column names to public
        /// instance property names; with no rows it returns an empty list.
        /// </summary>
        public static async Task<List<T>> ReadAsync<T>(CancellationToken cancellation, Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters) where T : new()
        {
            // Disposing the reader at the end also closes a privately opened connection, because
            // the inner ReadAsync asked for CommandBehavior.CloseConnection.
            using (var reader = await ReadAsync(cancellation, sessionContextOverride, procedureName, connectionString, inParameters))
            {
                var retVal = new List<T>();
                // The first row is read before the mapper is built, so reflection runs once per
                // call and only when at least one row exists.
                bool hasResult = await reader.ReadAsync();
                if (hasResult)
                {
                    var mapper = BuildMapFunction<T>(reader);
                    do
                    {
                        // Each row gets a fresh T; the mapper writes only matched, non-null
                        // columns, so other properties keep the values set by T's constructor.
                        var op = mapper(reader);
                        retVal.Add(op);
                    }
                    while (await reader.ReadAsync());

                }
                return retVal;
            }
        }

        /// <summary>
        /// Builds one setter per reader column whose name equals a property name, compared
        /// ordinally and so case-sensitively. For example, columns Id, Name and Extra against a
        /// type with Id and Name give two setters, and Extra is ignored.
        /// </summary>
        private static Func<SqlDataReader, T> BuildMapFunction<T>(SqlDataReader reader) where T : new()
        {

            var map = new List<Action<SqlDataReader, T>>();
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            for (var i = 0; i < reader.FieldCount; i++)
            {
                var field = reader.GetName(i);
                // SingleOrDefault throws if more than one public property has this name, as with a
                // property redeclared with new in a derived type.
                var property = properties.Where(p => p.Name == field).SingleOrDefault();
                if (property != null)
                {
                    // All closures made in a for loop share the loop variable, so without this
                    // copy every setter would read index FieldCount.
                    var iCapture = i;
                    map.Add((r, t) =>
                    {
                        // DBNull columns are skipped rather than assigned, leaving the property's
                        // current value.
                        if (!r.IsDBNull(iCapture))
                        {
                            // The provider value is passed to SetValue unconverted, so a value
                            // whose type can't be assigned to the property, such as a string
                            // column into an int property, makes SetValue throw ArgumentException.
                            property.SetValue(t, r.GetValue(iCapture));
                        }
                    });

                }
            }

            // The setter list is fixed by now; the returned delegate loops over exactly count
            // setters for every row it maps.
            var count = map.Count;
            return r =>
            {
                var retVal = new T();
                for (var i = 0; i < count; i++)
                {
                    map[i].Invoke(r, retVal);
                }

                return retVal;
            };


        }



        /// <summary>
        /// Runs ad hoc SQL text with SqlParameters built by the caller; no procedure parameters are
        /// looked up, so names and types in inParameters must match what the text uses.
        /// </summary>
        public static SqlDataReader ReadQuery(Talranor.Sessions.SessionContext sessionContextOverride, string sqlText, string connectionString, params SqlParameter[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.Text, sqlText, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    // Add additional parameters
                    foreach (SqlParameter param in inParameters)
                    {
                        // A SqlParameter can belong to only one parameter collection at a time, so
                        // these instances can't be added to another command while this one still
                        // holds them.
                        cmd.Parameters.Add(param);
                    }
                    try
                    {
                        // The choice of CloseConnection follows the same ownership rule as the
                        // stored-procedure reader.
                        if (closeConn) { return cmd.ExecuteReader(CommandBehavior.CloseConnection); }
                        else { return cmd.ExecuteReader(CommandBehavior.Default); }
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);

                        //close the connection if it fails
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                        throw HandleException(x);
                    }
                }
            }
        }

        /// <summary>
        /// Convenience overload that gives the instrumentation no operation name.
        /// </summary>
        public static SqlDataReader ReadQuery(Talranor.Sessions.SessionContext sessionContextOverride, string sqlText, string connectionString, CommandType ct, params SqlParameter[] inParameters)
        {
            return ReadQuery(sessionContextOverride, operationName : null, sqlText: sqlText, connectionString: connectionString, ct: ct, inParameters: inParameters);
        }
        public static SqlDataReader ReadQuery(Talranor.Sessions.SessionContext sessionContextOverride, string operationName, string sqlText, string connectionString, CommandType ct, params SqlParameter[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, ct, sqlText, connectionString, out closeConn))
            {
                // operationName goes to the instrumentation. ct decides whether sqlText runs as
                // text or as a procedure name, and parameters still come only from inParameters.
                using (var instrumentation = new DataSessionInstrumentation(cmd, operationName: operationName))
                {
                    // Add additional parameters
                    foreach (SqlParameter param in inParameters)
                    {
                        cmd.Parameters.Add(param);
                    }
                    try
                    {
                        if (closeConn) { return cmd.ExecuteReader(CommandBehavior.CloseConnection); }
                        else { return cmd.ExecuteReader(CommandBehavior.Default); }
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);

                        //close the connection if it fails
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                        throw HandleException(x);
                    }
                }
            }
        }



        /// <summary>
        /// Same as the DataSet overload with additionalParameters but passes null, so only the
        /// procedure's own parameters are attached.
        /// </summary>
        public static void Read(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, DataSet dataSet, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);

            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {

                    try
                    {
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            // Set up the parameters
                            AttachCommandParameters(procedureName, connectionString, inParameters, cmd, null);

                            // Execute query
                            if (dataSet.Tables.Count > 0)
                            {
                                // Write to single table
                                adapter.Fill(dataSet.Tables[0]);
                            }
                            else
                            {
                                // Write to new tables in set
                                adapter.Fill(dataSet);
                            }
                        }
                        return;
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new DataTable holding the procedure's first result set; the table is returned
        /// only after Fill succeeds, so a failed Fill never hands out a partly filled table.
        /// </summary>
        public static DataTable ReadTable(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    try
                    {
                        // Set up the parameters
                        AttachCommandParameters(procedureName, connectionString, inParameters, cmd, null);

                        var dataTable = new DataTable();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            // Execute query
                            // Write to single table
                            adapter.Fill(dataTable);
                        }
                        // The finally still runs after this return and closes a private connection
                        // once the rows are copied.
                        return dataTable;
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {						
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs SQL text for its side effects; the rows-affected count from ExecuteNonQuery is
        /// discarded.
        /// </summary>
        public static void ExecuteQuery(Talranor.Sessions.SessionContext sessionContextOverride, string sqlText, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.Text, sqlText, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {

                    try
                    {
                        cmd.ExecuteNonQuery();
                        return;
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs a procedure without reading rows and returns its output, input-output and
        /// return-value parameters by name, or null when it has none.
        /// </summary>
        public static Dictionary<string, object> Execute(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    try
                    {
                        // Set up the parameters
                        SqlParameter[] cmdParams = AttachCommandParameters(procedureName, connectionString, inParameters, cmd, null);

                        // Output parameter values are set only once execution has completed, which
                        // is why extraction follows ExecuteNonQuery.
                        cmd.ExecuteNonQuery();

                        return ExtractOutputParameters(cmdParams);

                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first column of the first row of the text query: null when no row comes
        /// back, and DBNull.Value when that cell is NULL.
        /// </summary>
        public static object ExecuteScalarQuery(Talranor.Sessions.SessionContext sessionContextOverride, string sqlText, string connectionString, params SqlParameter[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.Text, sqlText, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    // Add additional parameters
                    foreach (SqlParameter param in inParameters)
                    {
                        cmd.Parameters.Add(param);
                    }
                    try
                    {
                        object result = cmd.ExecuteScalar();
                        return result;
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs a procedure and converts its scalar result to T. Example: a result of 5 as int with
        /// T = long returns 5L, and with T = string returns "5".
        /// </summary>
        public static async Task<T> ExecuteScalarAsync<T>(CancellationToken cancellation, Talranor.Sessions.SessionContext sessionContextOverride, bool allowNull, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            using (var command = await CreateCommandAsync(cancellation, context, CommandType.StoredProcedure, procedureName, connectionString))
            {
                using (var instrumentation = new DataSessionInstrumentation(command.Command))
                {
                    try
                    {
                        // Set up the parameters
                        var cmdParams = AttachCommandParameters(procedureName, connectionString, inParameters, command.Command, null);

                        var result = await command.Command.ExecuteScalarAsync();
                        // Both null (no rows) and DBNull.Value (a NULL cell) count as having no
                        // value.
                        if ((result == null) || (result == DBNull.Value))
                        {
                            if (!allowNull)
                            {
                                // This exception is thrown inside the outer try, so it also passes
                                // through Fail and HandleException before it reaches the caller.
                                throw new InvalidOperationException("Procedure " + procedureName + " returned null when a value of type " + typeof(T).Name + " was expected (null not allowed).");
                            }
                            // With allowNull, a missing value becomes default(T): null for
                            // reference types, 0 for int.
                            return default(T);
                        }
                        try
                        {
                            // Convert.ChangeType needs an IConvertible source unless the value is
                            // already of type T, so a Guid result requested as string ends up in
                            // the catch below.
                            return (T)Convert.ChangeType(result, typeof(T));
                        }
                        catch (Exception x)
                        {
                            // The wrapping exception keeps the conversion failure as
                            // InnerException and names both the actual and the expected type.
                            throw new InvalidOperationException("Procedure " + procedureName + " returned a value of unexpected type (scalar " + result.GetType().Name + " when a value of type " + typeof(T).Name + " was expected.", x);
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (command.CloseConnection)
                        {
                            try { command.Command.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Procedure counterpart of ExecuteScalarQuery: returns the raw scalar, whether a value,
        /// null or DBNull.Value, without the checks and conversion done by ExecuteScalarAsync.
        /// </summary>
        public static object ExecuteScalar(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    try
                    {
                        // Set up the parameters
                        SqlParameter[] cmdParams = AttachCommandParameters(procedureName, connectionString, inParameters, cmd, null);

                        var result = cmd.ExecuteScalar();
                        return result;
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }


        }
        

        /// <summary>
        /// Simple method to execute a query and return the number of rows affected.
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public static int ExecuteNoResult(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    try
                    {
                        // Set up the parameters
                        SqlParameter[] cmdParams = AttachCommandParameters(procedureName, connectionString, inParameters, cmd, null);

                        // ExecuteNonQuery returns -1 when the server reports no count, for example
                        // when the procedure sets NOCOUNT ON, so the result isn't always a row
                        // count.
                        int result = cmd.ExecuteNonQuery();
                        return result;
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Simple method to execute a query and return the number of rows affected.
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public static async Task<int> ExecuteNoResultAsync(CancellationToken cancellation, Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            using (var command = await CreateCommandAsync(cancellation, context, CommandType.StoredProcedure, procedureName, connectionString))
            {
                using (var instrumentation = new DataSessionInstrumentation(command.Command))
                {
                    try
                    {
                        // Set up the parameters
                        SqlParameter[] cmdParams = AttachCommandParameters(procedureName, connectionString, inParameters, command.Command, null);

                        // The token reaches ExecuteNonQueryAsync here, as well as
                        // CreateCommandAsync, where it is used while the connection is obtained.
                        int result = await command.Command.ExecuteNonQueryAsync(cancellation);
                        return result;
                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        // If the token was cancelled, an OperationCanceledException replaces the
                        // original error after Fail has seen it, so callers observe cancellation
                        // rather than the provider's exception.
                        cancellation.ThrowIfCancellationRequested();
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (command.CloseConnection)
                        {
                            try { command.Command.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Behaves exactly like Execute: runs the procedure and returns output and return-value
        /// parameters by name, or null when there are none.
        /// </summary>
        public static Dictionary<string, object> Write(Talranor.Sessions.SessionContext sessionContextOverride, string procedureName, string connectionString, params Object[] inParameters)
        {
            Talranor.Sessions.SessionContext context = Talranor.Sessions.SessionContext.GetCurrent(sessionContextOverride);
            bool closeConn;
            using (SqlCommand cmd = CreateCommand(context, CommandType.StoredProcedure, procedureName, connectionString, out closeConn))
            {
                using (var instrumentation = new DataSessionInstrumentation(cmd))
                {
                    try
                    {
                        // Set up the parameters
                        SqlParameter[] cmdParams = AttachCommandParameters(procedureName, connectionString, inParameters, cmd, null);

                        cmd.ExecuteNonQuery();

                        return ExtractOutputParameters(cmdParams);

                    }
                    catch (ThreadAbortException)
                    {
                        // no match for thread abort until proper solution solidified
                        throw;
                    }
                    catch (Exception x)
                    {
                        instrumentation.Fail(x);
                        throw HandleException(x);
                    }
                    finally
                    {
                        if (closeConn)
                        {
                            try { cmd.Connection.Close(); }
                            catch { /* Close until this point may or may not have happened (no need for further errors) */ }
                        }
                    }
                }
            }
        }

        

        

        /// <summary>
        /// Chooses the connection and transaction for a command. Without a context it opens a new
        /// connection with user info appended and sets closeConnection to true. With a context it
        /// reuses the context's connection for this connection string and, if Transacted, the
        /// context's transaction, and sets it to false so the session keeps ownership.
        /// </summary>
        public static SqlCommand CreateCommand(Talranor.Sessions.SessionContext context, CommandType commandType, string cmdText, string connectionString, out bool closeConnection)
        {			
            SqlTransaction tran;
            SqlConnection conn;

            if (context == null)
            {
                tran = null;
                conn = ConnectionFactory.Open(connectionString, appendUserInfo: true);
                closeConnection = true;
            }
            else
            {
                // The casts require the context to hand out SqlConnection and SqlTransaction
                // instances; any other type throws InvalidCastException.
                conn = (SqlConnection)context.GetDatabaseConnection(connectionString);
                if (context.Transacted)
                {
                    // SqlClient rejects a command on a connection with a pending local transaction
                    // unless the command carries that transaction, so it is passed to
                    // BuildCommand.
                    tran = (SqlTransaction)context.GetDatabaseTransaction(conn, connectionString);
                }
                else
                {
                    tran = null;
                }
                closeConnection = false;
            }
            // BuildCommand gets the possibly null context only to choose the timeout.
            return BuildCommand(context, commandType, cmdText, tran, conn);
            
        }

        /// <summary>
        /// Async form of CreateCommand. It returns the command and the ownership flag together in a
        /// DataSessionCommand because async methods cannot have out parameters.
        /// </summary>
        public static async Task<DataSessionCommand> CreateCommandAsync(CancellationToken cancellation, Talranor.Sessions.SessionContext context, CommandType commandType, string cmdText, string connectionString)
        {
            SqlTransaction tran;
            bool closeConnection;
            SqlConnection conn;

            if (context == null)
            {
                tran = null;
                conn = await ConnectionFactory.OpenAsync(cancellation, connectionString, appendUserInfo: true, changeSetInfo: null).ConfigureAwait(continueOnCapturedContext: false);
                closeConnection = true;
            }
            else
            {
                // The connection is obtained asynchronously with the caller's token, while
                // GetDatabaseTransaction stays synchronous.
                conn = (SqlConnection)await context.GetDatabaseConnectionAsync(cancellation, connectionString).ConfigureAwait(continueOnCapturedContext: false);
                if (context.Transacted)
                {
                    tran = (SqlTransaction)context.GetDatabaseTransaction(conn, connectionString);
                }
                else
                {
                    tran = null;
                }
                closeConnection = false;
            }

            try
            {
                return new DataSessionCommand()
                {
                    CloseConnection = closeConnection,
                    Command = BuildCommand(context, commandType, cmdText, tran, conn)
                };
            }
            catch
            {
                // If the command can't be built, a connection opened here would have no owner, so
                // it is closed before rethrowing; a session connection is left alone.
                if (closeConnection)
                {
                    conn.Close();
                }
                throw;
            }
        }

        /// <summary>
        /// Creates the SqlCommand, enlists it in transaction when one is given, and sets its type
        /// and timeout.
        /// </summary>
        private static SqlCommand BuildCommand(Talranor.Sessions.SessionContext context, CommandType commandType, string cmdText, SqlTransaction transaction, SqlConnection connection)
        {
            SqlCommand cmd;

            if (transaction == null)
            {
                cmd = new SqlCommand(cmdText, connection);
            }
            else
            {
                cmd = new SqlCommand(cmdText, connection, transaction);
            }
            cmd.CommandType = commandType;
            // A positive context timeout wins; a null context or a timeout of 0 or less uses
            // ConnectionFactory.DefaultCommandTimeoutIfNotConfigured. Example: CommandTimeout 120
            // gives 120 seconds, while CommandTimeout 0 gives the factory default.
            if (context != null && context.CommandTimeout > 0)
            {
                cmd.CommandTimeout = context.CommandTimeout;
            }
            else
            {
                cmd.CommandTimeout = ConnectionFactory.DefaultCommandTimeoutIfNotConfigured;
            }
            return cmd;
        }



        /// <summary>
        /// Resolves the connection string through ConnectionFactory and builds a DataChangeTracker
        /// over it for sqlText; this method runs no command itself.
        /// </summary>
        public static DataChangeTracker GetDataChangeTracker(string connectionString, string sqlText, bool throwOnError, bool autoFix = false)
        {
            var source = ConnectionFactory.GetConnectionStringInfo(connectionString);
            var builder = new ConnectionString(source.ConnectionString);
            return new DataChangeTracker(builder, sqlText, throwOnError, autoFix);
        }

        

        /// <summary>
        /// Attach procedure parameters from the db, override with the provided values. After this method all inParams should be attached to the command
        /// </summary>
        /// <returns>Collection of parameters attached to the sql command, this may differ from procedure parameters as additionalParameters may have added params</returns>
        private static SqlParameter[] AttachCommandParameters(string procedureName, string connectionString, object[] inParams, SqlCommand command, System.Collections.Hashtable additionalParameters)
        {
            SqlParameter[] procParams = ProcedureHelper.GetParameters(procedureName, connectionString);
            ProcedureHelper.AttachCommandParameters(command, procParams, inParams, true);

            // additionalParameters are attached after the procedure parameters; a null Hashtable
            // skips this step.
            if (additionalParameters != null)
            {
                ProcedureHelper.AttachAdditionParameters(command, additionalParameters);
            }
            // The returned array is procParams itself, so parameters added from
            // additionalParameters are not part of it and never reach ExtractOutputParameters.
            return procParams;
        }

        /// <summary>
        /// Collects Output, InputOutput and ReturnValue parameters by ParameterName, with a later
        /// duplicate name overwriting an earlier one. It returns null rather than an empty
        /// dictionary when none are found, so callers must check for null.
        /// </summary>
        internal static Dictionary<string, object> ExtractOutputParameters(SqlParameter[] parameters)
        {
            Dictionary<string, object> outputParameters = null;
            //look for output parameters
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].Direction == ParameterDirection.InputOutput || parameters[i].Direction == ParameterDirection.Output || parameters[i].Direction == ParameterDirection.ReturnValue)
                {
                    if (outputParameters == null)
                    {
                        outputParameters = new Dictionary<string, object>();
                    }
                    outputParameters[parameters[i].ParameterName] = parameters[i].Value;
                }

            }
            if (outputParameters != null && outputParameters.Count > 0)
            {
                return outputParameters;
            }
            return null;
        }


        /// <summary>
        /// Never returns: it throws either a HumanErrorException or x itself. Example: the message
        /// "display:Name is required" becomes "Name is required", since Substring(8) drops exactly
        /// the eight characters of the prefix.
        /// </summary>
        private static Exception HandleException(Exception x)
        {
            if (IsHumanError(x))
            {
                string message = x.Message.Substring(8);
                throw new HumanErrorException(message, x);
            }
            throw x;
        }

        /// <summary>
        /// True only for a non-null exception whose message begins with the display prefix; a null
        /// exception or a null message gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static bool IsHumanError(Exception error)
        {
            return error != null
                && error.Message != null
                && error.Message.StartsWith("display:"); //# must be lowercase
        }


    }
}
