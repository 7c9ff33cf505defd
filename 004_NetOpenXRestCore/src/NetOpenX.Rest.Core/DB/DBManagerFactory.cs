/*
 * Maps a DataProvider value to the matching ADO.NET classes from SqlClient, OleDb, Odbc and
 * OracleClient, so callers such as Conn can work through the generic interfaces. It creates
 * connections, commands, data adapters, parameters and transactions, and it fills DataTable or
 * DataSet objects from an adapter or from a command's reader. The creating methods return null for
 * any provider value outside the four handled, and the fill and dispose helpers do nothing for
 * such a value. Each helper casts to the provider's concrete class, so the object passed in must
 * have been created for the same provider.
 */
namespace NetOpenX.Rest.Core.DB
{
    using System;
    using System.Data;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Data.OracleClient;
    using System.Data.SqlClient;

    /// <summary>
    /// Contains methods for instantiating either a dotnet provider DB-Specific
    /// objects (SqlConnection, SqlCommand, etc) or generic dbObjects (IDbConnection,
    /// IDbCommand, etc)
    /// </summary>
    public sealed class DBManagerFactory
    {
        /// <summary>
        /// The private constructor prevents instances; every member is static.
        /// </summary>
        private DBManagerFactory()
        {
        }

        /// <summary>
        /// Creates a connection for <b>DataProvider</b>
        /// </summary>
        /// <param name="providerType"></param>
        /// <returns>IDbConnection Object</returns>
        public static System.Data.IDbConnection GetConnection(DataProvider providerType)
        {
            System.Data.IDbConnection iDbConnection;

            // Each case returns a new, unopened connection with no connection string; the caller
            // sets the string and opens the connection, as Conn does.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    iDbConnection = new System.Data.SqlClient.SqlConnection();
                    break;
                case DataProvider.OleDb:
                    iDbConnection = new System.Data.OleDb.OleDbConnection();
                    break;
                case DataProvider.Odbc:
                    iDbConnection = new System.Data.Odbc.OdbcConnection();
                    break;
                case DataProvider.Oracle:
                    iDbConnection = new OracleConnection();
                    break;
                // Callers must check for null here, because assigning a connection string to the
                // result would otherwise throw.
                default:
                    return null;
            }
            return iDbConnection;
        }

