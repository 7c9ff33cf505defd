/*
 * Carries named task arguments in a Hashtable keyed by the KEY_ constants or any other string. Get
 * returns null for an unknown key, so a missing key and a stored null look the same to callers.
 */
using System.Collections;

namespace NetOpenX.Rest.Core.Models
{


    public class QuerySqlParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class TaskParams
    {
        public const string KEY_AUTH = "auth";
        public const string KEY_ID = "id";
        public const string KEY_DTO = "dto";
        public const string KEY_QUERY = "query";
        public const string KEY_CorrId = "corrId";

        private Hashtable parameterList = new Hashtable();

        public dynamic Get(string key)
        {
            return parameterList.ContainsKey(key) ? parameterList[key] : null;
        }
        public void Add(string key, object value)
        {

            // Only dto and id are guarded against null. A null under any other key is stored.
            if ((key == KEY_DTO && value == null))
            {
                throw new System.InvalidOperationException("Gönderilen değer null olamaz.");
            }
            if ((key == KEY_ID && value == null))
            {
                throw new System.InvalidOperationException("Id null olamaz.");
            }
            // Adding an existing key overwrites its value instead of throwing.
            if (parameterList.ContainsKey(key))
            {

                parameterList[key] = value;
            }
            else
                parameterList.Add(key, value);
        }
        /// <summary>
        /// TaskParams objesini klonlar.
        /// </summary>
        /// <returns></returns>
        public TaskParams Clone()
        {
            TaskParams parameters = new TaskParams();
            if (parameterList is not null)
            {
                foreach (var item in parameterList.Keys)
                {
                    // Keys are re-added as strings through Add, but the values are the same
                    // references. Changing a dto object after cloning affects both instances.
                    parameters.Add(item.ToString(), parameterList[item]);
                }


            }
            return parameters;
        }

    }
}
