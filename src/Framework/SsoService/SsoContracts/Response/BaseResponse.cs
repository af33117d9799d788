/*
 * Serves as the base data contract for responses, holding a ResultCodes value, a result message
 * and a confirm code. Each is a plain property over a private field, and CreateAndMapUserResponse
 * derives from it.
 */
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract()]
    [ComVisible(false)]
    public class BaseResponse
    {
        private ResultCodes resultCodeField;

        private string resultMessageField;

        private string confirmCodeField;

        /// <summary>
        /// The explicit Name fixes each wire name, so renaming the C# property does not change the
        /// serialized message.
        /// </summary>
        [DataMember(Name = "ResultCode")]
        public ResultCodes ResultCode
        {
            get
            {
                return this.resultCodeField;
            }
            set
            {
                this.resultCodeField = value;
            }
        }

        [DataMember(Name = "ResultMessage")]
        public string ResultMessage
        {
            get
            {
                return this.resultMessageField;
            }
            set
            {
                this.resultMessageField = value;
            }
        }

        /// <summary>
        /// The confirm code is a string and is null unless the sender sets it.
        /// </summary>
        [DataMember(Name = "ConfirmCode")]
        public string ConfirmCode
        {
            get
            {
                return this.confirmCodeField;
            }
            set
            {
                this.confirmCodeField = value;
            }
        }
    }
}