        /// <summary>
        /// Creates a command for <b>DataProvider</b>
        /// </summary>
        /// <param name="providerType"></param>
        /// <returns>IDbCommand Object</returns>
        public static System.Data.IDbCommand GetCommand(DataProvider providerType)
        {
            // Returns a new command with no text and no connection; Conn sets both before
            // executing.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    return new System.Data.SqlClient.SqlCommand();
                case DataProvider.OleDb:
                    return new System.Data.OleDb.OleDbCommand();
                case DataProvider.Odbc:
                    return new System.Data.Odbc.OdbcCommand();
                case DataProvider.Oracle:
                    return new OracleCommand();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Creates a DataAdapter for <b>DataProvider</b>.
        /// This DataAdapter will be Sql, OleDB, Odb or Oracle
        /// depending on <b>DataProvider</b>.
        /// </summary>
        /// <param name="providerType"></param>
        /// <returns>IDbDataAdapter Object</returns>
        public static System.Data.IDbDataAdapter GetDataAdapter(DataProvider providerType)
        {
            // The adapter has no SelectCommand yet. Conn assigns one before passing the adapter to
            // the fill helpers, which dispose it.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    return new System.Data.SqlClient.SqlDataAdapter();
                case DataProvider.OleDb:
                    return new System.Data.OleDb.OleDbDataAdapter();
                case DataProvider.Odbc:
                    return new System.Data.Odbc.OdbcDataAdapter();
                case DataProvider.Oracle:
                    return new OracleDataAdapter();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Disposes a DataAdapter for <b>DataProvider</b>.
        /// This DataAdapter will be Sql, OleDB, Odb or Oracle
        /// depending on <b>DataProvider</b>.
        /// </summary>
        /// <param name="iAdapter"></param>
        /// <param name="providerType"></param>
        public static void DisposeDataAdapter(ref IDbDataAdapter iAdapter, DataProvider providerType)
        {
            // Casting to the provider's adapter class throws InvalidCastException if the adapter
            // was created for another provider.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    ((System.Data.SqlClient.SqlDataAdapter)iAdapter).Dispose();
                    break;
                case DataProvider.OleDb:
                    ((System.Data.OleDb.OleDbDataAdapter)iAdapter).Dispose();
                    break;
                case DataProvider.Odbc:
                    ((System.Data.Odbc.OdbcDataAdapter)iAdapter).Dispose();
                    break;
                case DataProvider.Oracle:
                    ((OracleDataAdapter)iAdapter).Dispose();
                    break;
            }
            // The caller's variable is cleared through ref even for an unhandled provider, where
            // nothing was disposed.
            iAdapter = null;
        }

        /// <summary>
        /// Fills a DataTable with a IDbDataAdapter for <b>DataProvider</b>.
        /// This DataAdapter will be Sql, OleDB, Odb or Oracle
        /// depending on <b>DataProvider</b>.
        /// </summary>
        /// <param name="iAdapter"></param>
        /// <param name="dt"></param>
        /// <param name="providerType"></param>
        public static void FillDataAdapter(ref IDbDataAdapter iAdapter, ref DataTable dt, DataProvider providerType)
        {
            // Fill opens the command's connection if it is closed and closes it again afterwards;
            // a connection that is already open, as in Conn, stays open.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    // The using block disposes the adapter right after Fill, so the adapter cannot
                    // be reused.
                    using (SqlDataAdapter sqlDataAdapter = (SqlDataAdapter)iAdapter)
                        sqlDataAdapter.Fill(dt);
                    break;
                case DataProvider.OleDb:
                    using (OleDbDataAdapter oleDbDataAdapter = (OleDbDataAdapter)iAdapter)
                        oleDbDataAdapter.Fill(dt);
                    break;
                case DataProvider.Odbc:
                    using (OdbcDataAdapter odbcDataAdapter = (OdbcDataAdapter)iAdapter)
                        odbcDataAdapter.Fill(dt);
                    break;
                case DataProvider.Oracle:
                    using (OracleDataAdapter oracleDataAdapter = (OracleDataAdapter)iAdapter)
                        oracleDataAdapter.Fill(dt);
                    break;
            }
            // dt is filled in place, so the ref on it never changes which table the caller holds.
            iAdapter = null;
        }

