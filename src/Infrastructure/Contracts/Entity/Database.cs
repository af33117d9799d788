/*
 * Holds an integer id and a name as mutable properties over private fields with no validation, so
 * a new instance has id 0 and a null name; the class is hidden from COM.
 */
namespace Dorlevel.Infrastructure.Contracts.Entity
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class Database
    {
        private int _databaseId;
        private string _databaseName;

        public int DatabaseId
        {
            get
            {
                return this._databaseId;
            }
            set
            {
                this._databaseId = value;
            }
        }

        public string DatabaseName
        {
            get
            {
                return this._databaseName;
            }
            set
            {
                this._databaseName = value;
            }
        }
    }
}
