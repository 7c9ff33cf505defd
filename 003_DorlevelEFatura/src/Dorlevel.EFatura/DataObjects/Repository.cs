/*
 * Gives the e-invoice code one way to run SQL. Execute opens a new connection from the "EFatura"
 * connection string on every call, hands the prepared command to a callback and returns the
 * callback's result, disposing both command and connection afterwards. InsertLog and
 * EFatYanitRepository.GetByYedek3 are built on it and bind their values as parameters.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using Dorlevel.EFatura.DataObjects.Entity;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// The e-invoice tables in the ERP's SQL database; the connection string is "EFatura" in the program's .config.
    /// </summary>
    public static class EFaturaRepository
    {
        public static void InsertLog(string aMesaj)
        {
            Execute("INSERT INTO TBLEFATLOG (TARIH, ACIKLAMA) VALUES (@tarih, @aciklama)", command =>
            {
                command.Parameters.AddWithValue("@tarih", DateTime.Now);
                command.Parameters.AddWithValue("@aciklama", aMesaj);
                return command.ExecuteNonQuery();
            });
        }

        internal static T Execute<T>(string aSql, Func<SqlCommand, T> aWork)
        {
            // When "EFatura" is missing from the config, ?. passes a null connection string, and
            // Open below then throws.
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["EFatura"]?.ConnectionString))
            using (var command = new SqlCommand(aSql, connection))
            {
                connection.Open();
                // The callback must finish all its work, including reading any data reader, inside
                // this call, because the connection is disposed when it returns.
                return aWork(command);
            }
        }
    }
}

namespace Dorlevel.EFatura.DataObjects.Repository
{
    public class EFatYanitRepository
    {
        public TBLEFATYANIT GetByYedek3(int aYedek3)
        {
            return EFaturaRepository.Execute("SELECT YANITID FROM TBLEFATYANIT WHERE YEDEK3 = @yedek3", command =>
            {
                command.Parameters.AddWithValue("@yedek3", aYedek3);
                object yanitId = command.ExecuteScalar();
                // ExecuteScalar returns null when no row matches, giving null here; otherwise only
                // the first column of the first row is used.
                return yanitId == null ? null : new TBLEFATYANIT { YANITID = yanitId.ToString() };
            });
        }
    }
}
