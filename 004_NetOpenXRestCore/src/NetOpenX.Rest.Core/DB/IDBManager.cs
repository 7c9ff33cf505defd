/*
 * Database provider choices and the close operation a manager must offer.
 */
namespace NetOpenX.Rest.Core.DB
{
    public enum DataProvider
    {
        Oracle = 0,
        SqlServer = 1,
        OleDb = 2,
        Odbc = 3
    }

    public interface IDBManager
    {
        void DBClose();
    }


}
