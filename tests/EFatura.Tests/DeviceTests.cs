/*
 * In-process tests of NDevice against the token that TokenFixture prepares. They cover library
 * discovery, device and slot listings with and without login, and the Turkish error messages. They
 * also cover device lookup through signature settings or a registry key, signatures checked with
 * the certificate's RSA key, and the Helpers binary round trip of a result holding certificates.
 * The class shares the token collection fixture, so slot, handles and settings are the same here
 * as in ConsoleTests.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using EFaturaContracts;
using EFaturaContracts.Result;
using Microsoft.Win32;
using Xunit;

namespace EFatura.Tests
{
    [Collection("token")]
    public class DeviceTests
    {
        private readonly TokenFixture _token;

        public DeviceTests(TokenFixture token)
        {
            _token = token;
        }

        [Fact]
        public void LibraryInfoNamesSoftHsmAndAMissingFileGivesNone()
        {
            // Pkcs11Version must read as digits, a dot and digits, and Path comes back exactly as
            // given.
            var library = NDevice.GetLibraryInfo(TokenFixture.Library);
            Assert.Equal("SoftHSM", library.Manufacturer);
            Assert.Equal(TokenFixture.Library, library.Path);
            Assert.Matches(@"^\d+\.\d+$", library.Pkcs11Version);

            // A missing library file yields null, in line with the empty output the console prints
            // for the same path.
            Assert.Null(NDevice.GetLibraryInfo("/nonexistent/lib.so"));
        }

        [Fact]
        public void DeviceInfoListsTheTokenWithItsCertificateAndKeys()
        {
            // With the PIN, the slot shows its label, model, signer certificate and key pair. The
            // public and private key must share one RSA modulus, which shows they form one pair.
            var result = NDevice.GetDeviceInfo(TokenFixture.Library, TokenFixture.Pin);

            Assert.Equal(ResultCodes.Success, result.ResultCode);
            var slot = result.DeviceInfo.Slots.Single(s => s.SlotId == _token.SlotId);
            // PKCS#11 label and model fields are fixed-width and space-padded, hence Trim.
            Assert.Equal(TokenFixture.Label, slot.Token.Label.Trim());
            Assert.Equal("SoftHSM v2", slot.Token.Model.Trim());
            Assert.Contains("CN=EFatura Test", slot.SignerCertificates.Single().SignerCertificate.Subject);
            Assert.Equal("EFatura Test Key", slot.SignerPrivateKeys.Single().Label);
            Assert.Equal(slot.SignerPrivateKeys.Single().RsaParameters.Modulus, slot.SignerPublicKeys.Single().RsaParameters.Modulus);
        }

        [Fact]
        public void WithoutPinOnlyPublicObjectsAreListed()
        {
            // A null PIN skips login: the certificate is still listed, but no private key is.
            var slot = NDevice.GetDeviceInfo(TokenFixture.Library, null).DeviceInfo.Slots.Single(s => s.SlotId == _token.SlotId);

            Assert.Single(slot.SignerCertificates);
            Assert.Empty(slot.SignerPrivateKeys);
        }

        [Fact]
        public void ErrorsGetTheirTurkishMessages()
        {
            // Failures come back as an Error result code with a Turkish ResultMessage, not as
            // exceptions. A wrong PIN, a missing library file, a file that is not a PKCS#11
            // library (the solution file), an unknown slot id and settings without a password each
            // get their own text.
            var wrongPin = NDevice.GetDeviceInfo(TokenFixture.Library, "9999");
            Assert.Equal(ResultCodes.Error, wrongPin.ResultCode);
            Assert.Equal("Hatalı pin", wrongPin.ResultMessage);

            var missing = NDevice.GetDeviceInfo("/nonexistent/lib.so", TokenFixture.Pin);
            Assert.Equal("Erişim için kullanılacak kütüphane dosyası bulunamadı. Lütfen kontrol ediniz", missing.ResultMessage);

            var notALibrary = NDevice.GetSlotInfo(TokenFixture.RepoPath("EFatura.slnx"), TokenFixture.Pin, _token.SlotId);
            Assert.Equal("Erişim için kullanılan kütüphane hatalıdır. Lütfen kontrol ediniz", notALibrary.ResultMessage);

            var unknownSlot = NDevice.GetSlotInfo(TokenFixture.Library, TokenFixture.Pin, 12345);
            Assert.Equal("Cihaza erişim yapılamadı cihazının takılı ya da erişilebilir olduğundan emin olunuz", unknownSlot.ResultMessage);

            var noPassword = NDevice.GetDeviceInfoUsingSignatureSettings(_token.Settings(password: null));
            Assert.Equal("Hatalı şifre girişi", noPassword.ResultMessage);
        }

        [Fact]
        public void SlotInfoReadsTheSlotLoggedIn()
        {
            // Logging into one slot returns that slot, with a private key handle that matches the
            // fixture's.
            var result = NDevice.GetSlotInfo(TokenFixture.Library, TokenFixture.Pin, _token.SlotId);

            Assert.Equal(ResultCodes.Success, result.ResultCode);
            Assert.Equal(_token.SlotId, result.Slot.SlotId);
            Assert.Equal(_token.PrivateKey.HandleId, result.Slot.SignerPrivateKeys.Single().HandleId);
        }

        [Fact]
        public void SignatureSettingsReadTheObjectsBehindTheirHandles()
        {
            // The settings name one slot and three handles, and the result holds just that slot
            // with the object behind each handle.
            var result = NDevice.GetDeviceInfoUsingSignatureSettings(_token.Settings());

            Assert.Equal(ResultCodes.Success, result.ResultCode);
            var slot = result.DeviceInfo.Slots.Single();
            Assert.Equal(_token.Certificate.HandleId, slot.SignerCertificates.Single().HandleId);
            Assert.Equal(_token.PrivateKey.HandleId, slot.SignerPrivateKeys.Single().HandleId);
            Assert.Equal(_token.PublicKey.HandleId, slot.SignerPublicKeys.Single().HandleId);
        }

        [Fact]
        public void SignatureVerifiesWithTheCertificate()
        {
            // The text includes a non-ASCII letter, so the signed bytes are its UTF-8 form.
            var data = Encoding.UTF8.GetBytes("<Invoice>Şubat</Invoice>");

            var result = NDevice.SignData(data, _token.Settings());

            Assert.Equal(ResultCodes.Success, result.ResultCode);
            Assert.True(Verify(data, result.SignatureBytes));
        }

        [Fact]
        public void RegistryKeyNamesTheDevice()
        {
            // A per-user scratch key whose named values hold the same fields as the signature
            // settings, for the registry overloads to read.
            const string keyName = @"Software\EFaturaTests\Signature";
            using (var key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                var settings = _token.Settings();
                key.SetValue("LibraryPath", settings.LibraryPath);
                key.SetValue("Password", settings.Password);
                key.SetValue("SlotId", settings.SlotId);
                key.SetValue("CertificateHandle", settings.CertificateHandle);
                key.SetValue("PrivateKeyHandle", settings.PrivateKeyHandle);
                key.SetValue("PublicKeyHandle", settings.PublicKeyHandle);
            }
            // The finally removes the scratch tree even when an assert fails, so a rerun starts
            // without leftover values.
            try
            {
                // The registry overloads of GetDeviceInfo and SignData take the key name instead
                // of a settings object.
                var info = NDevice.GetDeviceInfoUsingRegistry(keyName);
                Assert.Equal(ResultCodes.Success, info.ResultCode);
                Assert.Equal(_token.PrivateKey.HandleId, info.DeviceInfo.Slots.Single().SignerPrivateKeys.Single().HandleId);

                var data = new byte[] { 1, 2, 3 };
                var signed = NDevice.SignData(data, keyName);
                Assert.Equal(ResultCodes.Success, signed.ResultCode);
                Assert.True(Verify(data, signed.SignatureBytes));
            }
            finally
            {
                // DeleteSubKeyTree removes the parent test key as well, not just its Signature
                // subkey.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\EFaturaTests");
            }
        }

        [Fact]
        public void ResultsWithCertificatesRoundTripThroughHelpers()
        {
            // The result holds X509 certificates, which must survive the Helpers binary round trip
            // with the same thumbprint.
            var result = NDevice.GetDeviceInfo(TokenFixture.Library, TokenFixture.Pin);

            var back = (GetDeviceInfoResult)Helpers.ByteArrayToObject(Helpers.ObjectToByteArray(result));

            var slot = back.DeviceInfo.Slots.Single(s => s.SlotId == _token.SlotId);
            Assert.Equal(_token.Certificate.SignerCertificate.Thumbprint, slot.SignerCertificates.Single().SignerCertificate.Thumbprint);
            // Serializing null gives an empty byte array rather than null.
            Assert.Empty(Helpers.ObjectToByteArray(null));
        }

        private bool Verify(byte[] data, byte[] signature)
        {
            // Verification uses only the certificate's public key and SHA-256, so it does not
            // depend on the token.
            var rsa = (RSACryptoServiceProvider)_token.Certificate.SignerCertificate.PublicKey.Key;
            return rsa.VerifyData(data, CryptoConfig.MapNameToOID("SHA256"), signature);
        }
    }
}
