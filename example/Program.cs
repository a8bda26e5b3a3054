// The library's example host: a form holding a LanConnection that scans, and each of its five
// events written to standard output, one line each, until the window is closed.
using System;
using System.Windows.Forms;
using WlanCheck;

namespace WlanCheckExample;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        var lanConnection = new LanConnection { Dock = DockStyle.Fill };
        lanConnection.LANChanged += value => Console.WriteLine("LANChanged " + value);
        lanConnection.StatutChanged += value => Console.WriteLine("StatutChanged " + value);
        lanConnection.AdaptaterChanged += value => Console.WriteLine("AdaptaterChanged " + value);
        lanConnection.InternetConnectionChanged += value => Console.WriteLine("InternetConnectionChanged " + value);
        lanConnection.WifiLevelChanged += value => Console.WriteLine("WifiLevelChanged " + value);
        var form = new Form { Text = "WlanCheck", ClientSize = lanConnection.Size };
        form.Controls.Add(lanConnection);
        lanConnection.Scan = true;
        Application.Run(form);
    }
}
