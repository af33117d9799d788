/*
 * Unit tests for the shared contract types. Requests and responses are serialized with
 * DataContractSerializer through UTF-8 text and read back, with checks on root names and the
 * license server namespace. Further tests cover the cipher helpers, resource lookups with their
 * fallbacks, and a JSON date converter that writes day-first text.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using SsoResponse = Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoContracts.Security;
using Dorlevel.Infrastructure.Contracts;
using Dorlevel.Infrastructure.Contracts.Entity;
using Dorlevel.Infrastructure.Contracts.Request;
using Dorlevel.Infrastructure.Contracts.Resource;
using Dorlevel.Infrastructure.Contracts.Response;
using Dorlevel.Infrastructure.Contracts.Serialization;
using LicenseServer.Shared.Response;
using Newtonsoft.Json;
using Xunit;
using SsoResultCodes = Dorlevel.Framework.SsoService.SsoContracts.Enums.ResultCodes;

namespace EFatura.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// The round trip goes through a UTF-8 string so the asserts can search the XML text; Read
        /// reverses Write with the same encoding.
        /// </summary>
        private static string Write<T>(T value)
        {
            using (var ms = new MemoryStream())
            {
                new DataContractSerializer(typeof(T)).WriteObject(ms, value);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        private static T Read<T>(string xml)
        {
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                return (T)new DataContractSerializer(typeof(T)).ReadObject(ms);
        }

        [Fact]
        public void DataContractsSerializeInTheirNamespaces()
        {
            var request = new LicenseRequest { OrderNo = "42", Install = new InstallInfo { UserName = "ayşe" }, Partner = new PartnerInfo { Code = "P" } };
            var xml = Write(request);
            // The root element name comes from the contract, not from the class name, and the
            // default namespace is the contract namespace constant.
            Assert.Contains("<getLicenseRequest", xml);
            Assert.Contains("xmlns=\"" + NamespaceConstant.Core + "\"", xml);
            // A non-ASCII user name must survive the UTF-8 round trip.
            Assert.Equal("ayşe", Read<LicenseRequest>(xml).Install.UserName);

            var installRequest = new GetInstallTraRequest { CustomerCode = "C1", PackageId = 2 };
            Assert.Contains("<getInstallTraReq", Write(installRequest));
            // XmlSerializer is checked as well, so the root name has to be declared for both
            // serializers, not only the data contract one.
            var xmlText = new StringWriter();
            new XmlSerializer(typeof(GetInstallTraRequest)).Serialize(xmlText, installRequest);
            Assert.Contains("<getInstallTraReq", xmlText.ToString());

            Assert.Equal(5, Read<AcknowledgementResponse>(Write(new AcknowledgementResponse { ResultCode = 5 })).ResultCode);
            Assert.Equal("1.2", Read<GetVersionResponse>(Write(new GetVersionResponse { Version = "1.2" })).Version);

            Assert.Equal(3, Read<GetAppSettingsRequest>(Write(new GetAppSettingsRequest { AppId = 3 })).AppId);
            // An SSO response with no license summaries set reads back null, not an empty
            // collection.
            var sso = Read<SsoResponse.GetLicensesResponse>(Write(new SsoResponse.GetLicensesResponse { ResultCode = SsoResultCodes.Error, ResultMessage = "yok" }));
            Assert.Equal(SsoResultCodes.Error, sso.ResultCode);
            Assert.Null(sso.LicenseSummaries);
        }

        [Fact]
        public void CipherUtilityHashesEncryptsAndConverts()
        {
            // The expected value is lowercase hex, 128 digits for a 512-bit digest, so the
            // helper's text encoding and hex casing are pinned as well.
            Assert.Equal(
                "9f7d8627e02f97cc5a52dcb2ba96038fe12f2a34b0fac50e041359ae13d5ede8a8a50562da58ba7916da378e7343ef91e85efbd6a0a70ab237ada4c2274df13d",
                CipherUtility.HashSha512Managed("test"));

            // Encryption must change the text, decrypt back with the same key, and give null
            // rather than throw when the key differs.
            var secret = CipherUtility.EncryptRijndaelManaged("Gizli şifre", "anahtar");
            Assert.NotEqual("Gizli şifre", secret);
            Assert.Equal("Gizli şifre", CipherUtility.DecryptRijndaelManaged(secret, "anahtar"));
            Assert.Null(CipherUtility.DecryptRijndaelManaged(secret, "başka anahtar"));

            Assert.Equal("GUSIOCgusoci", CipherUtility.ConvertFromTurkish("ĞÜŞİÖÇğüşöçı"));
        }

        [Fact]
        public void ResourceLookupsFallBack()
        {
            // Known ids give their resource text, and an unknown message id gives Common with the
            // id in parentheses. An unknown module gives null, and unknown package or sub-version
            // ids give the number itself as text. Sub-version 0 of version 1 gives an empty
            // string.
            Assert.Equal("R0", ResourceUtils.GetMessage(0));
            Assert.Equal("Common (99999)", ResourceUtils.GetMessage(99999));
            Assert.Equal("LicenseExpire", ResourceUtils.LICENSE_EXPIRE);
            Assert.Null(ResourceUtils.GetModuleName(-1));
            Assert.Equal("P0", ResourceUtils.GetPackageName(0));
            Assert.Equal("-7", ResourceUtils.GetPackageName(-7));
            Assert.Equal("-3", ResourceUtils.GetSubVersionName(2, -3));
            Assert.Equal(string.Empty, ResourceUtils.GetSubVersionName(1, 0));
        }

        /// <summary>
        /// Test-only type with one required and one nullable date, each using the license date
        /// converter.
        /// </summary>
        private class Dated
        {
            [JsonConverter(typeof(LicenseDateTimeConverter))] public DateTime When { get; set; }
            [JsonConverter(typeof(LicenseDateTimeConverter))] public DateTime? Maybe { get; set; }
        }

        [Fact]
        public void LicenseDatesUseDayFirstText()
        {
            var json = JsonConvert.SerializeObject(new Dated { When = new DateTime(2024, 3, 5, 14, 7, 9), Maybe = new DateTime(2024, 1, 2) });
            // Dates are written as dd.MM.yyyy HH:mm:ss with no time zone, and a date-only value
            // still gets 00:00:00.
            Assert.Equal("{\"When\":\"05.03.2024 14:07:09\",\"Maybe\":\"02.01.2024 00:00:00\"}", json);

            // Null reads back as null for DateTime?, but Json.NET rejects null for a plain
            // DateTime with a Cannot convert null value error.
            var back = JsonConvert.DeserializeObject<Dated>("{\"When\":\"05.03.2024 14:07:09\",\"Maybe\":null}");
            Assert.Equal(new DateTime(2024, 3, 5, 14, 7, 9), back.When);
            Assert.Null(back.Maybe);

            var error = Assert.ThrowsAny<Exception>(() => JsonConvert.DeserializeObject<Dated>("{\"When\":null}"));
            Assert.Contains("Cannot convert null value", error.Message);

            // InstallDate text uses dashes, is read as UTC and exposed in local time; with no
            // InstallDate the local date is DateTime.MinValue.
            Assert.Equal(new DateTime(2024, 3, 5, 10, 0, 0, DateTimeKind.Utc).ToLocalTime(), new PackageInstall { InstallDate = "05-03-2024 10:00:00" }.LocalInstallDate);
            Assert.Equal(DateTime.MinValue, new PackageInstall().LocalInstallDate);
        }
    }
}
