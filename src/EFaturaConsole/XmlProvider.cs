/*
 * Turns an invoice XML file into HTML through an XSLT stylesheet and writes the HTML to standard
 * output as Base64 of its UTF-8 bytes; one variant saves to a file instead and one returns an
 * XmlDocument. Before use, the stylesheet text is rewritten with regular expressions (meta tags,
 * spaces in xsl:text, n1:Invoice paths) and written to a temporary file from GetTempFileName,
 * which is compiled, applied and then deleted. RenderMeOld hands any failure to
 * RenderWithGeneralXslt, which runs the same steps on an embedded stylesheet. WebsiteToImage hosts
 * a WebBrowser control on its own STA thread to set the per-executable IE emulation registry value
 * and to draw HTML into a bitmap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using Dorlevel.Framework.Utils.Extensions;
using myxsl.net.system;
using myxsl.net.common;
using ICSharpCode.SharpZipLib.Zip;
namespace EFaturaConsole
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state; each call builds its own
    /// processor, transform and temporary files.
    /// </summary>
    public class XmlProvider
    {
        /// <summary>
        /// Reads xsltPath as UTF-8, patches it, transforms xmlPath and prints the result. Any
        /// exception in the try, including a patched stylesheet that no longer compiles, sends the
        /// same XML to RenderWithGeneralXslt. The finally block removes the patched stylesheet
        /// whether or not that fallback succeeds.
        /// </summary>
        public static void RenderMeOld(string xmlPath, string xsltPath)
        {
            // Stays null until the temp file exists, so finally deletes only a file that was
            // actually created.
            string tempXslPath = null;
            try
            {
                string xsl = File.ReadAllText(xsltPath, Encoding.UTF8);
                // Only the first <head> is used; the meta tag goes directly after it, e.g.
                // "<head><title>" becomes "<head><meta .../><title>".
                Match match = Regex.Match(xsl, "<head>");
                if (match.Success)
                {
                    xsl = xsl.Insert(match.Captures[0].Index +
                                          match.Captures[0].Length,
                                          "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");
                }
                // Every Content-Type meta becomes an X-UA-Compatible meta; [^<]* keeps the match
                // inside one tag, so the rest of each tag is kept as it was.
                xsl =
                    Regex.Replace(
                        xsl,
                        "<meta http-equiv=\"Content-Type\" content=\"([^<]*)\"",
                        "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // Matches only this exact spelling with no spaces; any other form of the
                // expression is left unchanged.
                xsl =
                    Regex.Replace(
                        xsl,
                        "substring-before\\(./cbc:InvoicedQuantity,'.'\\)",
                        "substring-before(string(./cbc:InvoicedQuantity),'.')",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // Wraps each $words reference in msxsl:node-set, which turns a result-tree
                // fragment into a node-set that XslCompiledTransform can navigate.
                xsl =
                    Regex.Replace(
                        xsl,
                        "\\$words",
                        "msxsl:node-set($words)",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);


                // Together with the next two replacements, turns a single space next to an
                // xsl:text tag into the &#160; character reference, which HTML does not collapse.
                // Only one space is converted: "<xsl:text>  a" becomes "<xsl:text>&#160; a".
                xsl =
                    Regex.Replace(
                        xsl,
                        "<xsl:text> </xsl:text>",
                        "<xsl:text>&#160;</xsl:text>",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);

                xsl =
                    Regex.Replace(
                        xsl,
                        "<xsl:text> ",
                        "<xsl:text>&#160;",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);

                xsl =
                    Regex.Replace(
                        xsl,
                        " </xsl:text>",
                        "&#160;</xsl:text>",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // Joins "// n1:Invoice" so the check below sees it as already prefixed.
                xsl =
                    Regex.Replace(
                        xsl,
                        "// n1:Invoice",
                        "//n1:Invoice",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // slashArray holds where each "//n1:Invoice" starts; an n1:Invoice at index i
                // counts as prefixed when i - 2 is in that list.
                MatchCollection matchesSlash = Regex.Matches(xsl, "//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                var slashArray = matchesSlash.Cast<Match>().Select(match1 => match1.Index).ToList();

                MatchCollection matchesN1 = Regex.Matches(xsl, "n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                List<int> unslashedIndexes = matchesN1.Cast<Match>().
                    Where(match2 => !slashArray.Contains(match2.Index - 2)).
                    Select(match2 => match2.Index).ToList();

                // The indexes are ascending and were taken before any edit, so each insertion
                // shifts later ones by 2. Unprefixed matches at 10 and 50 get "//" inserted at 10
                // and 52.
                int increase = 0;
                foreach (var index in unslashedIndexes)
                {
                    xsl = xsl.Insert(index + increase, "//");
                    increase += 2;
                }
                increase = 0;
                #region ek düzeltmeler

                // A path that read "/n1:Invoice" now reads "///n1:Invoice"; one slash is removed
                // at each match, and increase subtracts the character each earlier removal took
                // off. Matches at 20 and 80 lose a character at 20 and 79.
                MatchCollection matchesLastSlash = Regex.Matches(xsl, "///n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                var lastSlashArray = matchesLastSlash.Cast<Match>().Select(match1 => match1.Index).ToList();
                foreach (var index in lastSlashArray)
                {
                    xsl = xsl.Remove(index - increase, 1);
                    increase++;
                }
                #endregion


                tempXslPath = GetTempFileName();
                File.WriteAllText(tempXslPath, xsl, Encoding.UTF8);

                // Uri needs an absolute path; GetTempFileName returns one.
                XsltCompileOptions compileOptions = new XsltCompileOptions
                { BaseUri = new Uri(tempXslPath) };

                SystemXsltProcessor processor = new SystemXsltProcessor();

                // With no resolver, no external entity or DTD is fetched, while an inline DTD is
                // still parsed.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.XmlResolver = null;
                settings.DtdProcessing = DtdProcessing.Parse;
                using (StreamReader sr = new StreamReader(tempXslPath, Encoding.UTF8))
                using (XmlReader xreader = XmlReader.Create(sr, settings))
                {
                    processor.Compile(xreader, compileOptions);
                }

                IXPathNavigable xslt = null;
                // The stylesheet is read a second time because the first reader was used up by
                // Compile; this read gives the navigable that is loaded into the transform.
                using (StreamReader sr = new StreamReader(tempXslPath, Encoding.UTF8))
                using (XmlReader xreader = XmlReader.Create(sr, settings))
                {
                    xslt = processor.ItemFactory.CreateNodeReadOnly(xreader);
                }

                // Debugging support in the compiled transform is turned on only when a debugger is
                // attached.
                XslCompiledTransform transform = new XslCompiledTransform(Debugger.IsAttached);

                transform.Load(xslt, processor.Settings, compileOptions.XmlResolver);

                IXPathNavigable xml;
                // Without a given encoding, the reader follows a byte-order mark and otherwise
                // reads UTF-8.
                using (StreamReader sr = new StreamReader(xmlPath))
                {
                    xml = processor.ItemFactory.CreateNodeReadOnly(sr);
                }
                // The HTML goes to a temp file, is read back whole and the file is deleted.
                string temp = GetTempFileName();
                using (StreamWriter writer =
                    new StreamWriter(new FileStream(temp, FileMode.Create),
                                     Encoding.UTF8))
                {
                    transform.Transform(xml, new XsltArgumentList(), writer);
                }
                string finalHtml = File.ReadAllText(temp, Encoding.UTF8);
                File.Delete(temp);

                // Every "charset=utf-8", in any case, is rewritten; the string is then encoded as
                // UTF-8 and printed as one Base64 line.
                finalHtml = Regex.Replace(
                        finalHtml,
                        "charset=utf-8",
                        "charset=windows-1254",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);
                Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(finalHtml)));

            }
            catch (Exception)
            {
                // Falls back to the embedded stylesheet for the same XML; if that also throws, the
                // exception leaves this method after finally runs.
                RenderWithGeneralXslt(xmlPath);
            }
            finally
            {
                if (tempXslPath != null) File.Delete(tempXslPath);
            }
        }

        /// <summary>
        /// Runs the same pipeline as RenderMeOld on the embedded resource "general", without the
        /// substring-before patch or the "///" cleanup. There is no catch here, so an error goes to
        /// the caller, and the temp files are deleted only after a successful transform.
        /// </summary>
        public static void RenderWithGeneralXslt(string xmlPath)
        {
            #region xsl'de gerekli düzeltmeler
            // Here the $words wrapping is done first, before the meta tag is inserted.
            string xsl = Regex.Replace(
                       global::EFaturaConsole.Properties.Resources.general,
                       "\\$words",
                       "msxsl:node-set($words)",
                        RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match match = Regex.Match(xsl, "<head>");
            if (match.Success)
            {
                xsl = xsl.Insert(match.Captures[0].Index +
                                      match.Captures[0].Length,
                                      "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");
            }
            xsl =
                Regex.Replace(
                    xsl,
                    "<meta http-equiv=\"Content-Type\" content=\"([^<]*)\"",
                    "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"",
                     RegexOptions.IgnoreCase | RegexOptions.Multiline);
            xsl =
                Regex.Replace(
                    xsl,
                    "<xsl:text> </xsl:text>",
                    "<xsl:text>&#160;</xsl:text>",
                     RegexOptions.IgnoreCase | RegexOptions.Multiline);

            xsl =
                Regex.Replace(
                    xsl,
                    "<xsl:text> ",
                    "<xsl:text>&#160;",
                     RegexOptions.IgnoreCase | RegexOptions.Multiline);

            xsl =
                Regex.Replace(
                    xsl,
                    " </xsl:text>",
                    "&#160;</xsl:text>",
                     RegexOptions.IgnoreCase | RegexOptions.Multiline);

            xsl =
                Regex.Replace(
                    xsl,
                    "// n1:Invoice",
                    "//n1:Invoice",
                     RegexOptions.IgnoreCase | RegexOptions.Multiline);


            MatchCollection matchesSlash = Regex.Matches(xsl, "//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            var slashArray = matchesSlash.Cast<Match>().Select(match1 => match1.Index).ToList();

            MatchCollection matchesN1 = Regex.Matches(xsl, "n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            // Same rule as in RenderMeOld: a match counts as prefixed when a "//n1:Invoice" starts
            // two characters earlier.
            List<int> unslashedIndexes = matchesN1.Cast<Match>().Where(match2 => !slashArray.Contains(match2.Index - 2)).Select(match2 => match2.Index).ToList();

            int increase = 0;
            // Ascending indexes shift by 2 with each earlier insertion, which increase accounts
            // for.
            foreach (var index in unslashedIndexes)
            {
                xsl = xsl.Insert(index + increase, "//");
                increase += 2;
            }
            #endregion

            string tempXslPath = GetTempFileName();
            File.WriteAllText(tempXslPath, xsl, Encoding.UTF8);

            XsltCompileOptions compileOptions = new XsltCompileOptions
            { BaseUri = new Uri(tempXslPath) };

            SystemXsltProcessor processor = new SystemXsltProcessor();

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.XmlResolver = null;
            settings.DtdProcessing = DtdProcessing.Parse;
            using (StreamReader sr = new StreamReader(tempXslPath, Encoding.UTF8))
            using (XmlReader xreader = XmlReader.Create(sr, settings))
            {
                processor.Compile(xreader, compileOptions);
            }

            IXPathNavigable xslt = null;
            using (StreamReader sr = new StreamReader(tempXslPath, Encoding.UTF8))
            using (XmlReader xreader = XmlReader.Create(sr, settings))
            {
                xslt = processor.ItemFactory.CreateNodeReadOnly(xreader);
            }

            XslCompiledTransform transform = new XslCompiledTransform(Debugger.IsAttached);

            transform.Load(xslt, processor.Settings, compileOptions.XmlResolver);

            IXPathNavigable xml;
            using (StreamReader sr = new StreamReader(xmlPath))
            {
                xml = processor.ItemFactory.CreateNodeReadOnly(sr);
            }
            string temp = GetTempFileName();
            using (StreamWriter writer =
                new StreamWriter(new FileStream(temp, FileMode.Create),
                                 Encoding.UTF8))
            {
                transform.Transform(xml, new XsltArgumentList(), writer);
            }
            string finalHtml = File.ReadAllText(temp, Encoding.UTF8);
            File.Delete(tempXslPath);
            File.Delete(temp);

            finalHtml = Regex.Replace(
                        finalHtml,
                        "charset=utf-8",
                        "charset=windows-1254",
                         RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(finalHtml)));
        }

        /// <summary>
        /// Transforms with XslCompiledTransform alone, after inserting the IE meta tags and
        /// removing childtagid and charset="UTF-8" attributes. If the output parses as XML it is
        /// printed as re-serialized markup; otherwise the raw transform output of the source file
        /// is printed.
        /// </summary>
        public static void Render(string xmlPath, string xsltPath)
        {
            string tempXslPath;
            // Reads the stylesheet with the reader's default encoding detection.
            using (StreamReader sr = new StreamReader(xsltPath))
            {
                var xsl = sr.ReadToEnd();
                Match match = Regex.Match(xsl, "<head>");
                if (match.Success)
                {
                    xsl = xsl.Insert(match.Captures[0].Index +
                                          match.Captures[0].Length,
                                          "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");
                }
                var xslEdge = Regex.Replace(
                    xsl,
                    "<meta http-equiv=\"Content-Type\" content=\"([^<]*)\"",
                    "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"",
                     RegexOptions.IgnoreCase | RegexOptions.Multiline);


                // Removes the text of every childtagid="..." attribute and leaves the space before
                // it.
                xslEdge = Regex.Replace(
                  xslEdge,
                  "childtagid=\"([^\"]*)\"",
                   string.Empty, RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // Removes charset="UTF-8" attributes in any letter case.
                xslEdge = Regex.Replace(
                  xslEdge,
                  "charset=\"UTF-8\"",
                   string.Empty, RegexOptions.IgnoreCase | RegexOptions.Multiline);

                tempXslPath = GetTempFileName();

                // The writer's default UTF-8 output is read back below as UTF-8.
                using (StreamWriter sw = new StreamWriter(tempXslPath))
                {
                    sw.Write(xslEdge);
                }

            }
            XmlDocument doc = new XmlDocument();
            // The source is parsed with no resolver, so no external resource is fetched.
            using (XmlTextReader xmlReader = new XmlTextReader(new StreamReader(xmlPath, Encoding.UTF8)) { XmlResolver = null })
            {
                doc.Load(xmlReader);
            }
            using (XmlNodeReader reader = new XmlNodeReader(doc))
            {

                // x is a copy of the source and is the input for the first transform attempt.
                XDocument x = XDocument.Load(reader);

                XDocument xOut = new XDocument();
                using (XmlWriter writer = xOut.CreateWriter())
                {
                    XslCompiledTransform transform = new XslCompiledTransform { };
                    var settings = new XmlReaderSettings();
                    //for safe parsing
                    settings.XmlResolver = null;
                    settings.DtdProcessing = DtdProcessing.Parse;
                    using (var sr = new StreamReader(tempXslPath, Encoding.UTF8))
                    using (var xreader = XmlReader.Create(sr, settings))
                    {
                        // Default settings turn off document() and embedded script, and a null
                        // resolver leaves external resources such as xsl:import unresolved.
                        transform.Load(xreader, XsltSettings.Default, null);
                    }
                    // The loaded transform no longer needs the file, and neither path below reads
                    // it again.
                    File.Delete(tempXslPath);

                    // The transform writes text through an XmlTextWriter, which keeps
                    // disable-output-escaping output as markup and escapes all other text, and that
                    // output is parsed into xOut. If it is not a well-formed document, the
                    // transform is rerun from the source file into a plain file writer that does
                    // not build an XDocument, and the method returns early.
                    try
                    {
                        using (XmlReader xmlReader = x.CreateReader())
                        using (StringWriter html = new StringWriter())
                        {
                            using (XmlTextWriter htmlWriter = new XmlTextWriter(html))
                            {
                                transform.Transform(xmlReader, htmlWriter);
                            }
                            XDocument.Parse(html.ToString()).WriteTo(writer);
                        }

                    }
                    catch (Exception ex) when (ex is InvalidOperationException || ex is XmlException)
                    {
                        // The fallback writes straight to a temp file, reads it as UTF-8, deletes
                        // it and prints it.
                        string tempHtmlPath = GetTempFileName();
                        using (XmlReader xmlReader = new XmlTextReader(new StreamReader(xmlPath, Encoding.UTF8)) { XmlResolver = null })
                        using (XmlWriter xmlWriter = new XmlTextWriter(tempHtmlPath, Encoding.UTF8))
                        {
                            transform.Transform(xmlReader, xmlWriter); // run on source 
                        }

                        var sb = new StringBuilder(File.ReadAllText(tempHtmlPath, Encoding.UTF8));
                        File.Delete(tempHtmlPath);
                        Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(sb.ToString())));
                        return;
                    }
                }

                // xOut is loaded into an XmlDocument so OuterXml gives the printed markup as one
                // string.
                using (XmlReader reader2 = xOut.CreateReader())
                {
                    XmlDocument xOut2 = new XmlDocument();
                    xOut2.Load(reader2);
                    var sb = new StringBuilder(xOut2.OuterXml);
                    Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(sb.ToString())));
                }

            }

        }

        /// <summary>
        /// Applies the stylesheet unchanged through the myxsl pipeline and writes to savePath,
        /// replacing any existing file. It prints "1" on success and "0" on any exception,
        /// including the UriFormatException that a relative xsltPath causes.
        /// </summary>
        public static void RenderXslt(string xmlPath, string xsltPath, string savePath)
        {
            try
            {
                XsltCompileOptions compileOptions = new XsltCompileOptions
                { BaseUri = new Uri(xsltPath) };

                SystemXsltProcessor processor = new SystemXsltProcessor();

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.XmlResolver = null;
                settings.DtdProcessing = DtdProcessing.Parse;
                using (StreamReader sr = new StreamReader(xsltPath, Encoding.UTF8))
                using (XmlReader xreader = XmlReader.Create(sr, settings))
                {
                    processor.Compile(xreader, compileOptions);
                }

                IXPathNavigable xslt = null;
                using (StreamReader sr = new StreamReader(xsltPath, Encoding.UTF8))
                using (XmlReader xreader = XmlReader.Create(sr, settings))
                {
                    xslt = processor.ItemFactory.CreateNodeReadOnly(xreader);
                }

                XslCompiledTransform transform = new XslCompiledTransform(Debugger.IsAttached);

                transform.Load(xslt, processor.Settings, compileOptions.XmlResolver);

                IXPathNavigable xml;
                using (StreamReader sr = new StreamReader(xmlPath))
                {
                    xml = processor.ItemFactory.CreateNodeReadOnly(sr);
                }
                using (StreamWriter writer =
                    new StreamWriter(new FileStream(savePath, FileMode.Create),
                                     Encoding.UTF8))
                {
                    transform.Transform(xml, new XsltArgumentList(), writer);
                }
                Console.WriteLine("1");
            }
            catch (Exception)
            {
                Console.WriteLine("0");
            }
        }

        /// <summary>
        /// Transforms an in-memory document and returns the result as a new XmlDocument; nothing is
        /// printed. The stylesheet is read with default reader settings, so a DTD in it raises
        /// XmlException. The output has to form a document with one root element for xOut and xOut2
        /// to hold it.
        /// </summary>
        public static XmlDocument Render(XmlDocument document, string xsltPath)
        {
            XsltSettings xsltSettings = new XsltSettings(true, true);
            // Fragment conformance means the wrapping writer does not itself require a complete
            // document.
            XmlWriterSettings outputSettings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                ConformanceLevel = ConformanceLevel.Fragment
            };

            using (XmlNodeReader reader = new XmlNodeReader(document))
            {

                XDocument x = XDocument.Load(reader);

                XDocument xOut = new XDocument();
                XslCompiledTransform transform = new XslCompiledTransform();
                using (XmlWriter writer = XmlWriter.Create(xOut.CreateWriter(), outputSettings))
                {
                    using (StreamReader sr = new StreamReader(xsltPath))
                    using (XmlReader xreader = XmlReader.Create(sr))
                    {
                        transform.Load(xreader);
                    }

                    using (XmlReader xmlReader = x.CreateReader())
                    {
                        transform.Transform(xmlReader, writer);
                    }
                }

                using (XmlReader reader2 = xOut.CreateReader())
                {
                    XmlDocument xOut2 = new XmlDocument();
                    xOut2.Load(reader2);
                    return xOut2;
                }

            }
        }

        /// <summary>
        /// Draws the HTML into an image saved as temp.png in the temp directory and opens it with
        /// the shell. Any exception is swallowed, so the caller gets no sign of failure.
        /// </summary>
        public static void RenderToImage(string html)
        {
            try
            {
                string temp = Path.GetTempPath();
                // Create image from a Web page.
                WebsiteToImage wi =
                    new WebsiteToImage(html, Path.Combine(temp, "temp.png"));
                // Generate blocks until the page has been drawn; only the saved file is needed, so
                // the bitmap is disposed, and ?. handles a null bitmap when the completed handler
                // never set one.
                wi.Generate()?.Dispose();
                // Starting a file path opens it with the viewer the shell has associated with its
                // extension.
                Process.Start(Path.Combine(temp, "temp.png"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the path of a new empty file named efatura_{guid}.tmp in the temp directory;
        /// callers overwrite it.
        /// </summary>
        public static string GetTempFileName()
        {
            try
            {
                string path = Path.Combine(Path.GetTempPath(), String.Format("efatura_{0}.tmp", Guid.NewGuid()));
                if (File.Exists(path))
                    File.Delete(path);
                // CreateNew throws if the name exists, which is why it is deleted first; the empty
                // file reserves the name and is closed at once.
                using (new FileStream(path, FileMode.CreateNew))
                { }
                return path;
            }
            catch (Exception)
            {
                // On any failure, the system call creates a uniquely named zero-byte .tmp file and
                // returns its path.
                return Path.GetTempFileName();
            }

        }

        /// <summary>
        /// Writes the IE emulation registry values on an STA thread; exceptions from the try are
        /// swallowed.
        /// </summary>
        public static void SetIEVersion()
        {
            try
            {
                WebsiteToImage wi =
                    new WebsiteToImage();
                wi.SetVersion();
            }
            catch
            {
            }
        }

    }

    /// <summary>
    /// Each instance captures one HTML string; the constructor parameter named url receives that
    /// HTML.
    /// </summary>
    public class WebsiteToImage
    {
        /// <summary>
        /// Left empty, Generate still draws the bitmap but saves nothing.
        /// </summary>
        private string m_FileName = String.Empty;
        /// <summary>
        /// Set by the DocumentCompleted handler on the worker thread and read by Generate after
        /// Join; the caller of Generate owns it.
        /// </summary>
        Bitmap m_Bitmap;
        //HTML of the page whose screenshot we want to take
        private string m_Html;

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebsiteToImage() { }

        ///<summary>
        ///Represents the WebsiteToImage class.
        ///</summary>
        /// <param name="url">The html of the website to capture.</param>
        public WebsiteToImage(string url)
        {
            m_Html = url;
        }

        ///<summary>
        ///Represents the WebsiteToImage class.
        ///</summary>
        /// <param name="url">The html of the website to capture.</param>
        /// <param name="fileName">The file the screenshot is saved to.</param>
        public WebsiteToImage(string url, string fileName)
        {
            m_Html = url;
            m_FileName = fileName;
        }

        ///<summary>
        ///This function takes the screenshot.
        ///</summary>
        public Bitmap Generate()
        {
            // The WebBrowser control must run on an STA thread; Join blocks the caller until
            // loading and drawing are over.
            Thread m_thread = new Thread(new ThreadStart(_Generate));
            m_thread.SetApartmentState(ApartmentState.STA);
            m_thread.Start();
            m_thread.Join();
            return m_Bitmap;
        }

        /// <summary>
        /// Uygulamaların tarayıcı (IE) emülasyon sürümünü günceller.
        /// </summary>
        public void SetVersion()
        {
            Thread m_thread = new Thread(new ThreadStart(_SetVersion));
            m_thread.SetApartmentState(ApartmentState.STA);
            m_thread.Start();
            m_thread.Join();
        }

        private void _SetVersion()
        {
            // Sets Turkish culture for culture-sensitive formatting on this worker thread only.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            WebBrowser webBrowser = new WebBrowser { ScrollBarsEnabled = false, ScriptErrorsSuppressed = true };
            Version ieVersion = webBrowser.Version;
            // The emulation value is the major version times 1000, so version 11 gives 11000.
            int ieVersionDWORD = ieVersion.Major * 1000;

            // Opens the per-user key for writing; registry key names ignore case, so "Software"
            // and "SOFTWARE" name the same key.
            RegistryKey IE = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);

            // Builds the missing chain: FeatureControl is created under Main when absent, then
            // FEATURE_BROWSER_EMULATION under FeatureControl.
            if (IE == null)
            {
                RegistryKey FC = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl", true);
                if (FC == null)
                {
                    // Main is expected to exist; only its child keys are created here.
                    RegistryKey M = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main", true);
                    M.CreateSubKey("FeatureControl").Close();
                    M.Close();
                    FC = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl", true);
                }

                IE = FC.CreateSubKey("FEATURE_BROWSER_EMULATION");
                FC.Close();
            }

            // A missing value reads as the default 0, so a value is written only when absent or
            // zero and an existing non-zero setting is kept.
            if (IE.GetValue("EFaturaConsole.exe", 0).ToInt() == 0)
            {
                IE.SetValue("EFaturaConsole.exe", ieVersionDWORD);
            }
            if (IE.GetValue("Ephesus.exe", 0).ToInt() == 0)
            {
                IE.SetValue("Ephesus.exe", ieVersionDWORD);
            }

            IE.Close();
            webBrowser.Dispose();
        }

        /// <summary>
        /// Repeats the registry step of _SetVersion, then loads m_Html and keeps the thread busy
        /// until the page is complete, during which the completed handler fills m_Bitmap.
        /// </summary>
        private void _Generate()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR"); 
            WebBrowser webBrowser = new WebBrowser { ScrollBarsEnabled = false, ScriptErrorsSuppressed = true };
            Version ieVersion = webBrowser.Version;
            int ieVersionDWORD = ieVersion.Major * 1000;

            RegistryKey IE = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);

            if (IE == null)
            {
                RegistryKey FC = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl", true);
                if (FC == null)
                {
                    RegistryKey M = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main", true);
                    M.CreateSubKey("FeatureControl").Close();
                    M.Close();
                    FC = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl", true);
                }

                IE = FC.CreateSubKey("FEATURE_BROWSER_EMULATION");
                FC.Close();
            }

            if (IE.GetValue("EFaturaConsole.exe", 0).ToInt() == 0)
            {
                IE.SetValue("EFaturaConsole.exe", ieVersionDWORD);
            }
            if (IE.GetValue("Ephesus.exe", 0).ToInt() == 0)
            {
                IE.SetValue("Ephesus.exe", ieVersionDWORD);
            }

            IE.Close();

            // Setting DocumentText starts the load; the handler is attached before any message is
            // pumped, so the completed event is not missed.
            webBrowser.DocumentText = m_Html;
            webBrowser.DocumentCompleted += new
                    WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);
            // This thread has no message loop, so messages are pumped by hand until ReadyState is
            // Complete.
            while (webBrowser.ReadyState != WebBrowserReadyState.Complete)
                // mesajlar 
                Application.DoEvents();

            webBrowser.Dispose();
        }

        //The DocumentCompleted event handler of the WebBrowser control.
        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            // The control is sized to the body's scroll area plus 50 pixels each way so the whole
            // page is drawn; a body 800 wide with bottom 1200 gives 850 by 1250.
            WebBrowser webBrowser = (WebBrowser)sender;

            //NOW TAKE THE SCREENSHOT
            webBrowser.Size = new Size(webBrowser.Document.Body.ScrollRectangle.Width + 50, webBrowser.Document.Body.ScrollRectangle.Bottom + 50);
            webBrowser.ClientSize = new Size(webBrowser.Document.Body.ScrollRectangle.Width + 50, webBrowser.Document.Body.ScrollRectangle.Bottom + 50);
            webBrowser.ScrollBarsEnabled = false;
            webBrowser.ScriptErrorsSuppressed = true;
            // The bitmap matches the control's full size so DrawToBitmap captures the whole page.
            m_Bitmap = new Bitmap(webBrowser.Width, webBrowser.Height);
            webBrowser.BringToFront();
            webBrowser.DrawToBitmap(m_Bitmap, new Rectangle(0, 0, webBrowser.Width, webBrowser.Height));

            // The file is written only when a file name was passed to the constructor.
            if (m_FileName.Length > 0)
            {
                BitmapExtensions.SaveJPG100(m_Bitmap, m_FileName);
            }
        }
    }
}
