/*
 * Routes each data call either to SQL Server through SqlHelper or to a remote data service through
 * one shared IDataRemoteHelper, choosing by the prefix of a connection string. The overloads that
 * take a connection string pick the route with IsRemoteEx(connectString). The overloads that take
 * an int transaction id pick it with IsRemote, which looks only at LoginConnect. Begin_Trans,
 * Commit_Trans and Rollback_Trans keep three static maps in step under one lock: transaction name
 * to id, id to the open local DbTransaction, and managed thread id to that thread's current
 * transaction name. A caller begins a transaction, passes GetTransId(name) to the transactional
 * overloads, then commits or rolls back; a second commit or rollback of the same name finds no
 * entry and returns false.
 */
namespace HRM
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Configuration;
  using System.Collections.Generic;
  using System.Web;
  using System.Data.Common;
  using WcfRestSql;

    public partial class DataConnect
    {
        #region Transaction
        /// <summary>
        /// Every ExecuteReader overload throws this text when the route is remote, so remote
        /// callers have to use ExecuteTable, which returns a fully loaded DataTable instead of an
        /// open reader.
        /// </summary>
        const string CS_REMOTE_READER_NOT_SUPPORT = "ExecuteReader in DataRemote isn't support because it very slow\r\nPlease use ExecuteTable instead of ExecuteReader in DataRemote";
        /// <summary>
        /// Shared by all threads and all calls. IsRemote creates it lazily for a WCF login string,
        /// and IsRemoteEx replaces it. Every remote call, with or without a transaction, goes
        /// through whichever instance was set last.
        /// </summary>
        static IDataRemoteHelper m_DataRemoteHelper = null;
        /// <summary>
        /// Maps a local transaction id to its open DbTransaction. Begin_Trans adds entries, and
        /// Commit_Trans(name) or Rollback_Trans(name) removes them. Remote transactions are never
        /// stored here; their ids come from the remote helper.
        /// </summary>
        private static Dictionary<int, DbTransaction> m_lstTransaction = new Dictionary<int, DbTransaction>();
        /// <summary>
        /// Seeded with 1, so local transaction ids come out in the same sequence in every process.
        /// It is only called inside a lock on m_lockTransaction, because Random is not thread-safe.
        /// </summary>
        private static Random m_rndTransaction = new Random(1);
        /// <summary>
        /// One lock guards all three maps. C# lock is reentrant on the same thread, so code that
        /// already holds it can call IsRemote or Transaction_GetById without blocking itself.
        /// </summary>
        private static readonly object m_lockTransaction = new object();
        /// <summary>
        /// Lưu list các conexns string , là nơi đã tạo các transaction thuộc về conn đó 
        /// </summary>
        private static Dictionary<string, int> m_lstTransID = new Dictionary<string, int>();
        /// <summary>
        /// Lưu giữ tid của thread transaction. phân biệt giữa các transaction trên .net và transaction trên 3മmiddle tier server
        /// </summary>
        private static Dictionary<int, string> m_dicThreadTrans = new Dictionary<int, string>();
        /// <summary>
        /// Casts without a type check, so callers first confirm the entry with Transaction_IsSql.
        /// An id that is not in the map throws the generic "Invalid transaction ID" exception.
        /// </summary>
        private static SqlTransaction Transaction_GetSql(int transactionID)
        {
            if (m_lstTransaction.ContainsKey(transactionID))
                return (SqlTransaction)m_lstTransaction[transactionID];
            else throw new Exception("Invalid transaction ID");
        }
        /// <summary>
        /// Same lookup as Transaction_GetSql but returns the base DbTransaction. Commit and
        /// rollback use it so they work on whatever transaction object was stored.
        /// </summary>
        private static DbTransaction Transaction_GetById(int transactionID)
        {
            if (m_lstTransaction.ContainsKey(transactionID))
                return m_lstTransaction[transactionID];
            else throw new Exception("Invalid transaction ID");
        }
        /// <summary>
        /// Kiểm tra transaction hiện tại là SQL
        /// </summary>
        /// <param name="transactionID"></param>
        private static bool Transaction_IsSql(int transactionID)
        {
            // Reads through the indexer, so an unknown id throws KeyNotFoundException here. A null
            // entry, which Begin_Trans stores when WorkingConnect is not SQL, gives false. Callers
            // then fall through to their -1 or null result.
            if (m_lstTransaction[transactionID] is SqlTransaction)
                return true;
            return false;
        }
        /// <summary>
        /// DataTable.Load reads every row from the reader. The reader is then closed and disposed,
        /// so the caller gets a detached table and holds no open reader.
        /// </summary>
        static DataTable Reader2Table(IDataReader objDataReader)
        {
            DataTable orslt = new DataTable();
            orslt.Load(objDataReader);
            objDataReader.Close();
            objDataReader.Dispose();
            return orslt;
        }
        #endregion
    }
    public partial class DataConnect
    {
        /// <summary>
        /// When the caller passes an empty name, it is replaced with this thread's entry from
        /// m_dicThreadTrans, and the ref argument carries the resolved name back. The method
        /// returns true only while that name is still registered. Example: after Commit_Trans()
        /// sets the thread's entry to "", a call with "" resolves to "" and returns false. A null
        /// name makes ContainsKey throw, and the catch turns that into false.
        /// </summary>
        public static bool Check_Trans(ref string sTransName)
        {
            // The lock covers the whole try block, so the thread lookup and the registration check
            // see the same state of the maps.
            lock (m_lockTransaction)
            try
            {
                if (string.IsNullOrEmpty(sTransName) && m_dicThreadTrans.ContainsKey(System.Threading.Thread.CurrentThread.ManagedThreadId))
                    sTransName = m_dicThreadTrans[System.Threading.Thread.CurrentThread.ManagedThreadId];
                return m_lstTransID.ContainsKey(sTransName);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// An empty value means no override is set, so the WorkingConnect getter falls back to
        /// configuration each time it is read.
        /// </summary>
        private static string _WorkingConnect = "";
        private static string _LoginConnect;
        /// <summary>
        /// Connection string
        /// 
        /// </summary>
        public static string LoginConnect
        {
            // Resolution order: an explicitly set value, then appSettings when not hosted in
            // ASP.NET, then the Globals application configuration.
            get
            {
                if (!string.IsNullOrEmpty(_LoginConnect))
                    return _LoginConnect;
                // HttpRuntime.AppDomainAppId is null outside an ASP.NET application domain, so
                // desktop clients read the LoginConnect key from their own config file.
                if (System.Web.HttpRuntime.AppDomainAppId == null)//client
                {
                    return ConfigurationManager.AppSettings["LoginConnect"];
                }
                // Reads ConnectWorking first. Only when that value is Base64 does it fetch
                // ConnectLogin, with the second argument true. Otherwise the ConnectWorking value
                // itself is returned as the login string.
                string x = Globals.Application_GetConfig("ConnectWorking");
                if (Globals.String_IsBase64(x))
                    x = Globals.Application_GetConfig("ConnectLogin", true);
                return x;
            }
            set { _LoginConnect = value; }
        }
        /// <summary>
        /// Connection string
        /// 
        /// </summary>
        public static string WorkingConnect
        {
            get
            {
                // A value set through the setter wins over configuration for every later read in
                // this process, since the field is static.
                if (!String.IsNullOrEmpty(_WorkingConnect))
                    return _WorkingConnect;
                // Same hosting test as LoginConnect: outside ASP.NET, the WorkingConnect
                // appSetting is used.
                if (System.Web.HttpRuntime.AppDomainAppId == null)
                {
                    return ConfigurationManager.AppSettings["WorkingConnect"];
                }
                
                // The same key, ConnectWorking, is read again with the second argument true when
                // the first read returns a Base64 value.
                string x = Globals.Application_GetConfig("ConnectWorking");
                if (Globals.String_IsBase64(x))
                    x = Globals.Application_GetConfig("ConnectWorking", true);
                return x;
            }
            set { _WorkingConnect = value; }
        }
        static bool IsRemoting(string connStr)
        { return connStr.StartsWith("http://")||connStr.StartsWith("tcp://"); }
        /// <summary>
        /// The WCF prefixes. No string can satisfy both this and IsRemoting, so a string takes at
        /// most one remote route.
        /// </summary>
        static bool IsWCF(string connStr)
        { return connStr.StartsWith("net.http://") || connStr.StartsWith("net.tcp://"); }
        /// <summary>
        /// Depends only on LoginConnect. Every transactional overload and Begin_Trans, Commit_Trans
        /// and Rollback_Trans route by the login connection, not by the string that any single
        /// query used.
        /// </summary>
        public static bool IsRemote
        {
            get
            {
                string strLoginConnectValue = LoginConnect;  
                // For a WCF login string, a helper is created once and then reused on later reads
                // while m_DataRemoteHelper stays set. The return value is true for either remote
                // prefix family.
                if (IsRemoting(strLoginConnectValue) && m_DataRemoteHelper == null)
                {
                }
                else if (IsWCF(strLoginConnectValue) && m_DataRemoteHelper == null)
                    m_DataRemoteHelper = new DataWCFHelper();
                return IsRemoting(strLoginConnectValue) || IsWCF(strLoginConnectValue);
            }
        }

        /// <summary>
        /// In every case except a remoting string while no helper exists, installs a new
        /// DataWCFHelper bound to connStr as the shared helper. The forwarded call that follows
        /// therefore targets that string. The return value alone decides whether the caller takes
        /// the remote route.
        /// </summary>
        static bool IsRemoteEx(string connStr)
        {
            if (IsRemoting(connStr) && m_DataRemoteHelper == null)
            {
            }
            else
            {
                // Replaces the shared instance outright, so a helper that IsRemote set earlier for
                // the login connection is dropped here too.
                m_DataRemoteHelper = new DataWCFHelper();
                m_DataRemoteHelper.ConnectString = connStr;
            }
            return IsRemoting(connStr) || IsWCF(connStr);
        }
        /// <summary>
        /// Kiểm tra tính đúng đắn của connection string
        /// </summary>
        /// <param name="connStr">connection string</param>
        /// <returns></returns>
        public static bool Check_Connect(string connStr)
        {
            // Remoting strings are reported valid without contacting anything.
            if (IsRemoting(connStr))
            {
                return true;
            }
            else if (IsWCF(connStr))
            {
                // A separate DataWCFHelper does the check, so m_DataRemoteHelper is left
                // untouched.
                DataWCFHelper x = new DataWCFHelper();
                return x.Connection_Valid(connStr);
            }
            else
            {
                DbConnection sqlCnn = null;
                try
                {
                    // A string that is not SQL leaves sqlCnn null, so the Open call throws and the
                    // catch reports false. Any failure to open a real SQL connection also gives
                    // false.
                    if (Globals.ConnectString_IsSql(connStr))
                        sqlCnn = new SqlConnection(connStr);
                    sqlCnn.Open();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    // Closing in finally means the test connection is released on success and on
                    // failure. When sqlCnn was never created, there is nothing to close.
                    if (sqlCnn != null)
                        sqlCnn.Close();
                }
            }
        }
        /// <summary>
        /// Lấy ID của transaction
        /// </summary>
        /// <param name="sTransName">tên của transaction</param>
        /// <returns></returns>
        public static int GetTransId(string sTransName)
        {
            // Returns 0 for a name that was never begun or has already been committed or rolled
            // back.
            if (!m_lstTransID.ContainsKey(sTransName))
                return 0;
            return m_lstTransID[sTransName];
        }

        /// <summary>
        /// Lấy kết nối đến transaction
        /// </summary>
        /// <param name="sTransName"></param>
        /// <returns></returns>
        public static object GetConnectType(string sTransName)
        {
            // The result is boxed and its type varies: the WorkingConnect string when the name is
            // unknown, otherwise the int transaction id. Callers must check the type before using
            // it.
            if (!m_lstTransID.ContainsKey(sTransName))
                return  WorkingConnect;
            return m_lstTransID[sTransName] ;
        }

        /// <summary>
        /// Bắt đầu một transaction. Phục vụ cho việc lock table trước khi insert/update
        /// </summary>
        /// <returns></returns>
        public static string Begin_Trans()
        {
            // Starting from an empty name makes Check_Trans look up this thread's current
            // transaction.
            string sTransName = "";
            // Nesting on one thread: if this thread already has a live transaction, its name is
            // returned and no new transaction starts. The first Commit_Trans or Rollback_Trans
            // then ends it for every caller that shared it.
            if (Check_Trans(ref sTransName))//đã có transaction
                return sTransName;
            // A new GUID string becomes the key that callers later pass to GetTransId,
            // Commit_Trans and Rollback_Trans.
            sTransName = Guid.NewGuid().ToString();
            //tạo trans ở 3 tier
            int tid = 0;
            if (IsRemote)
            {
                // On the remote route the id comes from the helper, and nothing is added to
                // m_lstTransaction.
                tid = m_DataRemoteHelper.Begin_Trans();
            }
            else
            lock (m_lockTransaction)
            {
                // Random.Next returns a non-negative int. The loop draws again until the id is not
                // held by any open local transaction.
                tid = m_rndTransaction.Next();
                while (m_lstTransaction.ContainsKey(tid))
                    tid = m_rndTransaction.Next();
                DbTransaction trans = null;
                // The connection opened here belongs to the transaction. It stays open until
                // Commit_Trans or Rollback_Trans closes it.
                if(Globals.ConnectString_IsSql(WorkingConnect))
                {
                    SqlConnection sqlCnn = new SqlConnection(WorkingConnect);
                    sqlCnn.Open();
                    trans = sqlCnn.BeginTransaction();
                }
                // When WorkingConnect is not SQL, a null entry is stored under the id.
                m_lstTransaction.Add(tid, trans);
            }
            // The name-to-id entry is registered after the id exists, so GetTransId never returns
            // an id with no backing entry on the local path.
            lock (m_lockTransaction)
            m_lstTransID.Add(sTransName, tid);
            // This thread's entry is overwritten to point at the new name. Entries are never
            // removed, only reset to "" by the parameterless Commit_Trans and Rollback_Trans.
            lock (m_lockTransaction)
            if (m_dicThreadTrans.ContainsKey(System.Threading.Thread.CurrentThread.ManagedThreadId))
                m_dicThreadTrans[System.Threading.Thread.CurrentThread.ManagedThreadId] = sTransName;
            else
                m_dicThreadTrans.Add(System.Threading.Thread.CurrentThread.ManagedThreadId, sTransName);
            return sTransName;
        }

        /// <summary>
        /// Rollback đối với transaction hiện tại
        /// </summary>
        /// <returns></returns>
        public static bool Rollback_Trans()
        {
            // Rolls back the calling thread's current transaction, if any, and returns false when
            // the thread has none.
            bool bRollback = false;
            string sTransName = "";
            if (Check_Trans(ref sTransName))//đã có transaction
            {
                bRollback = Rollback_Trans(sTransName);
                // The thread's entry is cleared to "" even when the rollback returned false, so
                // the next Begin_Trans on this thread starts a new transaction.
                lock (m_lockTransaction)
                m_dicThreadTrans[System.Threading.Thread.CurrentThread.ManagedThreadId] = "";
            }
            return bRollback;
        }
        /// <summary>
        /// Hủy bỏ transaction đã tồn tại
        /// </summary>
        /// <param name="sTransName"></param>
        /// <returns>rollback thành công</returns>
        public static bool Rollback_Trans(string sTransName)
        {
            // The lock covers the whole try, so no other thread can read or change the maps
            // halfway through a rollback.
            lock (m_lockTransaction)
            try
            {
                // An unknown name throws KeyNotFoundException here. The catch turns that into
                // false.
                int iTransID = m_lstTransID[sTransName];
                // The route follows IsRemote, the same test Begin_Trans used, so a transaction is
                // ended on the side where it was created as long as LoginConnect has not changed.
                if (IsRemote)
                {
                    m_DataRemoteHelper.Rollback_Trans(iTransID);
                }
                else
                {
                    DbTransaction trans = Transaction_GetById(iTransID);
                    // The connection is captured before Rollback because a SqlTransaction's
                    // Connection property returns null once it is rolled back or committed.
                    // Reading it afterwards would leave the connection open.
                    DbConnection conn = trans.Connection;
                    trans.Rollback();
                    if (conn != null)
                        conn.Close();
                    trans.Dispose();
                    // Removing the id lets Begin_Trans hand that number out again later.
                    m_lstTransaction.Remove(iTransID);
                }
                
                // The name is unregistered only after the rollback succeeded. Any exception on the
                // way skips this line and returns false.
                m_lstTransID.Remove(sTransName);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lưu dữ liệu đã có vào CSDL
        /// </summary>
        /// <returns></returns>
        public static bool Commit_Trans()
        {
            // Despite its name, bRollback holds the commit result, which stays false when this
            // thread has no live transaction.
            bool bRollback = false;
            string sTransName = "";
            if (Check_Trans(ref sTransName))//đã có transaction
            {
                bRollback = Commit_Trans(sTransName);
                // Cleared to "" whatever the commit result, matching the parameterless
                // Rollback_Trans.
                lock (m_lockTransaction)
                m_dicThreadTrans[System.Threading.Thread.CurrentThread.ManagedThreadId] = "";
            }
            return bRollback;
        }

        /// <summary>
        /// Lưu dữ liệu đã có vào CSDL
        /// </summary>
        /// <param name="sTransName"></param>
        /// <returns>commit thành công</returns>
        public static bool Commit_Trans(string sTransName)
        {
            
            // Same sequence as Rollback_Trans(name): look up the id, commit remotely or locally,
            // close the captured connection, then unregister. Any exception gives false and skips
            // the unregistering.
            lock (m_lockTransaction)
            try
            {
                int iTransID = m_lstTransID[sTransName];
                if (IsRemote)
                {
                    m_DataRemoteHelper.Commit_Trans(iTransID);
                }
                else
                {
                    DbTransaction trans = Transaction_GetById(iTransID);
                    // Captured before Commit because the transaction's Connection becomes null
                    // after it is committed.
                    DbConnection conn = trans.Connection;
                    trans.Commit();
                    if (conn != null)
                        conn.Close();
                    trans.Dispose();
                    m_lstTransaction.Remove(iTransID);
                }
                
                m_lstTransID.Remove(sTransName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #region ExecuteNonQuery
        #region ExecuteNonQuery
        /// <summary>
        /// Thực thi lệnh không query
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string connectString, CommandType commandType, string commandText)
        {
            // Remote prefixes go to the helper IsRemoteEx just bound to this string. A SQL string
            // goes to SqlHelper. Anything else returns -1.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteNonQuery(connectString, commandType, commandText);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteNonQuery(connectString, commandType, commandText);
            return -1;
        }
        /// <summary>
        /// Thực thi lệnh không query
        /// </summary>
        /// <param name="connectString">chuỗi connect</param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
        {
             
            // Same routing with provider parameters passed straight through. The -1 result means
            // neither route matched.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteNonQuery(connectString, commandType, commandText, commandParameters);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteNonQuery(connectString, commandType, commandText, commandParameters);
            return -1;
        }
        /// <summary>
        /// Thực thi lệnh không query, thuộc tính commandtype =  storeprocedure
        /// </summary>
        /// <param name="connectString"></param> 
        /// <param name="spName"></param>
        /// <param name="parameterValues"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string connectString, string spName, params object[] parameterValues)
        {
            // Stored-procedure form: parameterValues are handed to SqlHelper or the helper in the
            // order given.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteNonQuery(connectString, spName, parameterValues);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteNonQuery(connectString, spName, parameterValues);
            return -1;
        }
        /// <summary>
        /// Thực thi một thủ tục với nhiều bộ tham số khác nhau
        /// </summary>
        /// <param name="connectString"></param> 
        /// <param name="spName">Tên thủ tục</param>
        /// <param name="parameterArray">2 array object</param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string connectString,  string spName, object[][] parameterArray)
        {
            // Remote strings send the whole array of parameter sets in one helper call.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteNonQuery(connectString, spName, parameterArray);
            // iCount counts parameter sets, not affected rows. Example: three sets give 3, even
            // when the string is not SQL and nothing ran. A null parameterArray makes the foreach
            // throw NullReferenceException.
            int iCount = 0;
            foreach (object[] strs in parameterArray)
            {
                if (Globals.ConnectString_IsSql(connectString))
                    SqlHelper.ExecuteNonQuery(connectString, spName, strs);
                iCount++;
            }
            return iCount;
        }
        #endregion
        #region ExecuteNonQuery, use trans
        /// <summary>
        /// Thực thi lệnh không query
        /// </summary>
        /// <param name="iTransID">id transaction</param> 
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(int iTransID, CommandType commandType, string commandText)
        {
            // Transactional form: IsRemote decides the route by LoginConnect. On the local path,
            // the command runs on the stored SqlTransaction and its connection.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteNonQuery(iTransID, commandType, commandText);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteNonQuery(Transaction_GetSql(iTransID), commandType, commandText);
            return -1;
        }
        /// <summary>
        /// Thực thi lệnh không query
        /// </summary>
        /// <param name="iTransID">id transaction</param> 
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // An unknown iTransID throws KeyNotFoundException from Transaction_IsSql. A null
            // stored transaction returns -1.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteNonQuery(iTransID, commandType, commandText, commandParameters);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteNonQuery(Transaction_GetSql(iTransID), commandType, commandText, commandParameters);
            return -1;
        }
        /// <summary>
        /// Thực thi lệnh không query, thuộc tính commandtype =  storeprocedure
        /// </summary>
        /// <param name="iTransID">id transaction</param> 
        /// <param name="spName"></param>
        /// <param name="parameterValues"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(int iTransID, string spName, params object[] parameterValues)
        {
            // The procedure runs inside the transaction, so its effects stay uncommitted until
            // Commit_Trans.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteNonQuery(iTransID, spName, parameterValues);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteNonQuery(Transaction_GetSql(iTransID), spName, parameterValues);
            return -1;
        }
        /// <summary>
        /// Thực thi một thủ tục với nhiều bộ tham số khác nhau
        /// </summary>
        /// <param name="iTransID">id transaction</param> 
        /// <param name="spName">Tên thủ tục</param>
        /// <param name="parameterArray">2 array object</param>
        /// <returns></returns>
        public static int ExecuteNonQuery(int iTransID, string spName, object[][] parameterArray)
        {
            // One remote call carries every parameter set for the transaction id.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteNonQuery(iTransID, spName, parameterArray);
            // As in the connection-string form, the result is the number of parameter sets looped
            // over. Every set shares the same transaction, so a Rollback_Trans undoes all of them.
            int iCount = 0;
            foreach (object[] strs in parameterArray)
            {
                if (Transaction_IsSql(iTransID))
                    SqlHelper.ExecuteNonQuery(Transaction_GetSql(iTransID), spName, strs);
                iCount++;
            }
            return iCount;
        }
        #endregion
        #endregion
        #region ExecuteDataset
        #region ExecuteDataset
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        ///<param name="commandText"></param>
        public static DataSet ExecuteDataset(string connectString, CommandType commandType, string commandText)
        {
            // Returns null when the string is neither remote nor SQL.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteDataset(connectString, commandType, commandText);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteDataset(connectString, commandType, commandText);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static DataSet ExecuteDataset(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Same routing as the first ExecuteDataset, with commandParameters passed through
            // unchanged.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteDataset(connectString, commandType, commandText, commandParameters);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteDataset(connectString, commandType, commandText, commandParameters);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static DataSet ExecuteDataset(string connectString, string spName, params object[] parameterValues)
        {
            // Stored-procedure form; parameter values are positional.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteDataset(connectString, spName, parameterValues);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteDataset(connectString, spName, parameterValues);
            return null;
        }
        #endregion
        #region ExecuteDataset, use trans
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        public static DataSet ExecuteDataset(int iTransID, CommandType commandType, string commandText)
        {
            // The route is set by IsRemote; the local SQL path fills the DataSet on the
            // transaction's connection.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteDataset(iTransID, commandType, commandText);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteDataset(Transaction_GetSql(iTransID), commandType, commandText);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static DataSet ExecuteDataset(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Returns null when the stored transaction is not a SqlTransaction, including the null
            // stored for a non-SQL WorkingConnect.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteDataset(iTransID, commandType, commandText, commandParameters);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteDataset(Transaction_GetSql(iTransID), commandType, commandText, commandParameters);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static DataSet ExecuteDataset(int iTransID, string spName, params object[] parameterValues)
        {
            // Stored-procedure form inside a transaction; an unknown id throws
            // KeyNotFoundException from Transaction_IsSql.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteDataset(iTransID, spName, parameterValues);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteDataset(Transaction_GetSql(iTransID), spName, parameterValues);
            return null;
        }
        #endregion
        #endregion

        #region ExecuteTable
        #region ExecuteTable
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        ///<param name="commandText"></param>
        public static DataTable ExecuteTable(string connectString, CommandType commandType, string commandText)
        {
            // Remote strings call the helper's ExecuteTable. SQL strings open a reader and copy it
            // into a DataTable through Reader2Table, which closes the reader before returning.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteTable(connectString, commandType, commandText);
            else if (Globals.ConnectString_IsSql(connectString))
                return Reader2Table(SqlHelper.ExecuteReader(connectString, commandType, commandText));
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static DataTable ExecuteTable(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Same as the first ExecuteTable, with commandParameters passed to ExecuteReader.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteTable(connectString, commandType, commandText, commandParameters);
            else if (Globals.ConnectString_IsSql(connectString))
                return Reader2Table(SqlHelper.ExecuteReader(connectString, commandType, commandText, commandParameters));
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static DataTable ExecuteTable(string connectString, string spName, params object[] parameterValues)
        {
            // Stored-procedure form. The whole result set is loaded before the method returns.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteTable(connectString, spName, parameterValues);
            else if (Globals.ConnectString_IsSql(connectString))
                return Reader2Table(SqlHelper.ExecuteReader(connectString, spName, parameterValues));
            return null;
        }
        #endregion
        #region ExecuteTable, use trans
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        public static DataTable ExecuteTable(int iTransID, CommandType commandType, string commandText)
        {
            // Inside a transaction, the reader runs on the transaction's connection. Reader2Table
            // closes the reader before the next command is sent on that connection.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteTable(iTransID, commandType, commandText);
            else if (Transaction_IsSql(iTransID))
                return Reader2Table(SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), commandType, commandText));
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static DataTable ExecuteTable(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Returns null when the transaction entry is not SQL.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteTable(iTransID, commandType, commandText, commandParameters);
            else if (Transaction_IsSql(iTransID))
                return Reader2Table(SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), commandType, commandText, commandParameters));
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static DataTable ExecuteTable(int iTransID, string spName, params object[] parameterValues)
        {
            // Stored-procedure form of the transactional table query.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteTable(iTransID, spName, parameterValues);
            else if (Transaction_IsSql(iTransID))
                return Reader2Table(SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), spName, parameterValues));
            return null;
        }
        #endregion
        #endregion

        #region Executeow
        #region Executeow
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        ///<param name="commandText"></param>
        public static DataRowEx ExecuteRow(string connectString, CommandType commandType, string commandText)
        {
            // Remote strings use the helper's ExecuteRowEx. For SQL, the open reader is handed to
            // the DataRowEx constructor. A string that is neither returns null.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteRowEx(connectString, commandType, commandText);
            else if (Globals.ConnectString_IsSql(connectString))
                return new DataRowEx(SqlHelper.ExecuteReader(connectString, commandType, commandText));
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static DataRowEx ExecuteRow(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Same routing with commandParameters passed through to ExecuteReader or ExecuteRowEx.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteRowEx(connectString, commandType, commandText, commandParameters);
            else if (Globals.ConnectString_IsSql(connectString))
                return new DataRowEx(SqlHelper.ExecuteReader(connectString, commandType, commandText, commandParameters));
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static DataRowEx ExecuteRow(string connectString, string spName, params object[] parameterValues)
        {
            // Stored-procedure form returning a DataRowEx.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteRowEx(connectString, spName, parameterValues);
            else if (Globals.ConnectString_IsSql(connectString))
                return new DataRowEx(SqlHelper.ExecuteReader(connectString, spName, parameterValues));
            return null;
        }
        #endregion
        #region Executeow, use trans
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        public static DataRowEx ExecuteRow(int iTransID, CommandType commandType, string commandText)
        {
            // The route is set by IsRemote. On the local path, the reader passed to DataRowEx runs
            // on the transaction's SqlTransaction.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteRowEx(iTransID, commandType, commandText);
            else if (Transaction_IsSql(iTransID))
                return new DataRowEx(SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), commandType, commandText));
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static DataRowEx ExecuteRow(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Returns null when the transaction entry is not SQL.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteRowEx(iTransID, commandType, commandText, commandParameters);
            else if (Transaction_IsSql(iTransID))
                return new DataRowEx(SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), commandType, commandText, commandParameters));
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static DataRowEx ExecuteRow(int iTransID, string spName, params object[] parameterValues)
        {
            // Stored-procedure form inside a transaction.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteRowEx(iTransID, spName, parameterValues);
            else if (Transaction_IsSql(iTransID))
                return new DataRowEx(SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), spName, parameterValues));
            return null;
        } 
        #endregion
        #endregion

        #region ExecuteReader này sẽ ko làm việc remoting được 
        #region ExecuteReader
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        ///<param name="commandText"></param>
        public static IDataReader ExecuteReader(string connectString, CommandType commandType, string commandText)
        {
            // Any remote prefix throws immediately with CS_REMOTE_READER_NOT_SUPPORT. For SQL, the
            // caller receives an open reader and has to close it.
            if (IsRemoteEx(connectString))
                throw new Exception(CS_REMOTE_READER_NOT_SUPPORT);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteReader(connectString, commandType, commandText);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static IDataReader ExecuteReader(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Same check as the other overloads. A string that is neither remote nor SQL gives
            // null.
            if (IsRemoteEx(connectString))
                throw new Exception(CS_REMOTE_READER_NOT_SUPPORT);
            if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteReader(connectString, commandType, commandText, commandParameters); 
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static IDataReader ExecuteReader(string connectString, string spName, params object[] parameterValues)
        {
            // Stored-procedure form; the returned reader stays open until the caller closes it.
            if (IsRemoteEx(connectString))
                throw new Exception(CS_REMOTE_READER_NOT_SUPPORT);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteReader(connectString, spName, parameterValues);
            return null;
        }
        #endregion
        #region ExecuteReader, use trans
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        public static IDataReader ExecuteReader(int iTransID, CommandType commandType, string commandText)
        {
            // Throws whenever LoginConnect is remote, whatever transaction id is passed.
            if (IsRemote)
                throw new Exception(CS_REMOTE_READER_NOT_SUPPORT);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), commandType, commandText);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static IDataReader ExecuteReader(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // The returned reader uses the transaction's connection, so it should be closed before
            // another command runs on that transaction.
            if (IsRemote)
                throw new Exception(CS_REMOTE_READER_NOT_SUPPORT);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), commandType, commandText, commandParameters);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static IDataReader ExecuteReader(int iTransID, string spName, params object[] parameterValues)
        {
            // Stored-procedure form. An unknown id throws KeyNotFoundException from
            // Transaction_IsSql.
            if (IsRemote)
                throw new Exception(CS_REMOTE_READER_NOT_SUPPORT);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteReader(Transaction_GetSql(iTransID), spName, parameterValues);
            return null;
        }
        #endregion
        #endregion

        #region ExecuteScalar
        #region ExecuteScalar
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        ///<param name="commandText"></param>
        public static object ExecuteScalar(string connectString, CommandType commandType, string commandText)
        {
            // Returns the scalar from the helper or SqlHelper, or null when the string matches
            // neither route.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteScalar(connectString, commandType, commandText);
            if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteScalar(connectString, commandType, commandText);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static object ExecuteScalar(string connectString, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Same routing with commandParameters passed through.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteScalar(connectString, commandType, commandText, commandParameters);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteScalar(connectString, commandType, commandText, commandParameters);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="connectString"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static object ExecuteScalar(string connectString, string spName, params object[] parameterValues)
        {
            // Stored-procedure form; parameter values are positional.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteScalar(connectString, spName, parameterValues);
            else if (Globals.ConnectString_IsSql(connectString))
                return SqlHelper.ExecuteScalar(connectString, spName, parameterValues);
            return null;
        }
        /// <summary>
        /// Thực thi một thủ tục với nhiều bộ tham số khác nhau
        /// </summary>
        /// <param name="connectString"></param>  
        /// <param name="spName">Tên thủ tục</param>
        /// <param name="parameterArray">2 array object</param>
        /// <returns></returns>
        public static object ExecuteScalar(string connectString, string spName, object[][] parameterArray)
        {
            // Remote strings pass all parameter sets in one helper call and return whatever it
            // returns.
            if (IsRemoteEx(connectString))
                return m_DataRemoteHelper.ExecuteScalar(connectString, spName, parameterArray);
            // One result slot per parameter set, boxed as object, so callers cast the result to
            // object[]. Example: two sets give an object[2] holding each procedure's scalar. A
            // string that is not SQL leaves every slot null, and an empty array returns an empty
            // object[].
            object[] arScalar = new object[parameterArray.Length];
            for (int i = 0; i <= parameterArray.Length - 1; i++)
            {
                if (Globals.ConnectString_IsSql(connectString))
                    arScalar[i] = SqlHelper.ExecuteScalar(connectString, spName, parameterArray[i]);
            }
            return arScalar;
        }
        #endregion
        #region ExecuteScalar, use trans
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        public static object ExecuteScalar(int iTransID, CommandType commandType, string commandText)
        {
            // The route is set by IsRemote. On the local path, the scalar is read on the
            // transaction's connection.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteScalar(iTransID, commandType, commandText);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteScalar(Transaction_GetSql(iTransID), commandType, commandText);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param> 
        /// <param name="commandParameters"></param>
        public static object ExecuteScalar(int iTransID, CommandType commandType, string commandText, params object[] commandParameters)
        {
            // Returns null when the transaction entry is not SQL.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteScalar(iTransID, commandType, commandText, commandParameters);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteScalar(Transaction_GetSql(iTransID), commandType, commandText, commandParameters);
            return null;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="spName">tên thủ tục</param>
        /// <param name="parameterValues"></param> 
        public static object ExecuteScalar(int iTransID, string spName, params object[] parameterValues)
        {
            // Stored-procedure form inside a transaction.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteScalar(iTransID, spName, parameterValues);
            else if (Transaction_IsSql(iTransID))
                return SqlHelper.ExecuteScalar(Transaction_GetSql(iTransID), spName, parameterValues);
            return null;
        }
        /// <summary>
        /// Thực thi một thủ tục với nhiều bộ tham số khác nhau
        /// </summary>
        /// <param name="iTransID"></param>
        /// <param name="spName">Tên thủ tục</param>
        /// <param name="parameterArray">2 array object</param>
        /// <returns></returns>
        public static object ExecuteScalar(int iTransID, string spName, object[][] parameterArray)
        {
            // One remote call for all parameter sets under the transaction id.
            if (IsRemote)
                return m_DataRemoteHelper.ExecuteScalar(iTransID, spName, parameterArray);
            // As in the connection-string form, one slot per set, and slots stay null when the
            // transaction is not SQL. Every call shares the transaction, so nothing is committed
            // until Commit_Trans.
            object[] arScalar = new object[parameterArray.Length];
            for (int i = 0; i <= parameterArray.Length - 1; i++)
            {
                if (Transaction_IsSql(iTransID))
                    arScalar[i] = SqlHelper.ExecuteScalar(Transaction_GetSql(iTransID), spName, parameterArray[i]);
            }
            return arScalar;
        }
        #endregion
        #endregion
    }
}
