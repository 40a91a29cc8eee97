/*
 * Finds the parameters of a stored procedure with SqlCommandBuilder.DeriveParameters, caches them
 * per procedure and connection string, and gives each caller cloned copies. The usual order is
 * GetParameters, then AttachCommandParameters to fill input values by position and add them to a
 * command, then optionally AttachAdditionParameters to override values by name.
 * GetSqlTypeDeclaration and Parse map a parameter's SqlDbType to T-SQL type text or convert a
 * string into the matching CLR value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Talranor.Data {
	public class ProcedureHelper {
		public static SqlParameter[] GetParameters(String procedureName, String connectionString) {
			// The key joins the procedure name and the full connection string with a colon, so the
			// same procedure reached through two differently written connection strings is
			// discovered and cached twice.
			String connInfo = procedureName + ":" + connectionString;
			SqlParameter[] original;

			// The lookup runs under the lock, and two threads may both discover on a miss; the
			// last write wins, with the same content.
			bool found;

			lock (parameterCache) {
				found = parameterCache.TryGetValue(connInfo, out original);
			}

			if (!found) {
				original = DiscoverParameters(procedureName, connectionString);

				lock (parameterCache) {
					parameterCache[connInfo] = original;
				}
			}

			// Clones are returned because a SqlParameter can belong to only one
			// SqlParameterCollection and callers set values on it; the cached originals are never
			// handed out or changed.
			return CloneParameters(original);
		}

		public static SqlParameter[] DiscoverParameters(String procedureName, String connectionString) {
			using (SqlConnection conn = ConnectionFactory.Open(connectionString, false)) {
				using (SqlCommand command = new SqlCommand(procedureName, conn)) {
					using (DataSessionInstrumentation instrument = new DataSessionInstrumentation(command, "reflect")) {
						command.CommandType = CommandType.StoredProcedure;
						// Discovery gets a timeout equal to the connection timeout, both counted
						// in seconds.
						command.CommandTimeout = conn.ConnectionTimeout;
						// DeriveParameters asks the server for the procedure signature; the result
						// includes the return value parameter, whose direction is ReturnValue.
						SqlCommandBuilder.DeriveParameters(command);

						SqlParameter[] commandParameters = new SqlParameter[command.Parameters.Count];
						command.Parameters.CopyTo(commandParameters, 0);

						// While we can call derive parameters on functions, the TypeName of the parameters
						// that leaves the method will have faulty parameter, which we will fix in the next step.
						foreach (SqlParameter parameter in commandParameters) {
							if (parameter.SqlDbType == SqlDbType.Structured && parameter.TypeName != null) {
								int cpos = parameter.TypeName.IndexOf(".");

								if (cpos != -1) {
									int cpos2 = parameter.TypeName.IndexOf(".", cpos + 1);

									if (cpos2 != -1) {
										// Keeps everything after the first dot when the name has
										// at least two dots, so "a.b.c" becomes "b.c", while a
										// one-part or two-part name is left as it is.
										parameter.TypeName = parameter.TypeName.Substring(cpos + 1);
									}
								}
							}
						}

						// Removes the discovered parameters from this command's collection, so the
						// array returned here is not tied to a command that is about to be
						// disposed.
						command.Parameters.Clear();
						return commandParameters;
					}
				}
			}
		}

		/// <summary>
		/// Clones each element through ICloneable, keeping the same order and length.
		/// </summary>
		private static SqlParameter[] CloneParameters(SqlParameter[] originalParams) {
			SqlParameter[] clonedParams = new SqlParameter[originalParams.Length];

			for (Int32 i = 0; i < originalParams.Length; i++) {
				clonedParams[i] = (SqlParameter)((ICloneable)originalParams[i]).Clone();
			}

			return clonedParams;
		}

		public static void AttachCommandParameters(SqlCommand command, SqlParameter[] parameters, Object[] parameterValues, bool allParametersAreOptional) {
			Int32 providedParamCount = 0;

			if (parameterValues == null) {
				// A null array counts as one null value, so the first input parameter gets DBNull,
				// and a second required input parameter triggers the mismatch exception.
				parameterValues = new Object[] { null } ;
			}

			Int32 paramCount = parameters.Length;
			Int32 providedParams = parameterValues.Length;

			for (Int32 j = 0; j < paramCount; j++) {
				SqlParameter p = parameters[j];

				if (p.Direction == ParameterDirection.Input) {
					if (providedParams <= providedParamCount && !allParametersAreOptional) {
						throw new Exception("The provided parameters didn't match the parameters of the procedure.");
					}

					if (allParametersAreOptional && providedParams <= providedParamCount) {
						p.Value = DBNull.Value;
					} else {
						Object parameterValue = parameterValues[providedParamCount];

						// SqlClient does not send a parameter whose Value is null, so null is
						// stored as DBNull to pass an explicit SQL NULL.
						if (parameterValue == null) {
							p.Value = DBNull.Value;
						} else {
							p.Value = parameterValue;
						}
					}

					providedParamCount += 1;
				} else {
					if (p.Value == null) {
						p.Value = DBNull.Value;
					}
				}

				// Every parameter is added in signature order, the return value included, so the
				// caller can read output values after the command runs.
				command.Parameters.Add(p);
			}
		}

		/// <summary>
		/// Applies non-conventional stored procedure parameters to a command.
		/// </summary>
		/// <param name="command">The command to attach the parameters to.</param>
		/// <param name="addtionalParameters">The parameters to attach.</param>
		public static void AttachAdditionParameters(SqlCommand command, Hashtable addtionalParameters) {
			// Looks up parameters already on the command, so it must run after
			// AttachCommandParameters. Names must match the derived names including their "@"
			// prefix, keys must be strings, and values are stored as given, without turning null
			// into DBNull.
			foreach (String name in addtionalParameters.Keys) {
				Object value = addtionalParameters[name];
				SqlParameter parameter = command.Parameters[name];

				if (parameter == null) {
					throw new InvalidOperationException(String.Format("The stored procedure '{0}' does not have a parameter named '{1}'.", command.CommandText, name));
				} else if (parameter.Direction != ParameterDirection.Input) {
					throw new InvalidOperationException(String.Format("The parameter named '{1}' in the stored procedure '{0}' is not a input parameter.", command.CommandText, name));
				}

				parameter.Value = value;
			}
		}

		/// <summary>
		/// Builds T-SQL type text. For example, NVarChar with Size 50 gives "nvarchar(50)" and Size
		/// 0 or -1 gives "nvarchar(max)", Decimal with precision 18 and scale 2 gives
		/// "decimal(18,2)" and precision 0 gives "decimal". Types not listed, such as Date,
		/// DateTime2, Time or Structured, throw NotSupportedException.
		/// </summary>
		public static String GetSqlTypeDeclaration(SqlParameter functionParameter) {
			switch (functionParameter.SqlDbType) {
				case SqlDbType.BigInt:
					return "bigint";

				case SqlDbType.Bit:
					return "bit";

				case SqlDbType.Char:
					return "char(" + (functionParameter.Size > 0 ? functionParameter.Size.ToString() : "max") + ")";

				case SqlDbType.DateTime:
					return "datetime";

				case SqlDbType.Decimal:
					return functionParameter.Precision > 0 ? "decimal(" + functionParameter.Precision.ToString() + "," + functionParameter.Scale.ToString() + ")" : "decimal";

				case SqlDbType.Float:
					return "float";

				case SqlDbType.Int:
					return "int";

				case SqlDbType.Money:
					return "money";

				case SqlDbType.NChar:
					return "nchar(" + (functionParameter.Size > 0 ? functionParameter.Size.ToString() : "max") + ")";

				case SqlDbType.NText:
					return "ntext";

				case SqlDbType.NVarChar:
					return "nvarchar(" + (functionParameter.Size > 0 ? functionParameter.Size.ToString() : "max") + ")";

				case SqlDbType.Real:
					return "real";

				case SqlDbType.SmallDateTime:
					return "smalldatetime";

				case SqlDbType.SmallInt:
					return "smallint";

				case SqlDbType.SmallMoney:
					return "smallmoney";

				case SqlDbType.Text:
					return "text";

				case SqlDbType.Timestamp:
					return "timestamp";

				case SqlDbType.TinyInt:
					return "tinyint";

				case SqlDbType.UniqueIdentifier:
					return "uniqueidentifier";

				case SqlDbType.VarChar:
					return "varchar(" + (functionParameter.Size > 0 ? functionParameter.Size.ToString() : "max") + ")";

				case SqlDbType.Variant:
					return "sql_variant";

				default:
					throw new NotSupportedException(functionParameter.SqlDbType.ToString());
			}
		}

		/// <summary>
		/// Parses with the current culture, and NumberStyles.Number allows group separators and
		/// signs, so "1,234" becomes 1234 under an English culture. Bit accepts only "True" or
		/// "False" in any case, not "1". Char needs exactly one character, string types return the
		/// text unchanged, and types not listed throw NotSupportedException naming the parameter.
		/// </summary>
		public static Object Parse(SqlParameter sqlParameter, String value) {
			switch (sqlParameter.SqlDbType) {
				case SqlDbType.BigInt:
					return Int64.Parse(value, NumberStyles.Number);
				
				case SqlDbType.Bit:
					return Boolean.Parse(value);
				
				case SqlDbType.Char:
					return Char.Parse(value);
				
				case SqlDbType.Date:
					return ParseDateTime(value);
				
				case SqlDbType.DateTime:
					return ParseDateTime(value);
				
				case SqlDbType.DateTime2:
					return ParseDateTime(value);
				
				case SqlDbType.Decimal:
					return Decimal.Parse(value, NumberStyles.Number);
				
				case SqlDbType.Int:
					return Int32.Parse(value, NumberStyles.Number);
				
				case SqlDbType.Money:
					return Decimal.Parse(value, NumberStyles.Number);
				
				case SqlDbType.NChar:
					return value;
				
				case SqlDbType.NText:
					return value;
				
				case SqlDbType.NVarChar:
					return value;
				
				case SqlDbType.Real:
					return Single.Parse(value, NumberStyles.Number);
				
				case SqlDbType.SmallDateTime:
					return DateTime.Parse(value);

				case SqlDbType.SmallInt:
					return Int16.Parse(value, NumberStyles.Number);

				case SqlDbType.SmallMoney:
					return Decimal.Parse(value, NumberStyles.Number);

				case SqlDbType.Text:
					return value;

				case SqlDbType.Time:
					// Time values are parsed as TimeSpan.
					return ParseTimeSpan(value);

				case SqlDbType.TinyInt:
					return Byte.Parse(value, NumberStyles.Number);
				
				case SqlDbType.UniqueIdentifier:
					return new Guid(value);
				
				case SqlDbType.VarChar:
					return value;

				default:
					throw new NotSupportedException(sqlParameter.SqlDbType.ToString() + " is not supported by this parser (parameter " + sqlParameter.ParameterName + ")");	
			}
		}

		private static object ParseTimeSpan(string value) {
			return TimeSpan.Parse(value);
		}

		private static DateTime ParseDateTime(string value) {
			return DateTime.Parse(value);
		}

		/// <summary>
		/// Shared by all threads and locked on itself; entries are only added or replaced, never
		/// removed.
		/// </summary>
		private static readonly Dictionary<String, SqlParameter[]> parameterCache = new Dictionary<String, SqlParameter[]>();
	}
}
