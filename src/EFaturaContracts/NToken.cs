using System;

namespace EFaturaContracts
{
    /// <summary>
    /// Cüzdan&token nesnesi.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NToken
    {
        /// <summary>
        /// Token etiket - Sadece ekranda görseldir.
        /// </summary>
        public string Label { get; set; }
        /// <summary>
        /// Token modeli
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// Token üreticisi
        /// </summary>
        public string Manufacturer { get; set; }
    }
}
