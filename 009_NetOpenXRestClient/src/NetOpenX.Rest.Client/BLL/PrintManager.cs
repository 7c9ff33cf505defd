/*
 * Sends print requests to the server's "Print" routes and returns each rendered document as a byte
 * array wrapped in TResult. Each print operation is a thin synchronous method that builds a route
 * under BASEURL and posts its parameter object through basePostInternal from BaseManager. Each
 * also has an Async twin that runs the same call on a worker thread. PrintHelper completes the
 * path by writing a returned byte array to a file. PrintManager's only member of its own is the
 * BASEURL constant, and all request work goes through BaseManager.
 */
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using System;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Printing services.
    /// </summary>
    public class PrintManager : BaseManager
    {
        /// <summary>
        /// Route prefix for every print call. Each method appends its own segment, so
        /// ItemSlipsPrinting posts to "Print/ItemSlipsPrinting/".
        /// </summary>
        public const string BASEURL = "Print";

        /// <summary>
        /// The oAuth2 data is only forwarded to BaseManager; PrintManager keeps nothing else from
        /// it.
        /// </summary>
        public PrintManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        /// <summary>
        /// Item commercial document printing.
        /// </summary>
        /// <param name="restRecord">records are supported</param>
        /// <returns></returns>
        public TResult<byte[]> ItemSlipsPrinting(ItemSlipsPrintParam restRecord)
        {
            // This route keeps a trailing slash, and false is passed as the third argument, as in
            // the next four slip and receipt methods. The three barcode methods further down use
            // the two-argument form and have no trailing slash.
            return basePostInternal<ItemSlipsPrintParam, TResult<byte[]>>(restRecord, BASEURL + "/" + "ItemSlipsPrinting" + "/", false);
        }
        public async Task<TResult<byte[]>> ItemSlipsPrintingAsync(ItemSlipsPrintParam restRecord)
        {
            TResult<byte[]> result = new TResult<byte[]>();
            // Task.Run moves the blocking call onto the thread pool. The TResult created above is
            // replaced by the call's return value. If ItemSlipsPrinting throws, the exception is
            // rethrown at this await rather than an empty result being returned.
            await Task.Run(() => { result = ItemSlipsPrinting(restRecord); });
            return result;
        }

        /// <summary>
        /// GL slip printing.
        /// </summary>
        /// <param name="restRecord">records are supported</param>
        /// <returns></returns>
        public TResult<byte[]> GLSlipsPrinting(GLSlipsPrintParam restRecord)
        {
            return basePostInternal<GLSlipsPrintParam, TResult<byte[]>>(restRecord, BASEURL + "/" + "GLSlipsPrinting" + "/", false);
        }
        public async Task<TResult<byte[]>> GLSlipsPrintingAsync(GLSlipsPrintParam restRecord)
        {
            TResult<byte[]> result = new TResult<byte[]>();
            // Same pattern as the other Async twins: GLSlipsPrinting runs on the thread pool, and
            // its result or exception reaches the caller through the await.
            await Task.Run(() => { result = GLSlipsPrinting(restRecord); });
            return result;
        }

        /// <summary>
        /// Check / Promissory note bank document printing.
        /// </summary>
        /// <param name="restRecord">records are supported</param>
        /// <returns></returns>
        public TResult<byte[]> CheckAndPNotesMainPrinting(CheckAndPNotesMainPrintParam restRecord)
        {
            return basePostInternal<CheckAndPNotesMainPrintParam, TResult<byte[]>>(restRecord, BASEURL + "/" + "CheckAndPNotesMainPrinting" + "/", false);
        }
        public async Task<TResult<byte[]>> CheckAndPNotesMainPrintingAsync(CheckAndPNotesMainPrintParam restRecord)
        {
            TResult<byte[]> result = new TResult<byte[]>();
            await Task.Run(() => { result = CheckAndPNotesMainPrinting(restRecord); });
            return result;
        }

        /// <summary>
        /// Bank slip printing.
        /// </summary>
        /// <param name="restRecord">records are supported</param>
        /// <returns></returns>
        public TResult<byte[]> StatementsHeaderPrinting(StatementsHeaderPrintParam restRecord)
        {
            return basePostInternal<StatementsHeaderPrintParam, TResult<byte[]>>(restRecord, BASEURL + "/" + "StatementsHeaderPrinting" + "/", false);
        }
        public async Task<TResult<byte[]>> StatementsHeaderPrintingAsync(StatementsHeaderPrintParam restRecord)
        {
            TResult<byte[]> result = new TResult<byte[]>();
            await Task.Run(() => { result = StatementsHeaderPrinting(restRecord); });
            return result;
        }

        /// <summary>
        /// Safe Deposit receipt printing.
        /// </summary>
        /// <param name="restRecord">records are supported</param>
        /// <returns></returns>
        public TResult<byte[]> SafeDepositsPrinting(SafeDepositPrintParam restRecord)
        {
            return basePostInternal<SafeDepositPrintParam, TResult<byte[]>>(restRecord, BASEURL + "/" + "SafeDepositsPrinting" + "/", false);
        }
        public async Task<TResult<byte[]>> SafeDepositsPrintingAsync(SafeDepositPrintParam restRecord)
        {
            TResult<byte[]> result = new TResult<byte[]>();
            await Task.Run(() => { result = SafeDepositsPrinting(restRecord); });
            return result;
        }

        /// <summary>
        /// Item Barcode Printing (with Commercial Item Slip). 
        /// </summary>
        /// <param name="restParam"></param>
        /// <returns></returns>
        public TResult<byte[]> ItemSlipsItemsBatchBarcodePrinting(ItemSlipsItemsBatchBarcodePrintParam restParam)
        {
            // No trailing slash and no third argument, so the request goes to
            // "Print/ItemSlipsItemsBatchBarcodePrinting".
            return basePostInternal<ItemSlipsItemsBatchBarcodePrintParam, TResult<byte[]>>(restParam, BASEURL + "/ItemSlipsItemsBatchBarcodePrinting");
        }
        public async Task<TResult<byte[]>> ItemSlipsItemsBatchBarcodePrintingAsync(ItemSlipsItemsBatchBarcodePrintParam restParam)
        {
            TResult<byte[]> result = new TResult<byte[]>();
            await Task.Run(() => { result = ItemSlipsItemsBatchBarcodePrinting(restParam); });
            return result;
        }

        /// <summary>
        /// Item Barcode Printing (with Commercial Item Slip). 
        /// </summary>
        /// <param name="restParam"></param>
        /// <returns></returns>
        public TResult<byte[]> ItemSlipsItemBarcodePrinting(ItemSlipsItemBarcodePrintParam restParam)
        {
            // Posts to "Print/ItemSlipsItemBarcodePrinting". This is the single-item counterpart
            // of the batch route above, with its own parameter type.
            return basePostInternal<ItemSlipsItemBarcodePrintParam, TResult<byte[]>>(restParam, BASEURL + "/ItemSlipsItemBarcodePrinting");
        }
        public async Task<TResult<byte[]>> ItemSlipsItemBarcodePrintingAsync(ItemSlipsItemBarcodePrintParam restParam)
        {
            TResult<byte[]> result = new TResult<byte[]>();
            await Task.Run(() => { result = ItemSlipsItemBarcodePrinting(restParam); });
            return result;
        }

        /// <summary>
        /// ItemBarcode printing.
        /// </summary>
        /// <param name="restParam"></param>
        /// <returns></returns>
        public TResult<byte[]> ItemBarcodePrinting(ItemBarcodePrintingParam restParam)
        {
            // Posts to "Print/ItemBarcodePrinting" in the same two-argument form as the other
            // barcode calls.
            return basePostInternal<ItemBarcodePrintingParam, TResult<byte[]>>(restParam, BASEURL + "/ItemBarcodePrinting");
        }
        public async Task<TResult<byte[]>> ItemBarcodePrintingAsync(ItemBarcodePrintingParam restParam)
        {
            TResult<byte[]> result = new TResult<byte[]>();
            await Task.Run(() => { result = ItemBarcodePrinting(restParam); });
            return result;
        }
    }

    /// <summary>
    /// Extension helper, so a printed byte array can be saved by calling data.SaveAsFile(path) on
    /// the Data of a returned TResult.
    /// </summary>
    public static class PrintHelper
    {
        /// <summary>
        /// save file on the fly
        /// </summary>
        /// <param name="data">byte[]</param>
        /// <param name="filePath">filePath</param>
        /// <returns>true if save, else false</returns>
        public static bool SaveAsFile(this byte[] data, string filePath)
        {
            // The isAssigned check from the Helper namespace decides whether anything is written.
            // When it fails, no file is created or touched and the method returns false.
            if (data.isAssigned())
            {
                // File.Create creates the file or truncates an existing one at filePath. An
                // invalid path or missing access throws an exception instead of returning false.
                using (var fs = System.IO.File.Create(filePath))
                {
                    // Writes the whole array in one call, from offset 0 for data.Length bytes.
                    fs.Write(data, 0, data.Length);
                    // Returning inside the using block still disposes the stream first, so the
                    // bytes are flushed and the file is closed before the caller sees true.
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
