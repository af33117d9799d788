/*
 * Abstract base for response contracts, giving each one a result code, a result message and the
 * request time.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract]
    public abstract class BaseResponse
    {
		[DataMember(Name = "resultCode")]
		public int ResultCode { get; set; }

		[DataMember(Name = "resultMessage")]
		public string ResultMessage { get; set; }

		/// <summary>
		/// Kept as a string, so whatever time format the producer writes passes through unparsed.
		/// </summary>
		[DataMember(Name = "requestTime")]
		public string RequestTime { get; set; }
	}
}
