/*
 * Renders an XML document with an XSLT stylesheet and reports the result on standard output,
 * mostly as a single Base64 line of UTF-8 bytes. RenderMeOld and RenderWithGeneralXslt patch the
 * stylesheet text with regular expressions, write it to a fresh file from GetTempFileName, then
 * load it through SystemXsltProcessor into an XslCompiledTransform. RenderMeOld passes any failure
 * to RenderWithGeneralXslt, which repeats the steps on the embedded general stylesheet. RenderXslt
 * saves to a given path and prints "1" or "0" instead of content, and the XmlDocument overload of
 * Render returns its result to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

using myxsl.net.common;
using myxsl.net.system;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using EFatura.Utility;
using Dorlevel.EFatura.DataObjects.Utility;
using EFatura.Enums;

namespace EFaturaConsole
{
    /// <summary>
    /// Keeps no fields: each method builds its own processor, readers and temp files. The only
    /// shared state is the temp-file list reached through EDocFileHelper.Instance in
    /// GetTempFileName.
    /// </summary>
    public static  class XmlProvider
    {       
        /// <summary>
        /// Output is one Base64 line on stdout. On any exception the catch logs and calls
        /// RenderWithGeneralXslt, so the caller gets general-stylesheet output rather than an
        /// error.
        /// </summary>
        public static void RenderMeOld(string xmlPath, string xsltPath)
        {

            NetLogger n = new NetLogger();
            try
            {
                n.Log("Console.exe render başladı.", LogType.Info);
                n.Log("XsltPath okunuyor: " + xsltPath,LogType.Info);
                string xslt = File.ReadAllText(xsltPath, Encoding.UTF8);
                n.Log("XsltPath okundu.",LogType.Info);
                // Only the first "<head>" gets the meta tag; the insert index is just past the
                // match, so for "<head>" at index 40 the tag starts at 46.
                Match firstMatch = Regex.Match(xslt, "<head>");
                if (firstMatch.Success)
                {
                    xslt = xslt.Insert(firstMatch.Captures[0].Index + firstMatch.Captures[0].Length, "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");
                }
                // [^<]* is greedy, so the match runs to the last quote before the next '<'.
                // content="text/html; charset=UTF-8"/> becomes content="IE=edge"/>, keeping the
                // closing "/>".
                xslt = Regex.Replace(xslt, @"<meta http-equiv=""Content-Type"" content=""([^<]*)""", @"<meta http-equiv=""X-UA-Compatible"" content=""IE=edge""", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // Wraps the node in string() before substring-before.
                xslt = Regex.Replace(xslt, @"substring-before\(./cbc:InvoicedQuantity,'.'\)", @"substring-before(string(./cbc:InvoicedQuantity),'.')", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // Every $words reference, including ones already inside a call, is wrapped in
                // msxsl:node-set().
                xslt = Regex.Replace(xslt, @"\$words", "msxsl:node-set($words)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // Turns leading and trailing plain spaces in xsl:text into non-breaking spaces. A
                // text node holding one space is handled first; the next two lines then catch
                // spaces at either end of longer text.
                xslt = Regex.Replace(xslt, @"<xsl:text> </xsl:text>", "<xsl:text>&#160;</xsl:text>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                xslt = Regex.Replace(xslt, @"<xsl:text> ", "<xsl:text>&#160;", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                xslt = Regex.Replace(xslt, @" </xsl:text>", "&#160;</xsl:text>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // Collapses "// n1:Invoice" so the next step treats it as already prefixed.
                xslt = Regex.Replace(xslt, @"// n1:Invoice", "//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                var slashMatches = Regex.Matches(xslt, @"//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                var slashArray = slashMatches.Cast<Match>().Select(match => match.Index).ToList();

                // Picks every "n1:Invoice" occurrence, including longer names that start with it,
                // not preceded by "//". An occurrence at index i counts as prefixed when a
                // "//n1:Invoice" match starts at i - 2.
                var matches = Regex.Matches(xslt, @"n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline).Cast<Match>().Where(match => !(slashArray.Contains(match.Index - 2))).Select(match => match.Index).ToList();
                var extra = 0;
                foreach (var matchIndex in matches)
                {
                    // Each earlier insert shifts later text right by 2. Occurrences found at 10
                    // and 30 are prefixed at 10 and then at 32.
                    xslt = xslt.Insert(matchIndex + extra, "//");
                    extra = extra + 2;
                }
                extra = 0;
                // A single-slash "/n1:Invoice" became "///n1:Invoice" above; dropping one
                // character leaves "//n1:Invoice".
                var removedMatches = Regex.Matches(xslt, @"///n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline).Cast<Match>().Select(match => match.Index).ToList();
                foreach (var matchIndex in removedMatches)
                {
                    // Each removal shifts later text left by 1. Matches at 5 and 20 lose a
                    // character at 5 and then at 19.
                    xslt = xslt.Remove(matchIndex - extra, 1);
                    extra++;
                }

                // The patched stylesheet goes to disk so its location can serve as BaseUri for
                // compiling and loading.
                string TempXsltPath = GetTempFileName();
                n.Log("TempxsltPath dizinine yazılıyor: " + TempXsltPath, LogType.Info);
                File.WriteAllText(TempXsltPath,xslt,Encoding.UTF8);
                n.Log("TempxsltPath dizinine yazıldı.",LogType.Info);

                var compileOptions = new XsltCompileOptions { BaseUri = new Uri(TempXsltPath) };
                var proc = new SystemXsltProcessor();

                // With XmlResolver null, the reader fetches no external entities while it parses
                // the DTD.
                XmlReaderSettings xrs = new XmlReaderSettings
                {
                    XmlResolver = null,
                    DtdProcessing = DtdProcessing.Parse
                };

                // The stylesheet is read twice with fresh readers because an XmlReader can be
                // consumed only once: once for proc.Compile, and once to build the node passed to
                // XslCompiledTransform.
                using (var stylesheetReader = new StreamReader(TempXsltPath,Encoding.UTF8))
                using (var styleXslt = XmlReader.Create(stylesheetReader, xrs))
                {
                    proc.Compile(styleXslt, compileOptions);
                }

                IXPathNavigable style;
                using (var stylesheetReader = new StreamReader(TempXsltPath, Encoding.UTF8))
                using (var styleXslt = XmlReader.Create(stylesheetReader,xrs))
                {
                    style = proc.ItemFactory.CreateNodeReadOnly(styleXslt);
                }

                // Enables XSLT debugging only while a debugger is attached.
                var xslTransform = new XslCompiledTransform(Debugger.IsAttached);
                xslTransform.Load(style, proc.Settings, compileOptions.XmlResolver);
                // The input file is read by a StreamReader with default encoding detection, not
                // the explicit UTF-8 used for the stylesheet.
                IXPathNavigable inputDoc = proc.ItemFactory.CreateNodeReadOnly(new StreamReader(xmlPath));
               
                string path = GetTempFileName();
                // FileMode.Create overwrites the empty file that GetTempFileName created.
                using (var fileStreamEncoder = new StreamWriter(new FileStream(path, FileMode.Create), Encoding.UTF8))
                {
                    xslTransform.Transform(inputDoc, new XsltArgumentList(), fileStreamEncoder);
                }
                n.Log("Render edilen dosya okunuyor." + path, LogType.Info);
                string htmlStr = File.ReadAllText(path, Encoding.UTF8);
                n.Log("Render edilen dosya okundu.", LogType.Info);
                // Rewrites only the declared charset text; the bytes sent below are still UTF-8.
                htmlStr = Regex.Replace(htmlStr, @"charset=utf-8", "charset=windows-1254", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // Base64 keeps the whole HTML on one ASCII line, whatever the console encoding.
                Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(htmlStr)));
            }
            catch (Exception ex) 
            {
                // The exception itself is not logged, only that the fallback follows.
                n.Log("Render işleminde hata. General xslt ile deneme yapılacak.",LogType.Error);
                RenderWithGeneralXslt(xmlPath);
            }
        }

        /// <summary>
        /// Same pipeline as RenderMeOld, using the embedded general stylesheet, without the
        /// InvoicedQuantity and "///" steps. It has no catch, so failures here propagate to the
        /// caller, including from inside RenderMeOld's catch.
        /// </summary>
        public static void RenderWithGeneralXslt(string xmlPath)
        {
            NetLogger n = new NetLogger();
            // The $words wrap runs first here, before the head insert.
            string xslt = Regex.Replace(Properties.Resources.general, @"\$words", "msxsl:node-set($words)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match firstMatch = Regex.Match(xslt, "<head>");
            if (firstMatch.Success)
            {
                xslt = xslt.Insert(firstMatch.Captures[0].Index + firstMatch.Captures[0].Length, "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");
            }
            xslt = Regex.Replace(xslt, @"<meta http-equiv=""Content-Type"" content=""([^<]*)""", @"<meta http-equiv=""X-UA-Compatible"" content=""IE=edge""", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            xslt = Regex.Replace(xslt, @"<xsl:text> </xsl:text>", "<xsl:text>&#160;</xsl:text>", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            xslt = Regex.Replace(xslt, @"<xsl:text> ", "<xsl:text>&#160;", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            xslt = Regex.Replace(xslt, @" </xsl:text>", "&#160;</xsl:text>", RegexOptions.IgnoreCase | RegexOptions.Multiline);


            xslt = Regex.Replace(xslt, @"// n1:Invoice", "//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            var slashMatches = Regex.Matches(xslt, @"//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            var slashArray = slashMatches.Cast<Match>().Select(match => match.Index).ToList();

            // Uses the same prefix and offset rule as RenderMeOld; a single preceding slash is not
            // trimmed afterwards in this method.
            var matches = Regex.Matches(xslt, @"n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline).Cast<Match>().Where(match => !(slashArray.Contains(match.Index - 2))).Select(match => match.Index).ToList();
            var extra = 0;
            foreach (var matchIndex in matches)
            {
                xslt = xslt.Insert(matchIndex + extra, "//");
                extra = extra + 2;
            }

            // The temp path comes from GetTempFileName, so the file already exists empty before
            // WriteAllText replaces it.
            string TempXsltPath = GetTempFileName();
            n.Log("TempxsltPath dizinine yazılıyor: " + TempXsltPath, LogType.Info);
            File.WriteAllText(TempXsltPath, xslt, Encoding.UTF8);
            n.Log("TempxsltPath dizinine yazıldı.", LogType.Info);

            var compileOptions = new XsltCompileOptions { BaseUri = new Uri(TempXsltPath) };
            var proc = new SystemXsltProcessor();

            XmlReaderSettings xrs = new XmlReaderSettings
            {
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Parse
            };

            using (var stylesheetReader = new StreamReader(TempXsltPath, Encoding.UTF8))
            using (var styleXslt = XmlReader.Create(stylesheetReader, xrs))
            {
                proc.Compile(styleXslt, compileOptions);
            }

            IXPathNavigable style;
            using (var stylesheetReader = new StreamReader(TempXsltPath, Encoding.UTF8))
            using (var styleXslt = XmlReader.Create(stylesheetReader, xrs))
            {
                style = proc.ItemFactory.CreateNodeReadOnly(styleXslt);
            }

            var xslTransform = new XslCompiledTransform(Debugger.IsAttached);
            xslTransform.Load(style, proc.Settings, compileOptions.XmlResolver);
            IXPathNavigable inputDoc = proc.ItemFactory.CreateNodeReadOnly(new StreamReader(xmlPath));
                   
            string path = GetTempFileName();
            using (var fileStreamEncoder = new StreamWriter(new FileStream(path, FileMode.Create), Encoding.UTF8))
            {
                xslTransform.Transform(inputDoc, new XsltArgumentList(), fileStreamEncoder);
            }
            n.Log("Render edilen dosya okunuyor." + path, LogType.Info);
            string htmlStr = File.ReadAllText(path, Encoding.UTF8);
            n.Log("Render edilen dosya okundu.", LogType.Info);
            htmlStr = Regex.Replace(htmlStr, @"charset=utf-8", "charset=windows-1254", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(htmlStr)));
            // Only this method logs completion, after the Base64 line is written.
            n.Log("Generalxslt render işlemi bitti.", LogType.Info);
        }


        /// <summary>
        /// Transforms into an in-memory XDocument and prints its OuterXml as Base64. If writing
        /// into the XDocument throws InvalidOperationException, it retransforms straight to a temp
        /// file and prints that file's text instead.
        /// </summary>
        public static void Render(string xmlPath,string xsltPath)
        {
            string xsltFilename = xsltPath;
            using (StreamReader xsltReader=new StreamReader(xsltPath))
            {
                var xslt = xsltReader.ReadToEnd() ;
                Match firstMatch = Regex.Match(xslt, "<head>");
                if (firstMatch.Success)
                {
                    xslt = xslt.Insert(firstMatch.Captures[0].Index + firstMatch.Captures[0].Length, "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");
                }
                string replacedXslt= Regex.Replace(xslt, @"<meta http-equiv=""Content-Type"" content=""([^<]*)""", @"<meta http-equiv=""X-UA-Compatible"" content=""IE=edge""", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // Strips childtagid attributes. [^<]* is greedy, so any further quoted attributes
                // up to the last quote before the next '<' go too.
                replacedXslt = Regex.Replace(replacedXslt, @"childtagid=""([^<]*)""", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // Deletes charset="UTF-8" attributes from the stylesheet.
                replacedXslt = Regex.Replace(replacedXslt, @"charset=""UTF-8""", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // The patched text goes to a new temp file; xsltFilename then points there instead
                // of the original path.
                xsltFilename = GetTempFileName();
                using (StreamWriter writer=new StreamWriter(xsltFilename))
                {
                    writer.Write(replacedXslt);
                }
            }
            
            // Created up front but used only by the InvalidOperationException fallback.
            string tempPath=GetTempFileName();          
            var xmlNode1 = new XmlDocument();
            // XmlResolver null stops the input from pulling external resources while loading.
            xmlNode1.Load(new XmlTextReader(new StreamReader(xmlPath, Encoding.UTF8)) { XmlResolver = null });

            using (XmlNodeReader reader = new XmlNodeReader(xmlNode1))
            {
                XDocument document = XDocument.Load(reader);


                var output = new XDocument();
                using (var writer = output.CreateWriter())
                {
                    // XsltSettings.Default is used, while the XmlUrlResolver passed with it
                    // resolves imports and includes relative to the temp stylesheet.
                    var processor = new System.Xml.Xsl.XslCompiledTransform();
                    XmlReaderSettings xrs = new XmlReaderSettings
                    {
                        XmlResolver = null,
                        DtdProcessing = DtdProcessing.Parse
                    };
                    using (var stylesheetReader = new StreamReader(xsltFilename, Encoding.UTF8))
                    using (var xslt = XmlReader.Create(stylesheetReader, xrs))
                    {
                        processor.Load(xslt, XsltSettings.Default, new XmlUrlResolver());
                    }

                    // The catch covers only InvalidOperationException; any other exception leaves
                    // the method.
                    try
                    {
                        using (var reader2 = document.CreateReader())
                        {
                            processor.Transform(reader2, writer);
                        }
                    }
                    catch(InvalidOperationException invalidOperationException)
                    {
                        // The input is read again from disk, since the failed transform may have
                        // left the XDocument writer unusable. An XmlTextWriter accepts output the
                        // XDocument would not.
                        using (var smallxml = new XmlTextReader(new StreamReader(xmlPath,Encoding.UTF8)) { XmlResolver = null })
                        using (var xsltWriter = new XmlTextWriter(tempPath, Encoding.UTF8))
                        {
                            processor.Transform(smallxml, xsltWriter);
                        }

                        // Returns before the normal output step, so exactly one Base64 line is
                        // printed.
                        Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(File.ReadAllText(tempPath, Encoding.UTF8))));
                        return;
                    }
                }

                // Round-trips through XmlDocument to get OuterXml as one string.
                using (var reader3 = output.CreateReader())
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(reader3);

                    Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(xmlDocument.OuterXml)));
                    return;
                }
            }
        }

        /// <summary>
        /// Runs the stylesheet unchanged and writes the result to savePath. Stdout gets only "1" or
        /// "0" as a status flag.
        /// </summary>
        public static void RenderXslt(string xmlPath, string xsltPath,string savePath)
        {
            try
            {
                // BaseUri is the real stylesheet path here, so relative references resolve next to
                // it.
                var compileOptions = new XsltCompileOptions { BaseUri = new Uri(xsltPath) };
                var proc = new SystemXsltProcessor();
                XmlReaderSettings xrs = new XmlReaderSettings
                {
                    XmlResolver = null,
                    DtdProcessing = DtdProcessing.Parse
                };

                using (var stylesheetReader = new StreamReader(xsltPath, Encoding.UTF8))
                using (var styleXslt = XmlReader.Create(stylesheetReader, xrs))
                {
                    proc.Compile(styleXslt, compileOptions);
                }

                IXPathNavigable style = null;
                using (var stylesheetReader = new StreamReader(xsltPath, Encoding.UTF8))
                using (var styleXslt = XmlReader.Create(stylesheetReader, xrs))
                {
                    style = proc.ItemFactory.CreateNodeReadOnly(styleXslt);
                }


                var xslTransform = new XslCompiledTransform(Debugger.IsAttached);
                xslTransform.Load(style, proc.Settings, compileOptions.XmlResolver);
                IXPathNavigable inputDoc = proc.ItemFactory.CreateNodeReadOnly(new StreamReader(xmlPath));
                using (var fileStreamEncoder = new StreamWriter(new FileStream(savePath,FileMode.Create), Encoding.UTF8))
                {
                    xslTransform.Transform(inputDoc, new XsltArgumentList(), fileStreamEncoder);
                }
                // "1" is printed only after the writer has been disposed and the file flushed.
                Console.WriteLine("1");
            }
            catch (Exception ex)
            {
                // Any exception gives "0" with no further detail; savePath may already exist in
                // part.
                Console.WriteLine("0");
        
            }
        }

        /// <summary>
        /// Returns the result as a new XmlDocument; there is no fallback or catch. The stylesheet
        /// is read with default reader settings, so a stylesheet with a DTD is rejected.
        /// </summary>
        public static XmlDocument Render(XmlDocument document, string xsltPath)
        {
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Encoding = Encoding.UTF8;
            // Fragment conformance lets the outer writer pass output without a single-root check;
            // the XDocument writer beneath still sets its own limits.
            writerSettings.ConformanceLevel = ConformanceLevel.Fragment;

            using (XmlNodeReader reader = new XmlNodeReader(document))
            {
                XDocument xdocument = XDocument.Load(reader);

                XDocument output = new XDocument();

                XslCompiledTransform xCompiled = new XslCompiledTransform();

                using (var writer = XmlWriter.Create(output.CreateWriter(), writerSettings))
                {
                    using (var xsltReader = new StreamReader(xsltPath))
                    using (var xslt = XmlReader.Create(xsltReader))
                    {
                        // Stylesheet loading happens inside the writer's using, just before the
                        // transform.
                        xCompiled.Load(xslt);
                    }
                    

                    using (XmlReader reader2 = xdocument.CreateReader())
                    {
                        xCompiled.Transform(reader2, writer);
                    }

                }
                // Reading starts only after the writer using has closed and flushed into output.
                using (XmlReader outputReader = output.CreateReader())
                {
                    XmlDocument newDoc = new XmlDocument();
                    newDoc.Load(outputReader);


                    return newDoc;
                }

            }

        }

		/// <summary>
		/// Returns the path of an empty, newly created temp file, registered with EDocFileHelper
		/// when made here.
		/// </summary>
		public static string GetTempFileName()
		{
            try
            {
                // The GUID name keeps parallel runs from sharing a file.
                var path = Path.Combine(Path.GetTempPath(), $"efatura_{Guid.NewGuid()}.tmp");
                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                // CreateNew throws if the path exists, and the catch then falls back to the system
                // name. Registration happens while the handle is still open.
                using (new FileStream(path, FileMode.CreateNew))
                {
                    EDocFileHelper.Instance.AddTempFile(path);
                }

                return path;
            }
            catch (Exception)
            {
                // Path.GetTempFileName also creates a zero-byte file, but this path is not passed
                // to AddTempFile.
                return Path.GetTempFileName();
            }
        }
	}
}
