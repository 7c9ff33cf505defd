/*
 * Batches calls into one database transaction that is kept in memory between requests. A caller
 * gets an id from Open, queues TransactionItem entries with AddTransaction, then calls Commit.
 * Commit runs the queued items through OneThreadOperation on a new STA thread, which logs in a
 * separate session, opens a transaction, invokes each item by reflection and commits only if every
 * item succeeds. Item results flow back through AddResult and AddResultException into a result
 * list for that id, which Commit returns. Both static caches are keyed by the id and checked
 * against the caller's access token, and a timer every 30 minutes drops entries whose head reports
 * a timeout.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Core.BLL
{
    /// <summary>
    /// Runs one queued transaction on the thread that Commit starts; Committed becomes true only
    /// when every item succeeded and the database commit returned.
    /// </summary>
    public class OneThreadOperation
    {
        public TransactionItemList List { get; set; }
        public bool Committed { get; private set; }
        public OneThreadOperation() { List = new TransactionItemList(); }
        public void Run()
        {
            // Credentials come from the "auth" entry of the first item, so the list needs at least
            // one item that carries an OAuthItem; an empty list throws here, outside the try block
            // below.
            var temp = List.Items[0].Param.Get("auth") as Models.OAuth.OAuthItem;

            // The login copies the caller's credentials but appends the transaction id to the
            // session id, so the transaction gets its own session beside the caller's.
            var login = new Models.OAuth.JLogin
            {
                BranchCode = temp.BranchCode,
                DbName = temp.DbName,
                DbPassword = temp.DbPassword,
                DbType = temp.DbType,
                DbUser = temp.DbUser,
                HashCode = temp.HashCode,
                IsTrusted = temp.IsTrusted,
                DorlevelPassword = temp.DorlevelPassword,
                DorlevelUser = temp.DorlevelUser,
                SessionId = temp.SessionId + "_tnrs_" + List.Head.GUID,
                TrustedKey = temp.IsTrusted ? LogoCrypt.GenerateKey("B2B") : ""
            };

            // Declared outside the try block so that the catch and finally blocks can reach it.
            Models.OAuth.OAuthItem oAuth = null;

            try
            {
                oAuth = new Models.OAuth.OAuthItem(login);
                // Login must come before OpenTransaction; every item then runs inside this one
                // transaction.
                oAuth.LogIn(true);
                oAuth.OpenTransaction();
                foreach (var item in List.Items)
                {
                    // Each item receives the transactional session under "auth" before its class
                    // is constructed, because executeDll passes Param to the constructor.
                    item.Param.Add("auth", oAuth);
                    object obj = executeDll(item);
                    var result = obj as ITResult;
                    // The invoked method must return an ITResult. A failure replaces the collected
                    // results with this one object and throws, which stops the loop and sends
                    // control to the rollback in the catch block.
                    if (result.IsSuccessful)
                    {
                        TransactionManager.Self.AddResult(List.Head.GUID, obj);
                    }
                    else
                    {
                        TransactionManager.Self.AddResultException(List.Head.GUID, obj);
                        throw new Exception(result.ErrorDesc);
                    }
                }
                // Reached only when no item failed; Committed stays false on any exception.
                oAuth.Commit();
                Committed = true;
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "OneThreadOperation.Run");
                // Any exception from login through commit ends here, is logged, and the
                // transaction is rolled back. Run does not rethrow, so Commit learns the outcome
                // only from Committed.
                CommonExtention.SafeCall(() => oAuth.RollBack());
            }
            finally
            {
                // Runs on both the success and failure paths to release the extra session.
                CommonExtention.SafeCall(() => oAuth.DisposeSoft());
            }
        }


        /// <summary>
        /// Resolves item.ClassName with Type.GetType and creates an instance through a constructor
        /// that takes the Param object. It then invokes the public parameterless method named
        /// FunctionName, and that return value is the item's result. A class name that cannot be
        /// resolved, or a missing method, throws, and Run treats that as a failed item.
        /// </summary>
        private object executeDll(TransactionItem item)
        {
            Type type = Type.GetType(item.ClassName);
            var instance = Activator.CreateInstance(type, item.Param);
            var resultInvoke = type.GetMethod(item.FunctionName).Invoke(instance, null);
            return resultInvoke;
        }
    }

    /// <summary>
    /// Example HowTo use
    /// 1-) var token = TransactionManager.Self.Open("123");
    /// 2-) var item = new TransactionItem();
    /// 3-) item.Param.Add("data",addData);
    /// 4-) item.Param.Add("auth", oAuth);
    /// 5-) TransactionManager.Self.AddTransaction("123", token, item);
    /// 6-) var result = TransactionManager.Self.Commit("123", token);
    ///     result.isSuccessful true ,
    ///     result.Data "raw data"
    /// </summary>
    public class TransactionManager : System.Timers.Timer
    {
        //USAGE => var token = TransactionManager.Self.Open("123"); 
        private static TransactionManager tm;
        /// <summary>
        /// Timer interval in milliseconds for the expiry sweep in TransactionManager_Elapsed.
        /// </summary>
        private const int TIMER_RECALL = 1800000;//30*60*1000 [30 Mins]

        /// <summary>
        /// Queued items for each transaction id; each list's head holds the owning access token.
        /// </summary>
        private static ConcurrentDictionary<string, TransactionItemList>
            _cacheTrans;

        /// <summary>
        /// Results for each transaction id, filled by OneThreadOperation and handed back by Commit.
        /// </summary>
        private static ConcurrentDictionary<string, TResult<List<object>>>
            _cacheResultTrans;

        /// <summary>
        /// Lazily creates the one shared instance with a double-checked lock on lockMe and starts
        /// its timer, so the sweep begins only after first access.
        /// </summary>
        public static TransactionManager Self
        {
            get
            {
                if (tm.isNotAssigned())
                {
                    lock (lockMe)
                    {
                        if (tm.isNotAssigned())
                        {
                            tm = new TransactionManager();
                            tm.Start();
                        }
                    }
                }

                return tm;
            }
        }

        /// <summary>
        /// The caches are static but created here, so constructing another instance replaces them
        /// for every caller.
        /// </summary>
        public TransactionManager()
        {
            _cacheTrans = new ConcurrentDictionary<string, TransactionItemList>();
            _cacheResultTrans = new ConcurrentDictionary<string, TResult<List<object>>>();

            this.Interval = TIMER_RECALL;
            this.Elapsed += TransactionManager_Elapsed;
        }

        /// <summary>
        /// Keys of a ConcurrentDictionary is a snapshot, so entries can be removed while looping,
        /// and the ContainsKey recheck skips ids that Commit or RollBack removed meanwhile. An
        /// expired id loses both its item list, which is disposed, and its result list.
        /// </summary>
        private void TransactionManager_Elapsed(object sender, ElapsedEventArgs e)
        {
            foreach (var item in _cacheTrans.Keys)
            {
                if (_cacheTrans.ContainsKey(item))
                {
                    if (_cacheTrans[item].Head.TransTimeOutDone())
                    {
                        TransactionItemList resultDummy1 = null;
                        _cacheTrans.TryRemove(item, out resultDummy1);
                        if (resultDummy1.isAssigned())
                        {
                            resultDummy1.Dispose();
                        }
                        if (_cacheResultTrans.ContainsKey(item))
                        {
                            TResult<List<object>> resultDummy2 = null;
                            _cacheResultTrans.TryRemove(item, out resultDummy2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the entries for a new transaction under a key from UniqueKey.RNGDigitMask(6) and
        /// returns that key as the transaction id. If the key is already present, no entries are
        /// created and that key is returned.
        /// </summary>
        public string Open(string accessToken)
        {
            var temp = UniqueKey.RNGDigitMask(6);
            if (!_cacheTrans.ContainsKey(temp))
            {
                _cacheTrans.TryAdd(temp,
                    new TransactionItemList
                    {
                        Head = new TimeGuIdInfo(temp, accessToken),
                        Items = new List<TransactionItem>()
                    }
                );
                // A result entry with an empty Data list is created along with the item list, so
                // AddResult can append at once.
                _cacheResultTrans.TryAdd(temp,
                    new TResult<List<object>>()
                    {
                        Data = new List<object>()
                    }
                );
            }

            return temp;
        }

        /// <summary>
        /// Removes both cache entries for the id. A token that does not own the id throws and
        /// leaves both entries in place. An unknown id is not an error, and any result entry under
        /// it is still removed.
        /// </summary>
        public void RollBack(string accessToken, string guid)
        {
            if (_cacheTrans.ContainsKey(guid))
            {
                var result = new TransactionItemList();
                if (_cacheTrans.TryGetValue(guid, out result) && result.Head.AccessToken == accessToken)
                {
                    _cacheTrans.TryRemove(guid, out result);
                }
                else
                {
                    throw new Exception("TransID is not valid for your access token. Rollback not run.");
                }

                if (result.isAssigned())
                {
                    result.Dispose();
                }
            }
            if (_cacheResultTrans.ContainsKey(guid))
            {
                TResult<List<object>> resultDummy = null;
                _cacheResultTrans.TryRemove(guid, out resultDummy);
            }
        }

        public TResult<List<object>> Commit(string accessToken, string guid)
        {
            // lockMeCommit serializes all commits across every transaction, so one slow commit
            // delays all the others.
            lock (lockMeCommit)
            {
                // IsValid either returns true or throws, so the throw at the end of this block is
                // never reached through a false result.
                if (IsValid(accessToken, guid))
                {
                    TResult<List<object>> result = null;
                    TransactionItemList cachedData = CachedData(guid, accessToken);
                    OneThreadOperation onOp = new OneThreadOperation();
                    onOp.List = cachedData;
                    try
                    {
                        // A new thread with STA apartment state runs the items, and Join waits up
                        // to Constant.TimeoutForThreadsAsMilliSeconds for it.
                        Thread thr = new Thread(onOp.Run);
                        thr.SetApartmentState(ApartmentState.STA);
                        thr.Start();
                        if (!thr.Join(TimeSpan.FromMilliseconds(Constant.TimeoutForThreadsAsMilliSeconds)))
                        {
                            // On timeout the thread is aborted, and the exception becomes an error
                            // result in the catch block below.
                            thr.Abort();
                            throw new Exception("Timeout : More than 60 secs.");
                        }
                        // Returns the result list gathered during Run, with IsSuccessful taken
                        // from Committed; after a failure the list holds only the failing item's
                        // result.
                        if (_cacheResultTrans.ContainsKey(guid))
                        {
                            result = _cacheResultTrans[guid];
                            result.IsSuccessful = onOp.Committed;
                        }
                        else
                        {
                            result = new TResult<List<object>>() { IsSuccessful = false, ErrorDesc = "no result" };
                        }
                        return result;
                    }
                    catch (Exception ex)
                    {
                        LogMe.Add(ex, "TransactionManager.Commit");
                        // Any exception, including the timeout, becomes an error result built from
                        // the exception.
                        result = new TResult<List<object>>(Helper.ErrorHelper.ErrorCode.Exception, ex);
                    }
                    finally
                    {
                        // Runs after every outcome, including the return inside the try block. A
                        // committed or failed id is therefore removed from both caches and cannot
                        // be committed twice, while the returned result object keeps its data.
                        RollBack(accessToken, guid);
                    }
                    return result;
                }
                throw new Exception("TransID is not valid for your access token. Try to open new transaction. ");
            }
        }

        /// <summary>
        /// Returns the queued list for an id only when the token matches; otherwise throws, with a
        /// separate message for an unknown id.
        /// </summary>
        public TransactionItemList CachedData(string guid, string accessToken)
        {
            if (_cacheTrans.ContainsKey(guid))
            {
                var result = new TransactionItemList();
                if (_cacheTrans.TryGetValue(guid, out result) && result.Head.AccessToken == accessToken)
                {
                    return result;
                }
                throw new Exception("TransID is not valid for your access token. Try to open new transaction. ");
            }
            throw new Exception("TransID is not valid. Try to open new transaction. ");
        }

        /// <summary>
        /// Appends an item to an open transaction; a wrong token or an unknown id throws from
        /// IsValid.
        /// </summary>
        public void AddTransaction(string accessToken, string guid, TransactionItem item)
        {
            if (IsValid(accessToken, guid))
            {
                _cacheTrans[guid].Items.Add(item);
            }
        }

        /// <summary>
        /// Never returns false: a matching id and token give true, and a token mismatch or an
        /// unknown id throws.
        /// </summary>
        public bool IsValid(string accessToken, string guid)
        {
            if (_cacheTrans.ContainsKey(guid))
            {
                var result = new TransactionItemList();
                if (_cacheTrans.TryGetValue(guid, out result) && result.Head.AccessToken == accessToken)
                {
                    return true;
                }
                throw new Exception("TransID is not valid for your access token. Try to open new transaction.");
            }
            throw new Exception("TransID is not valid. Try to open new transaction.");
        }

        /// <summary>
        /// Creates the result entry on demand when the id has none, then appends the object.
        /// </summary>
        public void AddResult(string guid, object o)
        {
            if (!_cacheResultTrans.ContainsKey(guid))
            {
                var dummy = new TResult<List<object>>()
                {
                    Data = new List<object>()
                };
                _cacheResultTrans.TryAdd(guid, dummy);
            }
            _cacheResultTrans[guid].Data.Add(o);
        }

        /// <summary>
        /// Clears any results gathered so far and stores only the given object, so a failed
        /// transaction reports just its failing result.
        /// </summary>
        public void AddResultException(string guid, object o)
        {
            if (_cacheResultTrans.ContainsKey(guid))
            {
                _cacheResultTrans[guid].Data = new List<object>();
            }
            this.AddResult(guid, o);
        }

        //Runs an action with the given timeout
        public void CallWithTimeOut(Action action, int timeout, bool throwExeption = false)
        {
            //create a wait handle
            EventWaitHandle handle = new EventWaitHandle(false, EventResetMode.ManualReset);

            //create a background worker thread that executes the action
            //when the action is done it will signal the wait handle
            AsyncCallback callback = (ar) =>
            {
                //signal that the action is done
                handle.Set();
            };

            // BeginInvoke runs the action asynchronously, and the callback signals the handle when
            // the action finishes. On timeout the action keeps running, because nothing here stops
            // it.
            action.BeginInvoke(callback, null);

            //wait for the wait handle to be signalled
            if (!handle.WaitOne(timeout))
            {
                // When throwExeption is false, a timeout returns silently, so the caller cannot
                // tell completion from timeout.
                if (throwExeption)
                    throw new Exception("Failed to complete in the timeout specified.");
            }
        }

        /// <summary>
        /// Guards creation of the shared instance in Self.
        /// </summary>
        private static object lockMe = new object();
        /// <summary>
        /// Held for the whole of each Commit call.
        /// </summary>
        private static object lockMeCommit = new object();


    }

}
