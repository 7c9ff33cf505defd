/*
 * Caches currency names by number in a lazily created process-wide instance exposed by Self. Init
 * fills the cache once, only while it is empty, by running DovizBll on a cloned task and adding
 * entry 0 as "TL". GetName reads the cache and returns an empty string for null or unknown
 * numbers.
 */
using System;
using System.Collections.Concurrent;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Dorlevel
{
    public class CurrencyManager
    {

        private readonly ConcurrentDictionary<int, string> currencyList;


        static Object lockMe = new object();

        private static CurrencyManager? self;

        public static CurrencyManager Self
        {
            get
            {
                if (self == null)
                {
                    lock (lockMe)
                    {

                        // Double check locking 
                        if (self == null)
                        {
                            self = new CurrencyManager();
                        }
                    }
                }
                return self;
            }
        }

        /// <summary>
        /// The constructor is public, so instances other than Self can exist, each with its own
        /// cache.
        /// </summary>
        public CurrencyManager()
        {

            currencyList = new ConcurrentDictionary<int, string>();

        }

        public string GetName(int? currencyId)
        {
            string result = "";
            if (currencyId.isAssigned() && currencyList.ContainsKey(currencyId!.Value))
            {
                currencyList.TryGetValue(currencyId!.Value, out result!);
            }
            return result;
        }

        public void Init(TaskParams task)
        {
            if (currencyList.isAssigned() && currencyList.Count == 0)
            {
                // The task is cloned so replacing "query" does not change the caller's task.
                var tmpTask = task.Clone();

                var qm = task.Get("query");
                QueryManager? qmNew = null;

                // qmNew is still null here, so the test only checks that a query manager was
                // passed.
                if (qm != null && qm != qmNew)
                {
                    qmNew = ((QueryManager)qm).Copy();
                    qmNew.Reset();
                    qmNew.qpm.Offset = 0;
                    // Only the first 100 currencies are loaded.
                    qmNew.qpm.Limit = 100;
                }

                tmpTask.Add("query", qmNew ?? new QueryManager { qpm = new RequestParamManager { Limit = 100 } });

                var le = new DovizBll(tmpTask).GetInternal();

                if (le.isAssigned() && le.Data.isAssigned())
                {
                    le.Data!.ForEach(x =>
                    {
                        if (x.Sira.isAssigned())
                            currencyList.AddOrUpdate(x.Sira!.Value, x.ISIM!, (key, value) => x.ISIM!);
                    });

                    // Entry 0 is added only when the currency read returned data.
                    currencyList.AddOrUpdate(0, "TL", (key, value) => "TL");
                }
            }
        }
    }
}
