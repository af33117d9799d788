/*
 * Checks that the serializers carry Turkish text and an integer through a full serialize and
 * deserialize round trip, and that NJsonSerializer can limit its output to named properties. The
 * theory finds each format by name as a static property of NSerializer and drives it through the
 * INSerialization interface. The fact calls the standalone serializer types directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dorlevel.Framework.Utils.Serialization;
using Xunit;

namespace EFatura.Tests
{
    /// <summary>
    /// Sample has both Serializable and DataContract with DataMember on each property, so one type
    /// serves the binary, data-contract and JSON formats.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Sample
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public int Count { get; set; }
    }

    public class SerializerTests
    {
        /// <summary>
        /// Each name must exactly match a public static property on NSerializer, because
        /// GetProperty below looks it up by that name.
        /// </summary>
        public static IEnumerable<object[]> Formats()
        {
            yield return new object[] { "Binary" };
            yield return new object[] { "JSON" };
            yield return new object[] { "JSONLight" };
            yield return new object[] { "JSONSimple" };
            yield return new object[] { "BSON" };
            yield return new object[] { "DC" };
        }

        [Theory]
        [MemberData(nameof(Formats))]
        public void EachNSerializerFormatRoundTripsTurkishText(string format)
        {
            // GetValue(null) reads a static property, and the cast requires every listed format to
            // return an INSerialization.
            var serializer = (INSerialization)typeof(NSerializer).GetProperty(format).GetValue(null);
            // The name mixes Turkish letters outside ASCII, so a format that lost them would fail
            // the comparison below.
            var text = serializer.Serialize(new Sample { Name = "Şişli Çağrı Ödemesi ığüö", Count = 7 });

            var back = serializer.Deserialize<Sample>(text);

            Assert.Equal("Şişli Çağrı Ödemesi ığüö", back.Name);
            Assert.Equal(7, back.Count);
        }
    
        [Fact]
        public void OlderSerializersRoundTripAndJsonWritesOnlyTheChosenFields()
        {
            var binary = new NBinarySerializer();
            var back = (Sample)binary.DeserializeObject(binary.SerializeObject(new Sample { Name = "Ödeme", Count = 3 }));
            Assert.Equal("Ödeme", back.Name);

            var dc = NDCSerialization.Deserialize<Sample>(NDCSerialization.Serialize(new Sample { Name = "Çağrı", Count = 4 }));
            Assert.Equal("Çağrı", dc.Name);
            Assert.Equal(4, dc.Count);

            // The second argument lists the properties to keep: with only "Count", Name is dropped
            // and the list becomes a compact JSON array.
            var json = NJsonSerializer.Serialize(new List<Sample> { new Sample { Name = "a", Count = 1 } }, new[] { "Count" });
            Assert.Equal("[{\"Count\":1}]", json);
        }
}
}
