/*
 * Holds an id, a name, a user count and a button text as plain properties over private fields,
 * hidden from COM and with no checks. The strings default to null and the numbers to 0.
 */
namespace Dorlevel.Infrastructure.Contracts.Entity
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class EkModul
    {
        private int _ekModulId;
        private string _ekModulName;
        /// <summary>
        /// Stored as a double, unlike the int user counts in the other classes, so fractional
        /// values pass through unchanged.
        /// </summary>
        private double _ekmodulUserCount;
        private string _buttonText;

        public int EkModulId
        {
            get
            {
                return this._ekModulId;
            }
            set
            {
                this._ekModulId = value;
            }
        }

        public string EkModulName
        {
            get
            {
                return this._ekModulName;
            }
            set
            {
                this._ekModulName = value;
            }
        }

        public double EkmodulUserCount
        {
            get
            {
                return this._ekmodulUserCount;
            }
            set
            {
                this._ekmodulUserCount = value;
            }
        }

        public string ButtonText
        {
            get
            {
                return this._buttonText;
            }
            set
            {
                this._buttonText = value;
            }
        }
    }
}
