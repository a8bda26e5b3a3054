/*
 * Runs a LanConnection on a shown form against radio and route files whose paths sit in
 * environment variables, pumps messages until an expected event appears, then checks the event
 * list, the control's properties and the colours of its five bar panels. Every test shares the
 * constructor's setup: the event log, two temporary files and the process-wide variables. The
 * dialog test also clicks a bar and reads the details window that opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WlanCheck;
using Xunit;

namespace WlanCheck.Tests;

// Each test hosts a LanConnection on a form, as a program does, and pumps its messages so that the
// control's timer and background scans run. The Windows pieces are the stand-ins in stubs/, fed by
// a radio file (WLANCHECK_RADIO) and a route table (WLANCHECK_ROUTE_TABLE).
public sealed class LanConnectionTests : IDisposable
{
    private const string DefaultRoute = "eth0\t00000000\t0102A8C0\t0003\t0\t0\t0\t00000000\t0\t0\t0\n";
    private const string LocalRoute = "eth0\t0002A8C0\t00000000\t0001\t0\t0\t0\t00FFFFFF\t0\t0\t0\n";
    private readonly string radioFile = Path.GetTempFileName();
    private readonly string routeFile = Path.GetTempFileName();
    private readonly List<string> events = new List<string>();
    private readonly Form form = new Form();
    private readonly LanConnection lan = new LanConnection();

    public LanConnectionTests()
    {
        // Set on the test thread so that work posted through SynchronizationContext.Current runs
        // here when PumpUntil pumps messages.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // Environment variables are process-wide, so a radio path left by an earlier test is
        // cleared; without it there is no wireless interface and the wired path is taken.
        Environment.SetEnvironmentVariable("WLANCHECK_RADIO", null);
        // The route file is filled before its variable points at it, so any read finds the header
        // and a route.
        WriteRoutes(DefaultRoute);
        Environment.SetEnvironmentVariable("WLANCHECK_ROUTE_TABLE", routeFile);
        lan.LANChanged += value => events.Add("LANChanged " + value);
        lan.StatutChanged += value => events.Add("StatutChanged " + value);
        lan.AdaptaterChanged += value => events.Add("AdaptaterChanged " + value);
        lan.InternetConnectionChanged += value => events.Add("InternetConnectionChanged " + value);
        lan.WifiLevelChanged += value => events.Add("WifiLevelChanged " + value);
        form.Controls.Add(lan);
        // Showing the form creates the window handles that BeginInvoke needs and lets timer
        // messages arrive during pumping.
        form.Show();
    }

    public void Dispose()
    {
        // Stopping the scan first raises reset events into the log while the control still exists,
        // before the form and its children are disposed.
        lan.Scan = false;
        form.Dispose();
        File.Delete(radioFile);
        File.Delete(routeFile);
    }

    [Fact]
    public void WifiScanReportsTheProfileAndLightsOneBarPerBandOf20()
    {
        // Two entries: the expected level is 55 from the entry named like the profile HomeNet, not
        // the higher 80 from Cafe. At 55, three of the five bars are expected lit.
        File.WriteAllText(radioFile, "Connected|Test Wi-Fi Adapter|HomeNet|Cafe=80,HomeNet=55\n");
        Environment.SetEnvironmentVariable("WLANCHECK_RADIO", radioFile);
        lan.Scan = true;
        PumpUntil(() => events.Contains("WifiLevelChanged 55"));
        Assert.Equal(new[] { "StatutChanged Connected", "AdaptaterChanged Test Wi-Fi Adapter", "InternetConnectionChanged True", "LANChanged HomeNet", "WifiLevelChanged 55" }, events);
        Assert.Equal(("Wifi", "HomeNet", "Test Wi-Fi Adapter", 55), (lan.TypeConnection, lan.LanName, lan.LanAdaptater, lan.WifiLevel));
        Assert.Equal(new[] { lan.ColorEnabled, lan.ColorEnabled, lan.ColorEnabled, lan.ColorDisabled, lan.ColorDisabled }, Bars());

        // The file is rewritten in place; interfaces are read from it again on each enumeration,
        // so the next scan sees 85 and all five bars lit without restarting.
        File.WriteAllText(radioFile, "Connected|Test Wi-Fi Adapter|HomeNet|HomeNet=85\n");
        PumpUntil(() => events.Contains("WifiLevelChanged 85"));
        Assert.All(Bars(), color => Assert.Equal(lan.ColorEnabled, color));

        // A profile that no BSS entry matches keeps the previous level.
        File.WriteAllText(radioFile, "Connected|Other Adapter|Elsewhere|HomeNet=30\n");
        PumpUntil(() => events.Contains("AdaptaterChanged Other Adapter"));
        Assert.Equal(("Elsewhere", 85), (lan.LanName, lan.WifiLevel));
    }

    [Fact]
    public void WiredScanFollowsTheDefaultRouteAndSweepsTheBars()
    {
        // With no radio variable, the scan reports an Ethernet connection from the route file
        // alone.
        lan.Scan = true;
        PumpUntil(() => events.Contains("StatutChanged Connected"));
        Assert.Equal(("Ethernet", "Ethernet", "Lan Connection...", true), (lan.TypeConnection, lan.LanAdaptater, lan.LanName, lan.InternetConnection));
        Assert.Contains("InternetConnectionChanged True", events);
        Assert.Equal(new[] { lan.ColorEnabled, lan.ColorDisabled, lan.ColorDisabled, lan.ColorDisabled, lan.ColorDisabled }, Bars());
        PumpUntil(() => Bars()[1] == lan.ColorEnabled);
        // Assert.Single checks that the sweep lights exactly one bar at a time.
        Assert.Single(Bars(), color => color == lan.ColorEnabled);

        // This table has no entry with an all-zero destination, and the expected status becomes
        // Not Connected with the first bar in ColorDisconnect.
        WriteRoutes(LocalRoute);
        PumpUntil(() => events.Contains("StatutChanged Not Connected"));
        Assert.False(lan.InternetConnection);
        Assert.Contains("InternetConnectionChanged False", events);
        Assert.Equal(new[] { lan.ColorDisconnect, lan.ColorDisabled, lan.ColorDisabled, lan.ColorDisabled, lan.ColorDisabled }, Bars());
    }

    [Fact]
    public void StopScanningResetsTheValuesAndClearsTheBarsUntilScanningStartsAgain()
    {
        File.WriteAllText(radioFile, "Connected|Test Wi-Fi Adapter|HomeNet|HomeNet=55\n");
        Environment.SetEnvironmentVariable("WLANCHECK_RADIO", radioFile);
        lan.Scan = true;
        PumpUntil(() => events.Contains("WifiLevelChanged 55"));
        // Clearing first leaves only the events raised by the stop; setting Scan to false raises
        // them at once, so no pumping is needed before the check.
        events.Clear();
        lan.Scan = false;
        Assert.Equal(new[] { "LANChanged --", "StatutChanged --", "AdaptaterChanged --", "WifiLevelChanged 0" }, events);
        Assert.All(Bars(), color => Assert.Equal(lan.BackColor, color));

        // The same network after a restart is announced and drawn again.
        events.Clear();
        lan.Scan = true;
        PumpUntil(() => events.Contains("WifiLevelChanged 55"));
        // No InternetConnectionChanged is expected after the restart, matching its absence from
        // the stop's reset events.
        Assert.Equal(new[] { "StatutChanged Connected", "AdaptaterChanged Test Wi-Fi Adapter", "LANChanged HomeNet", "WifiLevelChanged 55" }, events);
        Assert.Equal(new[] { lan.ColorEnabled, lan.ColorEnabled, lan.ColorEnabled, lan.ColorDisabled, lan.ColorDisabled }, Bars());
    }

    [Fact]
    public void ClickOpensTheDetailsDialogOnlyWhenEnabled()
    {
        File.WriteAllText(radioFile, "Connected|Test Wi-Fi Adapter|HomeNet|HomeNet=55\n");
        Environment.SetEnvironmentVariable("WLANCHECK_RADIO", radioFile);
        lan.BackColorHeading = Color.Navy;
        lan.TextColorHeading = Color.Yellow;
        lan.BackColorMain = Color.Linen;
        lan.BackColorSeparator = Color.Orange;
        lan.Scan = true;
        PumpUntil(() => events.Contains("WifiLevelChanged 55"));

        var shown = ClickAndCloseDialog("Panel3", dialog => new object[]
        {
            Find(dialog, "Label_SSDI").Text, Find(dialog, "Label_Statut").Text, Find(dialog, "Label_Adaptater").Text,
            Find(dialog, "Panel4").BackColor, Find(dialog, "Label_Main_Titre").ForeColor,
            Find(dialog, "TableLayoutPanel_Main").BackColor, Find(dialog, "Panel5").BackColor,
        });
        Assert.Equal(new object[] { "HomeNet", "Connected", "Test Wi-Fi Adapter", Color.Navy, Color.Yellow, Color.Linen, Color.Orange }, shown);

        lan.EnableClickInfo = false;
        // With click info off, no dialog becomes visible and the helper returns null.
        Assert.Null(ClickAndCloseDialog("Panel3", dialog => new object[0]));
    }

    // Clicks the named child of the control. A dialog that opens is read by inspect, then closed
    // by a click on its close picture; the result is null when no dialog opened.
    private object[] ClickAndCloseDialog(string child, Func<Form, object[]> inspect)
    {
        object[] seen = null;
        var clicking = true;
        Action closeDialog = null;
        // Posted before the click so it runs from whichever message loop is pumping while the
        // click is handled; finding no visible dialog, it posts itself again for as long as
        // clicking is true.
        closeDialog = () =>
        {
            var dialog = Application.OpenForms.OfType<FrmInfo>().FirstOrDefault(f => f.Visible);
            if (dialog != null)
            {
                seen = inspect(dialog);
                Click(Find(dialog, "PictureBox_Quitter"));
            }
            else if (clicking)
                form.BeginInvoke(closeDialog);
        };
        form.BeginInvoke(closeDialog);
        Click(Find(lan, child));
        clicking = false;
        // Lets a last repost run; it sees clicking false and stops posting.
        Application.DoEvents();
        return seen;
    }

    private static void Click(Control control)
    {
        // OnClick is protected, so reflection raises the Click event without a real mouse press.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    private static Control Find(Control parent, string name)
    {
        // Single fails the test when a name is missing or appears more than once in the control
        // tree.
        return parent.Controls.Find(name, true).Single();
    }

    private Color[] Bars()
    {
        // The five bar panels, in left-to-right order as the assertions expect.
        return new[] { "Panel1", "Panel2", "Panel3", "Panel4", "Panel5" }.Select(name => Find(lan, name).BackColor).ToArray();
    }

    private void WriteRoutes(string route)
    {
        // The header row comes first, followed by the single route line.
        File.WriteAllText(routeFile, "Iface\tDestination\tGateway\tFlags\tRefCnt\tUse\tMetric\tMask\tMTU\tWindow\tIRTT\n" + route);
    }

    private static void PumpUntil(Func<bool> done)
    {
        // Pumps every 20 ms for at most 15 seconds; the final assert turns an expired deadline
        // into a failure.
        var deadline = DateTime.UtcNow.AddSeconds(15);
        while (!done() && DateTime.UtcNow < deadline)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Assert.True(done(), "timed out");
    }
}
