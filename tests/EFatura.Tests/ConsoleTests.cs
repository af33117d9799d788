/*
 * Integration tests that start EFaturaConsole.exe under mono with quoted arguments, capture its
 * standard output and decode the one line it prints. That line is Base64 of a binary-serialized
 * result, Base64 of UTF-8 HTML, a plain flag or an error text. Settings objects passed as
 * arguments are encoded with the same Helpers serialization that decodes the results. The class
 * joins the token collection, so the shared TokenFixture supplies library, PIN, slot and handles,
 * and xUnit runs these tests one at a time with the rest of that collection. Two render checks
 * call XmlProvider directly and capture Console.Out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using EFaturaConsole;
using EFaturaContracts;
using EFaturaContracts.Result;
using Xunit;

namespace EFatura.Tests
{
    /// <summary>
    /// Runs EFaturaConsole.exe under mono as its callers do, and reads the line it prints.
    /// </summary>
    [Collection("token")]
    public class ConsoleTests
    {
        /// <summary>
        /// Shared token state from the collection fixture: slot id, object handles and the
        /// signature settings built from them.
        /// </summary>
        private readonly TokenFixture _token;
        /// <summary>
        /// The sample invoice and stylesheet are located from the repository root and read by the
        /// render tests.
        /// </summary>
        private static readonly string Invoice = TokenFixture.RepoPath("samples", "invoice.xml");
        private static readonly string Stylesheet = TokenFixture.RepoPath("samples", "invoice.xslt");

        public ConsoleTests(TokenFixture token)
        {
            _token = token;
        }

        public static string Console(params string[] args)
        {
            return ConsoleWithRegistry(null, args);
        }

        /// <summary>
        /// With a registryPath, the program reads Mono's machine registry from that folder.
        /// </summary>
        public static string ConsoleWithRegistry(string registryPath, params string[] args)
        {
            // The executable is expected beside the test assembly, in the run's base directory.
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EFaturaConsole.exe");
            // Every argument, the exe path included, is wrapped in double quotes and joined with
            // spaces, so a path containing spaces stays one argument.
            var info = new ProcessStartInfo("mono", string.Join(" ", new[] { exe }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // The variable is set only when a folder is given, so other runs keep Mono's default
            // registry location.
            if (registryPath != null) info.EnvironmentVariables["MONO_REGISTRY_PATH"] = registryPath;
            using (var process = Process.Start(info))
            {
                // Both redirected pipes are read to the end before waiting for exit. A pipe left
                // unread can fill its buffer and block the child, and WaitForExit would then never
                // return.
                var output = process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                // Only trailing line breaks are cut, so a program that prints nothing gives an
                // empty string, which the missing-library check expects.
                return output.TrimEnd('\r', '\n');
            }
        }

        /// <summary>
        /// The line is Base64 of bytes that Helpers.ByteArrayToObject turns back into an object; a
        /// line that is not valid Base64 makes Convert.FromBase64String throw FormatException.
        /// </summary>
        public static T Decode<T>(string line) where T : class
        {
            return (T)Helpers.ByteArrayToObject(Convert.FromBase64String(line));
        }

        /// <summary>
        /// Render output is decoded as Base64 of UTF-8 text, not read as raw HTML.
        /// </summary>
        private static string DecodeText(string line)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(line));
        }

        /// <summary>
        /// Mirror of Decode: objects passed as arguments travel as Base64 of Helpers' binary form.
        /// </summary>
        private static string Encode(object value)
        {
            return Convert.ToBase64String(Helpers.ObjectToByteArray(value));
        }

        [Fact]
        public void GetLibraryInfo()
        {
            // A valid library decodes to an NLibrary; a missing library file gives no output at
            // all, not an error text.
            Assert.Equal("SoftHSM", Decode<NLibrary>(Console("getlibraryinfo", TokenFixture.Library)).Manufacturer);
            Assert.Equal(string.Empty, Console("getlibraryinfo", "/nonexistent/lib.so"));
        }

        [Fact]
        public void GetDeviceInfoByPassword()
        {
            // With the PIN, the fixture's slot lists exactly one signer certificate and one
            // private key, and both match the fixture's objects.
            var withPin = Decode<GetDeviceInfoResult>(Console("getdeviceinfobypassword", TokenFixture.Library, TokenFixture.Pin));
            var slot = withPin.DeviceInfo.Slots.Single(s => s.SlotId == _token.SlotId);
            Assert.Equal(_token.Certificate.SignerCertificate.Thumbprint, slot.SignerCertificates.Single().SignerCertificate.Thumbprint);
            Assert.Equal(_token.PrivateKey.HandleId, slot.SignerPrivateKeys.Single().HandleId);

            // Without the PIN the call still succeeds, but private keys are left out of the
            // listing.
            var withoutPin = Decode<GetDeviceInfoResult>(Console("getdeviceinfobypassword", TokenFixture.Library));
            Assert.Equal(ResultCodes.Success, withoutPin.ResultCode);
            Assert.Empty(withoutPin.DeviceInfo.Slots.Single(s => s.SlotId == _token.SlotId).SignerPrivateKeys);
        }

        [Fact]
        public void GetSlotInfo()
        {
            // The slot id is passed as decimal text, and the result holds that slot alone.
            var result = Decode<GetSlotInfoResult>(Console("getslotInfo", TokenFixture.Library, TokenFixture.Pin, _token.SlotId.ToString()));

            // PKCS#11 token labels are fixed-width, space-padded fields, hence Trim.
            Assert.Equal(TokenFixture.Label, result.Slot.Token.Label.Trim());
            Assert.Single(result.Slot.SignerPrivateKeys);
        }

        [Fact]
        public void GetDeviceInfoFromSignatureSettings()
        {
            // Here the device is described only by the fixture's encoded signature settings, so
            // the result holds the one configured slot with its one configured public key.
            var result = Decode<GetDeviceInfoResult>(Console("getdeviceinfo", Encode(_token.Settings())));

            Assert.Equal(ResultCodes.Success, result.ResultCode);
            Assert.Equal(_token.PublicKey.HandleId, result.DeviceInfo.Slots.Single().SignerPublicKeys.Single().HandleId);
        }

        [Fact]
        public void SignData()
        {
            // The signature is checked with the certificate's RSA public key over SHA-256, which
            // proves the token's key signed exactly these bytes.
            var data = Encoding.UTF8.GetBytes("<Invoice>ABC2026000000001</Invoice>");

            // The data goes as Base64 of its bytes and the settings as Base64 of their serialized
            // form, the two arguments signdata takes.
            var result = Decode<SignDataResult>(Console("signdata", Convert.ToBase64String(data), Encode(_token.Settings())));

            Assert.Equal(ResultCodes.Success, result.ResultCode);
            // The cast assumes an RSA certificate, and the check needs only the certificate, not
            // the token.
            var rsa = (RSACryptoServiceProvider)_token.Certificate.SignerCertificate.PublicKey.Key;
            Assert.True(rsa.VerifyData(data, CryptoConfig.MapNameToOID("SHA256"), result.SignatureBytes));
        }

        [Fact]
        public void RenderRepairsTheStylesheetAndFallsBackToTheBuiltInOne()
        {
            // Output of the supplied stylesheet must carry the IE compatibility meta tag and a
            // windows-1254 charset instead of utf-8.
            var html = DecodeText(Console("render", Invoice, Stylesheet));
            Assert.Contains("Sayın Çağlar Gıda Ltd. Şti.", html);
            Assert.Contains("Yazılım lisansı: 2 adet", html);
            Assert.Contains("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\">", html);
            Assert.Contains("charset=windows-1254", html);
            Assert.DoesNotContain("charset=utf-8", html);

            // A stylesheet cut off after its opening tag cannot compile, so render must fall back
            // to a built-in stylesheet. That stylesheet is recognised by its own layout: a table
            // cell per line and a payable amount with a non-breaking space before the currency.
            var broken = Path.GetTempFileName();
            File.WriteAllText(broken, "<xsl:stylesheet");
            var fallback = DecodeText(Console("render", Invoice, broken));
            Assert.Contains("Ödenecek Tutar: 300.00\u00A0TRY", fallback);
            Assert.Contains("<td>Yazılım lisansı</td>", fallback);
            File.Delete(broken);
        }

        [Fact]
        public void RenderXsltWritesTheFile()
        {
            var output = Path.GetTempFileName();
            // renderxslt prints "1" once the transformed invoice is written to the output file.
            Assert.Equal("1", Console("renderxslt", Invoice, Stylesheet, output));
            Assert.Contains("Toplam: 300.00 TRY", File.ReadAllText(output));

            // Passing the invoice itself as the stylesheet makes the transform fail, and the
            // program reports that as "0" rather than as an error text.
            Assert.Equal("0", Console("renderxslt", Invoice, Invoice, output));
            File.Delete(output);
        }

        [Fact]
        public void WrongArgumentsAreRefused()
        {
            // Too few arguments, a command missing its required arguments and an unknown command
            // all print the same plain text.
            Assert.Equal("Wrong type of arguments", Console());
            Assert.Equal("Wrong type of arguments", Console("getdeviceinfo"));
            Assert.Equal("Wrong type of arguments", Console("signdata", "AA=="));
            Assert.Equal("Wrong type of arguments", Console("nosuchcommand"));
            // checkModuleDetail instead answers with an encoded BaseResult that carries the error
            // code and that same message.
            var result = Decode<BaseResult>(Console("checkModuleDetail", "1"));
            Assert.Equal(ResultCodes.Error, result.ResultCode);
            Assert.Equal("Wrong type of arguments", result.ResultMessage);
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter to capture the line the renderer prints. The
        /// finally restores the real writer even when rendering throws; otherwise later tests would
        /// write into this buffer.
        /// </summary>
        private static string RenderInProcess(string invoice, string stylesheet)
        {
            var writer = new StringWriter();
            var original = System.Console.Out;
            System.Console.SetOut(writer);
            try
            {
                XmlProvider.Render(invoice, stylesheet);
            }
            finally
            {
                System.Console.SetOut(original);
            }
            // Trim drops surrounding whitespace, such as the line ending, before the Base64 is
            // decoded.
            return DecodeText(writer.ToString().Trim());
        }

        [Fact]
        public void XmlProviderRendersInProcess()
        {
            Assert.Contains("Sayın Çağlar Gıda Ltd. Şti.", RenderInProcess(Invoice, Stylesheet));

            // Escaped invoice text stays escaped, the stylesheet's own disable-output-escaping
            // text stays markup, and removing childtagid keeps the attributes after it.
            var invoice = Path.GetTempFileName();
            var stylesheet = Path.GetTempFileName();
            File.WriteAllText(invoice, File.ReadAllText(Invoice).Replace("Çağlar Gıda", "Çağlar &lt;Gıda&gt;"));
            // String.Replace changes every h2 opening tag in the stylesheet, not only the first
            // one.
            File.WriteAllText(stylesheet, File.ReadAllText(Stylesheet).Replace("<h2>", "<h2 childtagid=\"satici\" class=\"baslik\"><xsl:text disable-output-escaping=\"yes\">&lt;b&gt;Satıcı&lt;/b&gt; </xsl:text>"));
            var html = RenderInProcess(invoice, stylesheet);
            Assert.Contains("<p>Sayın Çağlar &lt;Gıda&gt; Ltd. Şti.</p>", html);
            Assert.Contains("<h2 class=\"baslik\"><b>Satıcı</b> Örnek", html);
            File.Delete(invoice);
            File.Delete(stylesheet);

            // The XmlDocument overload returns a node tree, so the total can be read from its last
            // p element.
            var document = new XmlDocument();
            document.Load(Invoice);
            var rendered = XmlProvider.Render(document, Stylesheet);
            Assert.Equal("Toplam: 300.00 TRY", rendered.SelectNodes("//p").Cast<XmlNode>().Last().InnerText);
        }
    }
}
