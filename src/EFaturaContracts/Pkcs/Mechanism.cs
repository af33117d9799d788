/*
 * Wraps a native CK_MECHANISM built from a CKM value by CkmUtils.CreateMechanism and gives
 * internal callers access to it through CkMechanism. Dispose frees the native parameter memory
 * with Memory.Free and marks the object disposed, after which both getters throw
 * ObjectDisposedException. The finalizer runs the same release when Dispose was never called.
 */
using System;
using EFaturaContracts.Native;
using System.Runtime.InteropServices;

namespace EFaturaContracts.Pkcs
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public class Mechanism : IDisposable
    {
        private bool _disposed = false;

        private CK_MECHANISM _ckMechanism;
        internal CK_MECHANISM CkMechanism
        {
            get
            {
                if (_disposed)
                    throw new ObjectDisposedException(this.GetType().FullName);

                return _ckMechanism;
            }
        }

        public uint Type
        {
            get
            {
                if (_disposed)
                    throw new ObjectDisposedException(this.GetType().FullName);

                return _ckMechanism.Mechanism;
            }
        }

        private IMechanismParams _mechanismParams = null;

        public Mechanism(CKM type)
        {
            _ckMechanism = CkmUtils.CreateMechanism(type);
        }

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the native memory is already freed, so finalization is no
            // longer needed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // Free other state (managed objects).
                }

                // Free your own state (unmanaged objects).
                Memory.Free(ref _ckMechanism.Parameter);
                // Zeroing the length keeps the struct consistent with the released parameter
                // pointer.
                _ckMechanism.ParameterLen = 0;

                // Set last, so a repeated Dispose or a later finalizer call skips the free.
                _disposed = true;
            }
        }

        // Use C# destructor syntax for finalization code.
        ~Mechanism()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        #endregion
    }
}
