// Stand-in for Xamarin.Essentials.Connectivity: this machine's network state. A network
// interface that is up (and not the loopback) counts as Internet access; its type gives the
// connection profile. Address changes of this machine raise ConnectivityChanged on the main
// thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        None,
        Internet,
    }

    public enum ConnectionProfile
    {
        Unknown,
        Ethernet,
        WiFi,
    }

    /// <summary>
    /// These args carry nothing in this stub. Xamarin.Essentials' args also give the new
    /// NetworkAccess and ConnectionProfiles, so handlers here must read Connectivity again.
    /// </summary>
    public class ConnectivityChangedEventArgs : EventArgs
    {
    }

    public static class Connectivity
    {
        private static EventHandler<ConnectivityChangedEventArgs> s_changed;
        private static bool s_listening;

        /// <summary>
        /// This stub gives only Internet or None, while Xamarin.Essentials can also report Local or
        /// ConstrainedInternet.
        /// </summary>
        public static NetworkAccess NetworkAccess => Interfaces().Any() ? NetworkAccess.Internet : NetworkAccess.None;

        public static IEnumerable<ConnectionProfile> ConnectionProfiles => Interfaces().Select(Profile).Distinct().ToList();

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add
            {
                if (!s_listening)
                {
                    s_listening = true;
                    NetworkChange.NetworkAddressChanged += (sender, e) =>
                        Device.BeginInvokeOnMainThread(() => s_changed?.Invoke(null, new ConnectivityChangedEventArgs()));
                }

                s_changed += value;
            }

            remove => s_changed -= value;
        }

        private static IEnumerable<NetworkInterface> Interfaces() =>
            NetworkInterface.GetAllNetworkInterfaces().Where(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);

        private static ConnectionProfile Profile(NetworkInterface network)
        {
            switch (network.NetworkInterfaceType)
            {
                case NetworkInterfaceType.Wireless80211:
                    return ConnectionProfile.WiFi;
                case NetworkInterfaceType.Ethernet:
                case NetworkInterfaceType.GigabitEthernet:
                case NetworkInterfaceType.FastEthernetT:
                case NetworkInterfaceType.FastEthernetFx:
                case NetworkInterfaceType.Ethernet3Megabit:
                    return ConnectionProfile.Ethernet;
                default:
                    return ConnectionProfile.Unknown;
            }
        }
    }
}
