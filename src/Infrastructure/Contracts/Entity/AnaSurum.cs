/*
 * Holds an id, a name and a user count as plain get and set properties over private fields, with
 * no validation, and is hidden from COM.
 */
namespace Dorlevel.Infrastructure.Contracts.Entity
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AnaSurum
    {
        private int _anaSurumId;
        private string _anaSurumName;
        /// <summary>
        /// The count is nullable, so a missing count (null) stays distinct from a count of zero.
        /// </summary>
        private int? _userCount;

        public int AnaSurumId
        {
            get
            {
                return this._anaSurumId;
            }
            set
            {
                this._anaSurumId = value;
            }
        }

        public string AnaSurumName
        {
            get
            {
                return this._anaSurumName;
            }
            set
            {
                this._anaSurumName = value;
            }
        }

        public int? UserCount
        {
            get
            {
                return this._userCount;
            }
            set
            {
                this._userCount = value;
            }
        }
    }
}
