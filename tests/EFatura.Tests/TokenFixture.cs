/*
 * Builds a SoftHSM2 token by running a shell script into a temporary folder, then points
 * SOFTHSM2_CONF at that folder's config. It reads the token through NDevice and keeps its slot and
 * the handles of its one certificate, private key and public key. Settings packs these values into
 * NSignatureSettings for signing calls. xUnit creates one instance for all classes in the "token"
 * collection, and Dispose deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using EFaturaContracts;
using Xunit;

namespace EFatura.Tests
{
    /// <summary>
    /// A SoftHSM2 token made by stubs/softhsm/make-token.sh in a temporary folder, shared by the tests
    /// of the "token" collection.
    /// </summary>
    public class TokenFixture : IDisposable
    {
        public const string Library = "/usr/lib/softhsm/libsofthsm2.so";
        public const string Label = "EFatura Test";
        public const string Pin = "1234";

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "efatura-token-" + Guid.NewGuid().ToString("N"));
        public string Conf => Path.Combine(Folder, "softhsm2.conf");
        public int SlotId { get; }
        public NCertificate Certificate { get; }
        public NPrivateKey PrivateKey { get; }
        public NPublicKey PublicKey { get; }

        public TokenFixture()
        {
            // The script is given the folder, label and PIN, and Run throws if it exits with a
            // nonzero code, so a failed build stops the fixture.
            Run("bash", $"\"{RepoPath("stubs", "softhsm", "make-token.sh")}\" \"{Folder}\" \"{Label}\" {Pin}");
            // This is set before GetDeviceInfo so that the library reads this folder's config. The
            // variable belongs to the whole process, so every test in it sees it.
            Environment.SetEnvironmentVariable("SOFTHSM2_CONF", Conf);
            var result = NDevice.GetDeviceInfo(Library, Pin);
            if (result.DeviceInfo == null) throw new Exception(result.ResultMessage);
            // PKCS#11 token labels are padded with spaces, so they are trimmed before comparing.
            // Single throws unless exactly one slot matches.
            var slot = result.DeviceInfo.Slots.Single(s => s.Token.Label.Trim() == Label);
            SlotId = slot.SlotId;
            Certificate = slot.SignerCertificates.Single();
            PrivateKey = slot.SignerPrivateKeys.Single();
            PublicKey = slot.SignerPublicKeys.Single();
        }

        /// <summary>
        /// The password defaults to the real PIN, and a caller can pass another value to get
        /// settings with a wrong PIN.
        /// </summary>
        public NSignatureSettings Settings(string password = Pin) => new NSignatureSettings
        {
            LibraryPath = Library,
            Password = password,
            SlotId = SlotId,
            CertificateHandle = Certificate.HandleId,
            PrivateKeyHandle = PrivateKey.HandleId,
            PublicKeyHandle = PublicKey.HandleId
        };

        public static string RepoPath(params string[] parts)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "EFatura.slnx"))) dir = dir.Parent;
            return Path.Combine(new[] { dir.FullName }.Concat(parts).ToArray());
        }

        public static string Run(string file, string arguments)
        {
            var info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEnd();
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                // A nonzero exit throws with the command and its stderr; otherwise the full stdout
                // is returned.
                if (process.ExitCode != 0) throw new Exception($"{file} {arguments}: {error}");
                return output;
            }
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Binds TokenFixture to the name "token", so classes marked Collection("token") share one
    /// instance, which is disposed after all of them finish.
    /// </summary>
    [CollectionDefinition("token")]
    public class TokenCollection : ICollectionFixture<TokenFixture>
    {
    }
}
