// Framework namespaces that Program.cs and SsoClientv1.cs name in using lines but take nothing from.
namespace Dorlevel.Framework.Service.HostBase.Client
{
}

namespace Dorlevel.Framework.Service.Utils
{
}
