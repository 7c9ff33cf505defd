/*
 * Holds the service settings as a lazily created singleton, starting from built-in logging
 * defaults. Load can overwrite them from a text file and Save can write them back. Reads and
 * replacements of the settings object are serialized with lockPrms.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Helper;
using System;
using System.IO;
using NetOpenX.Rest.Utils;
using System.Text;

namespace NetOpenX.Rest.Core.BLL
{
	public class ServiceParamManager
    {
        private static ServiceParamManager spm;
        private ServiceParams prms;
        private static object lockMe = new object();
        private static object lockPrms = new object();

        public TaskParams CustomCache;

		public static ServiceParamManager Self
		{
			get
			{
                if (spm == null)
                {
                    lock (lockMe)
                    {
                        if (spm == null)
                        {
                            spm = new ServiceParamManager();
                        }
                    }
                }
                return spm;
			}
		}

        /// <summary>
        /// Defaults in effect until Load or Update runs: error, info and trace logging on, in/out
        /// data logging off, and no new kernel for an existing login.
        /// </summary>
        public ServiceParamManager()
        {
            prms = new ServiceParams { LogErrors = true,
                LogInfo = true,
                LogTrace = true,
                LogIn_OutData = false,
                ExistingLoginCreateNewKernel = false
            };
            CustomCache = new TaskParams();
        }

        public ServiceParams Param
        {
            get { lock (lockPrms) { return prms; } }
             
        }

        public void Update(ServiceParams _param)
        {
            lock (lockPrms)
            {
                prms = _param;
            }
        }
        /// <summary>
        /// Deserializes into the current settings under the lock rather than building a new object.
        /// Returns false when the file is missing or parsing throws, and logs the error. An
        /// existing but empty file leaves the settings unchanged and still returns true.
        /// </summary>
        public bool Load(string filePath)
        {
            if (File.Exists(filePath))
            {
                string metin = File.ReadAllText(filePath, Encoding.UTF8);
                try
                {
                    if (metin.isAssigned())
                    {
                        lock (lockPrms)
                        {
                            prms.DeSerialize(metin);
                        }
                    }

                }
                catch (Exception e)
                {
                    LogMe.Add(e, "");
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes the serialized settings over the file; any failure is logged and reported as
        /// false.
        /// </summary>
        public bool Save(string filePath)
        {
            try
            {
                File.WriteAllText(filePath, prms.Serialize());
                return true;
            }
            catch (Exception e)
            {
                LogMe.Add(e, "");
                return false;
            }
        }

	}
}
