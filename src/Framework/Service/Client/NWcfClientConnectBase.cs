using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Service.Client
{
    /// <summary>
    /// One client a process: Instance() hands out a TClient that keeps its channel open between calls.
    /// The Msg_* texts go to Trace only; a console's caller reads its standard output.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class NWcfClientConnectBase<TInterface, TClient>
        where TInterface : class
        where TClient : NWcfClientConnectBase<TInterface, TClient>, new()
    {
        private static readonly Lazy<TClient> _instance = new Lazy<TClient>(() => new TClient());
        private readonly object _sync = new object();
        private TInterface _proxy;

        public static TClient Instance()
        {
            return _instance.Value;
        }

        /// <summary>
        /// The appSettings key that holds the service address.
        /// </summary>
        protected abstract string GetClientConnAddrKey();

        protected abstract string Msg_EndPointNotFoundException();

        protected abstract string Msg_ServiceClosing();

        protected abstract string Msg_ServiceClosed();

        protected abstract string Msg_ServiceFaulted();

        protected virtual string GetEndPointAddress()
        {
            var addr = ConfigurationManager.AppSettings[GetClientConnAddrKey()];
            if (addr.NotAssigned()) throw new EndpointNotFoundException(Msg_EndPointNotFoundException());
            return addr;
        }

        protected virtual SecurityMode WcfSecurityMode()
        {
            return SecurityMode.None;
        }

        protected virtual TInterface CreateChannel(string addr, TimeSpan? operationTimeout)
        {
            var proxy = new ChannelFactory<TInterface>(new NetTcpBinding(WcfSecurityMode()), new EndpointAddress(addr)).CreateChannel();
            if (operationTimeout.Assigned()) ((IContextChannel)proxy).OperationTimeout = operationTimeout.Value;
            return proxy;
        }

        /// <summary>
        /// Runs the action on the service. Any failure, finding the address included, goes to errorAction.
        /// With disconnect the channel is closed after the call; else it is kept for the next call.
        /// A channel serves one call at a time, so Disconnect never closes one that is in use.
        /// </summary>
        public void Call(Action<TInterface> action, Action<Exception> errorAction, bool disconnect = true)
        {
            TInterface proxy = null;
            try
            {
                proxy = TakeProxy();
                action(proxy);
            }
            catch (Exception ex)
            {
                Trace.TraceError("{0} {1}", Msg_ServiceFaulted(), ex.Message);
                var channel = proxy as ICommunicationObject;
                if (channel != null) channel.Abort();
                proxy = null;
                errorAction(ex);
            }
            finally
            {
                if (disconnect) Close(proxy);
                else Keep(proxy);
            }
        }

        /// <summary>
        /// Call on a worker thread; finallyAction runs after it, whatever happened. The task ends
        /// after finallyAction.
        /// </summary>
        public Task AsyncCall(Action<TInterface> action, Action<Exception> errorAction, Action finallyAction, bool disconnect)
        {
            return Task.Run(() =>
            {
                try
                {
                    Call(action, errorAction, disconnect);
                }
                finally
                {
                    if (finallyAction != null) finallyAction();
                }
            });
        }

        /// <summary>
        /// Closes the channel kept from an earlier call.
        /// </summary>
        public void Disconnect()
        {
            TInterface proxy;
            lock (_sync)
            {
                proxy = _proxy;
                _proxy = null;
            }
            Close(proxy);
        }

        private TInterface TakeProxy()
        {
            lock (_sync)
            {
                var proxy = _proxy;
                _proxy = null;
                if (proxy != null) return proxy;
            }
            return CreateChannel(GetEndPointAddress(), null);
        }

        private void Keep(TInterface proxy)
        {
            if (proxy == null) return;
            lock (_sync)
            {
                if (_proxy == null)
                {
                    _proxy = proxy;
                    return;
                }
            }
            Close(proxy);
        }

        private void Close(TInterface proxy)
        {
            var channel = proxy as ICommunicationObject;
            if (channel == null) return;
            Trace.TraceInformation(Msg_ServiceClosing());
            try
            {
                channel.Close();
            }
            catch (Exception)
            {
                channel.Abort();
            }
            Trace.TraceInformation(Msg_ServiceClosed());
        }
    }
}