        /// <summary>
        /// Fills a DataSet with a IDbDataAdapter for <b>DataProvider</b>.
        /// This DataAdapter will be Sql, OleDB, Odb or Oracle
        /// depending on <b>DataProvider</b>.
        /// </summary>
        /// <param name="iAdapter"></param>
        /// <param name="ds"></param>
        /// <param name="providerType"></param>
        public static void FillDSWithDataAdapter(ref IDbDataAdapter iAdapter, ref DataSet ds, DataProvider providerType)
        {
            // Fill adds one table per result set, named Table, Table1 and so on; a batch of two
            // SELECT statements gives two tables.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    using (SqlDataAdapter sqlDataAdapter = (SqlDataAdapter)iAdapter)
                        sqlDataAdapter.Fill(ds);
                    break;
                case DataProvider.OleDb:
                    using (OleDbDataAdapter oleDbDataAdapter = (OleDbDataAdapter)iAdapter)
                        oleDbDataAdapter.Fill(ds);
                    break;
                case DataProvider.Odbc:
                    using (OdbcDataAdapter odbcDataAdapter = (OdbcDataAdapter)iAdapter)
                        odbcDataAdapter.Fill(ds);
                    break;
                case DataProvider.Oracle:
                    using (OracleDataAdapter oracleDataAdapter = (OracleDataAdapter)iAdapter)
                        oracleDataAdapter.Fill(ds);
                    break;
            }
            // As in FillDataAdapter, the adapter is disposed and the caller's reference is
            // cleared.
            iAdapter = null;
        }

        /// <summary>
        /// Fills a DataTable with a IDbCommand for <b>DataProvider</b>.
        /// This DataCommand will be Sql, OleDB, Odb or Oracle
        /// depending on <b>DataProvider</b>.
        /// </summary>
        /// <param name="iDbCommand"></param>
        /// <param name="dt"></param>
        /// <param name="providerType"></param>
        public static void FillDataReader(IDbCommand iDbCommand, ref DataTable dt, DataProvider providerType)
        {
            // Unlike the adapter helpers, ExecuteReader needs the command's connection to be open
            // already. The reader is disposed after Load, but the command is left to the caller.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    using (SqlDataReader sqlDataReader = ((SqlCommand)iDbCommand).ExecuteReader())
                        dt.Load(sqlDataReader);
                    break;
                case DataProvider.OleDb:
                    using (OleDbDataReader oleDbDataReader = ((OleDbCommand)iDbCommand).ExecuteReader())
                        dt.Load(oleDbDataReader);
                    break;
                case DataProvider.Odbc:
                    using (OdbcDataReader odbcDataReader = ((OdbcCommand)iDbCommand).ExecuteReader())
                        dt.Load(odbcDataReader);
                    break;
                case DataProvider.Oracle:
                    using (OracleDataReader oracleDataReader = ((OracleCommand)iDbCommand).ExecuteReader())
                        dt.Load(oracleDataReader);
                    break;
            }
        }

        /// <summary>
        /// Fills a DataSet with a IDbCommand for <b>DataProvider</b>.
        /// This DataCommand will be Sql, OleDB, Odb or Oracle
        /// depending on <b>DataProvider</b>.
        /// Also loads named tables.
        /// </summary>
        /// <param name="iDbCommand"></param>
        /// <param name="ds"></param>
        /// <param name="providerType"></param>
        /// <param name="tableNames"></param>
        public static void FillDataReader(IDbCommand iDbCommand, ref DataSet ds, DataProvider providerType, string[] tableNames)
        {
            // Result sets are loaded in order into the tables named in tableNames, so
            // {"Head","Lines"} puts the first set in Head and the second in Lines.
            // OverwriteChanges replaces the values of existing rows that match on primary key.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    using (SqlDataReader sqlDataReader = ((SqlCommand)iDbCommand).ExecuteReader())
                        ds.Load(sqlDataReader, LoadOption.OverwriteChanges, tableNames);
                    break;
                case DataProvider.OleDb:
                    using (OleDbDataReader oleDbDataReader = ((OleDbCommand)iDbCommand).ExecuteReader())
                        ds.Load(oleDbDataReader, LoadOption.OverwriteChanges, tableNames);
                    break;
                case DataProvider.Odbc:
                    using (OdbcDataReader odbcDataReader = ((OdbcCommand)iDbCommand).ExecuteReader())
                        ds.Load(odbcDataReader, LoadOption.OverwriteChanges, tableNames);
                    break;
                case DataProvider.Oracle:
                    using (OracleDataReader oracleDataReader = ((OracleCommand)iDbCommand).ExecuteReader())
                        ds.Load(oracleDataReader, LoadOption.OverwriteChanges, tableNames);
                    break;
            }
        }

        /// <summary>
        /// Creates and returns a new <b>DataProvider</b> specific 
        /// <b>IDbTransaction</b> object.
        /// </summary>
        /// <param name="providerType"></param>
        /// <param name="connectionString">the database the transaction's connection opens</param>
        /// <returns>IDbTransaction Object</returns>
        public static IDbTransaction GetTransaction(DataProvider providerType, string connectionString)
        {
            // The new connection is opened and a transaction is begun on it. The caller owns both
            // and reaches the connection through the transaction's Connection property. For an
            // unhandled provider, GetConnection returns null and the next line throws a
            // NullReferenceException.
            System.Data.IDbConnection iDbConnection = GetConnection(providerType);
            iDbConnection.ConnectionString = connectionString;
            iDbConnection.Open();
            return iDbConnection.BeginTransaction();
        }

        /// <summary>
        /// Creates and returns a new <b>DataProvider</b> specific 
        /// <b>IDbDataParameter</b> object.
        /// </summary>
        /// <param name="providerType"></param>
        /// <returns>IDbDataParameter Object</returns>
        public static IDbDataParameter GetParameter(DataProvider providerType)
        {
            // Stays null for an unhandled provider.
            IDbDataParameter iDbDataParameter = null;
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    iDbDataParameter = new SqlParameter();
                    break;
                case DataProvider.OleDb:
                    iDbDataParameter = new OleDbParameter();
                    break;
                case DataProvider.Odbc:
                    iDbDataParameter = new OdbcParameter();
                    break;
                case DataProvider.Oracle:
                    iDbDataParameter = new OracleParameter();
                    break;
            }
            return iDbDataParameter;
        }

        /// <summary>
        /// Creates and returns a new <b>DataProvider</b> specific 
        /// <b>IDbDataParameter</b> object.
        /// </summary>
        /// <param name="providerType"></param>
        /// <param name="isNullable"></param>
        /// <returns>IDbDataParameter Object</returns>
        public static IDbDataParameter GetParameter(DataProvider providerType, bool isNullable)
        {
            // Works like the overload above, with IsNullable preset on the new parameter.
            IDbDataParameter iDbDataParameter = null;
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    iDbDataParameter = new SqlParameter()
                    {
                        IsNullable = isNullable
                    };
                    break;
                case DataProvider.OleDb:
                    iDbDataParameter = new OleDbParameter()
                    {
                        IsNullable = isNullable
                    };
                    break;
                case DataProvider.Odbc:
                    iDbDataParameter = new OdbcParameter()
                    {
                        IsNullable = isNullable
                    };
                    break;
                case DataProvider.Oracle:
                    iDbDataParameter = new OracleParameter()
                    {
                        IsNullable = isNullable
                    };
                    break;
            }
            return iDbDataParameter;
        }

        /// <summary>
        /// Creates and returns a new <b>DataProvider</b> specific 
        /// <b>IDbDataParameter</b> objects array.
        /// </summary>
        /// <param name="o"></param>
        /// <returns>IDbDataParameter[] Array</returns>
        public static IDbDataParameter[] GetParameter(object o)
        {
            // Chooses by the runtime type name of the argument, such as "SqlParameter[]". Any
            // other type, including a list, yields null, and a null argument throws at GetType.
            Type type = o.GetType();
            IDbDataParameter[] iDbDataParameterArray = null;
            switch (type.Name)
            {
                case "SqlParameter[]":
                    // Array covariance lets a reference array of a concrete parameter type be
                    // viewed as IDbDataParameter[] without copying it.
                    iDbDataParameterArray = (IDbDataParameter[])(SqlParameter[])o;
                    break;
                case "OleDbParameter[]":
                    iDbDataParameterArray = (IDbDataParameter[])(OleDbParameter[])o;
                    break;
                case "OdbcParameter[]":
                    iDbDataParameterArray = (IDbDataParameter[])(OdbcParameter[])o;
                    break;
                case "OracleParameter[]":
                    iDbDataParameterArray = (IDbDataParameter[])(OracleParameter[])o;
                    break;
                // Matches only arrays whose declared element type is exactly IDbDataParameter.
                case "IDbDataParameter[]":
                    iDbDataParameterArray = (IDbDataParameter[])o;
                    break;
            }
            return iDbDataParameterArray;
        }

        /// <summary>
        /// Gets the array of IDbDataParameter corresponding to the
        /// <b>DataProvider</b> with <b>paramsCount</b>.
        /// </summary>
        /// <param name="providerType"></param>
        /// <param name="paramsCount"></param>
        /// <returns>IDbDataParameter[] Array</returns>
        public static IDbDataParameter[] GetParameters(DataProvider providerType, int paramsCount)
        {
            // With paramsCount 3 and SqlServer, the result holds three new SqlParameter objects. A
            // count of 0 gives an empty array, and a negative count throws OverflowException here.
            IDbDataParameter[] iDbDataParameterArray = new IDbDataParameter[paramsCount];
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    for (int index = 0; index < paramsCount; ++index)
                        iDbDataParameterArray[index] = new SqlParameter();
                    break;
                case DataProvider.OleDb:
                    for (int index = 0; index < paramsCount; ++index)
                        iDbDataParameterArray[index] = new OleDbParameter();
                    break;
                case DataProvider.Odbc:
                    for (int index = 0; index < paramsCount; ++index)
                        iDbDataParameterArray[index] = new OdbcParameter();
                    break;
                case DataProvider.Oracle:
                    for (int index = 0; index < paramsCount; ++index)
                        iDbDataParameterArray[index] = new OracleParameter();
                    break;
                default:
                    // An unhandled provider discards the allocated array and returns null.
                    iDbDataParameterArray = null;
                    break;
            }
            return iDbDataParameterArray;
        }
    }

}
