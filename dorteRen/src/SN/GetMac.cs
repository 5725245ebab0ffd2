using System.Linq;
using System.Net.NetworkInformation;

namespace dorteRen.SN
{
    /// <summary>
    /// 获取网卡MAC地址
    /// </summary>
    public class GetMac
    {
        /// <summary>
        /// MAC address of the first working non-loopback interface, as "aa:bb:cc:dd:ee:ff".
        /// </summary>
        public string GetNetCardMacAddress()
        {
            NetworkInterface card = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            if (card == null) return string.Empty;
            return string.Join(":", card.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("x2")));
        }
    }
}
