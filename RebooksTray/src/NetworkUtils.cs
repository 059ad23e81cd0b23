using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Management;
using System.Runtime.InteropServices;

namespace RebooksTray
{
    public static class NetworkUtils
    {
        // Provides the API for the SendARP function. The SendArp
        // function sends an ARP request to the indicated host.
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        static extern int SendARP(int DestIP, int SrcIP, byte[] pMacAddr, ref int PhyAddrLen);

        // The GetMacAddress function allows the caller to get the physical 
        // network address more commonly known as the MAC address of another
        // computer on the network when given the destination IP.
        public static PhysicalAddress GetMacAddress(IPAddress ipAddress)
        {
            // The following define the physical address variables.
            Int32 addressLength = 6;
            Byte[] phyAdd = new Byte[6];

            // The following variables define the source and destination ip address data.
            // They are currently set to zero. SrcIP is useful if you wish to use were
            // multiple Ethernet. GetMAC computes the source so it is left zero.
            Int32 DestIP = BitConverter.ToInt32(ipAddress.GetAddressBytes(), 0);
            Int32 SrcIP = 0;

            // The following call gets the MAC address; on failure there is none to give.
            if (SendARP(DestIP, SrcIP, phyAdd, ref addressLength) != 0)
                return PhysicalAddress.None;

            // This sets a PhysicalAddress from the retrieved data.
            return new PhysicalAddress(phyAdd);
        }

        public static string GetMACAddressEx()
        {
            using (ManagementClass mc
                = new ManagementClass("Win32_NetworkAdapterConfiguration"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            {
                string MACAddress = "";
                foreach (ManagementObject mo in moc)
                {
                    using (mo)
                    {
                        if (mo["MacAddress"] != null && (bool)mo["IPEnabled"] == true)
                        {
                            MACAddress = mo["MacAddress"].ToString();
                            return MACAddress;
                        }
                    }
                }
                return MACAddress;
            }
        }

        public static string GetMacAddress(string sName)
        {

            string str = string.Empty;
            IPHostEntry iPHostEntry = Dns.GetHostEntry(sName);

            IPAddress[] aryIp = iPHostEntry.AddressList;

            foreach (IPAddress ip in aryIp)
            {
                // SendARP takes IPv4 addresses only, and Address throws for any other.
                if (ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                    continue;
                byte[] macAddr = new byte[6];
                int macAddrLen = macAddr.Length;

                if (SendARP((int)ip.Address, 0, macAddr, ref macAddrLen) != 0)
                    continue;

                string macStr = BitConverter.ToString(macAddr, 0, 6);
                str = macStr;

            }
            return str;

        }

        public static string GetMAC()
        {
            // 获取网络接口卡的状态, 据说高负载网络上返回速度较慢
            string strMac = "";
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
              if (adapter.OperationalStatus == OperationalStatus.Up)
              {
                strMac += adapter.GetPhysicalAddress().ToString();
                break;
              }
            return strMac;
        }

        public static string GetPrimaryMAC()
        {
            int i = 0;
            string strMac = "";
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                    adapter.NetworkInterfaceType == NetworkInterfaceType.FastEthernetFx ||
                    adapter.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT)
                {
                    strMac += adapter.GetPhysicalAddress().ToString();
                    break;
                }

            string strPhyAddr = "";
            if (strMac != "")
                foreach (char c in strMac)
                {
                    strPhyAddr += c;
                    i++;
                    if (i % 2 == 0 && i < strMac.Length) strPhyAddr += ":";          
                }        
            return strPhyAddr;
        }    
    }
}
