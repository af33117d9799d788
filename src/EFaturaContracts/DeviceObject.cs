using System;

namespace EFaturaContracts
{
    /// <summary>
    /// Cüzdandaki bir nesne: handle ve etiketi
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DeviceObject
    {
        public int HandleId { get; set; }
        public string Label { get; set; }
    }
}
