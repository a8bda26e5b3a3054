// Stand-in for the managed wrapper of the Windows Native Wifi API (wlanapi.dll) and for the
// Wi-Fi radio behind it, which these machines lack. It holds only the members that WlanCheck
// calls. The radio's state is read from the text file that the WLANCHECK_RADIO environment
// variable names, again each time Interfaces is enumerated. No variable or no file means no
// wireless interface. Lines that are blank or start with '#' are skipped; every other line is one
// wireless interface:
//   state|adapter description|profile connected to|SSID=link quality,SSID=link quality,...
// for example: Connected|Intel(R) Wi-Fi 6 AX201|HomeNet|HomeNet=55,Cafe=80
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;

namespace NativeWifiStub;

public class WlanClient
{
    public const string RadioFileVariable = "WLANCHECK_RADIO";

    public WlanInterface[] Interfaces
    {
        get
        {
            var interfaces = new List<WlanInterface>();
            var path = Environment.GetEnvironmentVariable(RadioFileVariable);
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    var text = line.Trim();
                    if (text.Length > 0 && !text.StartsWith("#"))
                        interfaces.Add(new WlanInterface(text));
                }
            }
            return interfaces.ToArray();
        }
    }

    public class WlanInterface
    {
        private readonly Wlan.WlanBssEntry[] bssList;

        internal WlanInterface(string line)
        {
            var fields = line.Split('|');
            if (fields.Length != 4)
                throw new FormatException("A radio line needs 4 fields separated by '|': " + line);
            InterfaceState = (Wlan.WlanInterfaceState)Enum.Parse(typeof(Wlan.WlanInterfaceState), fields[0].Trim(), true);
            NetworkInterface = new RadioNetworkInterface(fields[1].Trim());
            CurrentConnection = new Wlan.WlanConnectionAttributes { profileName = fields[2].Trim() };
            var entries = new List<Wlan.WlanBssEntry>();
            foreach (var item in fields[3].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var equals = item.LastIndexOf('=');
                var ssid = Encoding.UTF8.GetBytes(item.Substring(0, Math.Max(equals, 0)).Trim());
                entries.Add(new Wlan.WlanBssEntry
                {
                    dot11Ssid = new Wlan.Dot11Ssid { SSID = ssid, SSIDLength = (uint)ssid.Length },
                    linkQuality = uint.Parse(item.Substring(equals + 1).Trim())
                });
            }
            bssList = entries.ToArray();
        }

        public Wlan.WlanInterfaceState InterfaceState { get; }

        public NetworkInterface NetworkInterface { get; }

        public Wlan.WlanConnectionAttributes CurrentConnection { get; }

        public Wlan.WlanBssEntry[] GetNetworkBssList()
        {
            return bssList;
        }
    }

    private sealed class RadioNetworkInterface : NetworkInterface
    {
        private readonly string description;

        public RadioNetworkInterface(string description)
        {
            this.description = description;
        }

        public override string Description => description;
    }
}

public static class Wlan
{
    public enum WlanInterfaceState
    {
        NotReady,
        Connected,
        AdHocNetworkFormed,
        Disconnecting,
        Disconnected,
        Associating,
        Discovering,
        Authenticating
    }

    public struct Dot11Ssid
    {
        public uint SSIDLength;
        public byte[] SSID;
    }

    public struct WlanBssEntry
    {
        public Dot11Ssid dot11Ssid;
        public uint linkQuality;
    }

    public struct WlanConnectionAttributes
    {
        public string profileName;
    }
}
