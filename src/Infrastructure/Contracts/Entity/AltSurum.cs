/*
 * Holds an integer id and a name in a mutable class whose properties only read and write private
 * fields with no checks; the name may be null, and the class is hidden from COM.
 */
namespace Dorlevel.Infrastructure.Contracts.Entity
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AltSurum
    {
        private int _altSurumId;
        private string _altSurumName;

        public int AltSurumId
        {
            get
            {
                return this._altSurumId;
            }
            set
            {
                this._altSurumId = value;
            }
        }

        public string AltSurumName
        {
            get
            {
                return this._altSurumName;
            }
            set
            {
                this._altSurumName = value;
            }
        }
    }
}
