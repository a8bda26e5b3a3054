/*
 * A Windows Forms user control that polls the machine's network state about once a second and
 * shows it as five coloured panels plus a status picture. A timer tick starts a BackgroundWorker.
 * Its DoWork reads the first connected Wi-Fi interface through WlanClient, or falls back to the
 * wininet connected-state check, and writes the results into shared fields. The completion handler
 * then runs on the UI thread, compares those fields with the last announced copies, raises change
 * events and recolours or re-lays-out the panels. The niveau field selects the view: 0 to 100 is
 * Wi-Fi link quality drawn as a bar staircase, -2 a wired link with a light running up a column,
 * and -3 or -1 no connection with a red running light. Scan must be set to true before any polling
 * happens, and clicks on any child control are routed to OnClick, which can open an information
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WlanCheck;

public partial class LanConnection : UserControl
{
    /// <summary>
    /// Starts with scanning off and the timer idle, so nothing is polled until Scan is set to true.
    /// mOld_Statut starts at "--", a status DoWork never writes, so the first completed scan always
    /// announces its status.
    /// </summary>
    public LanConnection()
    {
        mEnabled = false;
        mOld_Niveau = 0;
        mOld_Statut = "--";
        mOld_Adaptater = "--";
        mOld_InternetConnection = false;
        mPos_Ether = 0;
        mLanName = "";
        mLanAdaptater = "";
        mTypeConnection = "";
        mWifiLevel = 0;
        // A client is built here so one exists before Scan is first set. If creation throws,
        // client stays null and scanning stays off. Setting Scan to true builds a fresh client in
        // any case.
        try
        {
            client = new WlanClient();
        }
        catch (Exception)
        {
            mEnabled = false;
        }
        // The information dialog is on by default, so OnClick shows it as soon as scanning runs.
        EnableClickInfo = true;
        mStatut = "";
        // Default colours: a mid green for lit bars and the wired running light, WhiteSmoke for
        // unlit panels, and red for the no-connection light. The heading, separator and main
        // colours are only handed to the information dialog.
        ColorEnabled = Color.FromArgb(0, 192, 0);
        ColorDisabled = Color.WhiteSmoke;
        ColorDisconnect = Color.Red;
        BackColorHeading = Color.FromArgb(177, 174, 181);
        TextColorHeading = Color.White;
        BackColorSeparator = Color.Black;
        BackColorMain = Color.White;
        // Cet appel est requis par le Concepteur Windows Form.
        InitializeComponent();
    }

    /// <summary>
    /// wininet's connected-state check. It returns a Win32 BOOL as an int and fills lpdwFlags with
    /// connection flags. CheckForInternetConnection wraps it.
    /// </summary>
    [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState", ExactSpelling = true, SetLastError = true, CharSet = CharSet.Ansi)]
    static private extern int InternetGetConnectedState(ref int lpdwFlags, int dwReserved);
    /// <summary>
    /// Encodes what the last scan found and which view the completion handler draws. 0 to 100 is
    /// the connected Wi-Fi link quality, -2 is a wired link with internet access, and -3 is no
    /// link. -1 is written by the completion handler when it draws the no-connection view. Example:
    /// a quality of 72 draws four bars.
    /// </summary>
    private int niveau;
    private bool mEnabled;
    private bool mInternet_Connection;
    /// <summary>
    /// The mOld_ fields hold the values last announced through the change events. The completion
    /// handler raises an event only when the fresh value differs from its copy, then updates the
    /// copy.
    /// </summary>
    private int mOld_Niveau;
    private string mOld_Statut;
    private string mOld_Adaptater;
    private bool mOld_InternetConnection;
    /// <summary>
    /// Position 0 to 4 of the running light in the wired and no-connection views. Position 0 is
    /// Panel1 and 4 is Panel5, and it wraps to 0 after 4.
    /// </summary>
    private int mPos_Ether;
    private string mLanName;
    private string mLanAdaptater;
    private string mTypeConnection;
    private int mWifiLevel;

    /// <summary>
    /// Native Wi-Fi client that DoWork asks for interfaces. Scan = false sets it to null, and each
    /// Scan = true replaces it with a new one.
    /// </summary>
    private WlanClient client;
    /// <summary>
    /// Switches polling on or off. Setting it false clears the display and announces "--" values
    /// immediately. Setting it true builds a client and starts the timer, and falls back to false
    /// if the client cannot be created.
    /// </summary>
    [Category("Check Connection")]
    [Browsable(true)]
    [Description("Enabled Scan")]
    public bool Scan
    {
        get
        {
            return mEnabled;
        }

        set
        {
            mEnabled = value;

            // Stopping: the worker is disposed, and the panels take the control's own BackColor
            // rather than ColorDisabled. Four events fire with the cleared values;
            // InternetConnectionChanged is not raised on this path and mInternet_Connection keeps
            // its last value.
            if (value == false)
            {
                BackgroundWorker_Lan.Dispose();
                Panel1.BackColor = BackColor;
                Panel2.BackColor = BackColor;
                Panel3.BackColor = BackColor;
                Panel4.BackColor = BackColor;
                Panel5.BackColor = BackColor;
                mLanName = "--";
                mStatut = "--";
                mLanAdaptater = "--";
                mWifiLevel = 0;
                LANChangedEvent?.Invoke(mLanName);
                StatutChangedEvent?.Invoke(mStatut);
                AdaptaterChangedEvent?.Invoke(mLanAdaptater);
                WifiLevelChangedEvent?.Invoke(mWifiLevel);
                // The values announced last are reset too, so a restart on the same network
                // announces and draws it again.
                mOld_Niveau = 0;
                mOld_Statut = mStatut;
                mOld_Adaptater = mLanAdaptater;
                // The picture is hidden and the client dropped; only a later Scan = true builds a
                // new client.
                PictureBox_NotConnected.Visible = false;
                client = null;
            }
            else
            {
                // Starting: the picture is shown now, but it gets an image only when a completed
                // scan draws a view.
                PictureBox_NotConnected.Visible = true;
                try
                {
                    client = new WlanClient();
                }
                catch (Exception)
                {
                    // If the client cannot be created, scanning is switched back off, so the timer
                    // assignment below leaves the timer stopped.
                    mEnabled = false;
                }
            }

            // The timer follows mEnabled, not value, so a failed start never enables it. Each
            // tick, 1000 ms apart as set in the designer, may start one scan.
            Timer_Lan.Enabled = mEnabled;
            // The running light restarts at Panel1 whichever way Scan was switched.
            mPos_Ether = 0;

        }
    }

    /// <summary>
    /// When false, clicks still raise the control's Click event but no dialog opens.
    /// </summary>
    [Category("Check Connection")]
    [Browsable(true)]
    [Description("Enabled Information of Network")]
    public bool EnableClickInfo { get; set; }

    /// <summary>
    /// Gives the connected Wi-Fi profile name, "Lan Connection..." when no Wi-Fi interface is
    /// connected, "--" after Scan = false, and an empty string before the first scan. DoWork writes
    /// these fields one at a time on the worker thread, so a read during a scan can see a mix of
    /// old and new values.
    /// </summary>
    [Category("Check Connection Statut")]
    [Browsable(true)]
    [Description("Name of Network (Read Only)")]
    public string LanName
    {
        get
        {
            return mLanName;
        }
    }

    /// <summary>
    /// Gives the connected Wi-Fi interface's description, or "Ethernet" whenever no Wi-Fi interface
    /// is connected, including when there is no link at all.
    /// </summary>
    [Category("Check Connection Statut")]
    [Browsable(true)]
    [Description("Name of Wlan Card (Read Only)")]
    public string LanAdaptater
    {
        get
        {
            return mLanAdaptater;
        }
    }

    private string mStatut;
    [Category("Check Connection Statut")]
    [Browsable(true)]
    [Description("Statut of Connection (Read Only)")]
    public string Statut
    {
        get
        {
            return mStatut;
        }
    }

    /// <summary>
    /// Holds the result of the wininet check from the last scan. Stopping scanning does not clear
    /// it.
    /// </summary>
    [Category("Check Connection Statut")]
    [Browsable(true)]
    [Description("Internet Connection (True or False) (Read Only)")]
    public bool InternetConnection
    {
        get
        {
            return mInternet_Connection;
        }
    }

    /// <summary>
    /// Holds "Wifi" or "Ethernet" after a scan and is empty before the first one. Stopping leaves
    /// the last value.
    /// </summary>
    [Category("Check Connection Statut")]
    [Browsable(true)]
    [Description("Type Connection (Ethernet or Wifi) (Read Only)")]
    public string TypeConnection
    {
        get
        {
            return mTypeConnection;
        }
    }

    /// <summary>
    /// Holds the link quality, 0 to 100, of the BSS entry matching the connected network. It is 0
    /// when no Wi-Fi interface is connected or after scanning stops.
    /// </summary>
    [Category("Check Connection Statut")]
    [Browsable(true)]
    [Description("Wifi level (%) (Read Only)")]
    public int WifiLevel
    {
        get
        {
            return mWifiLevel;
        }
    }

    /// <summary>
    /// Colour of lit bars in the Wi-Fi view and of the running light in the wired view.
    /// </summary>
    [Category("Check Connection")]
    [Browsable(true)]
    [Description("Set Color when Connection Enabled")]
    public Color ColorEnabled { get; set; }

    /// <summary>
    /// Colour of unlit panels. Scan = false uses the control's BackColor instead.
    /// </summary>
    [Category("Check Connection")]
    [Browsable(true)]
    [Description("Set Color for Control is Disabled")]
    public Color ColorDisabled { get; set; }

    /// <summary>
    /// Colour of the running light in the no-connection view.
    /// </summary>
    [Category("Check Connection")]
    [Browsable(true)]
    [Description("Set Color when Connection if Disconnect")]
    public Color ColorDisconnect { get; set; }

    /// <summary>
    /// The heading, separator and main colours are read only when OnClick builds the information
    /// dialog.
    /// </summary>
    [Category("Connection Info")]
    [Browsable(true)]
    [Description("Set BackColor Heading")]
    public Color BackColorHeading { get; set; }

    [Category("Connection Info")]
    [Browsable(true)]
    [Description("Set ForeColor Heading")]
    public Color TextColorHeading { get; set; }

    [Category("Connection Info")]
    [Browsable(true)]
    [Description("Set BackColor Heading Separator")]
    public Color BackColorSeparator { get; set; }

    [Category("Connection Info")]
    [Browsable(true)]
    [Description("Set BackColor Main")]
    public Color BackColorMain { get; set; }

    /// <summary>
    /// Only the starting value of the flags argument passed to InternetGetConnectedState.
    /// </summary>
    private const int InternetConnectionIsConfigured = 0x40;

    /// <summary>
    /// Raised with the network name whenever niveau changed on a completed scan, and with "--" when
    /// scanning stops.
    /// </summary>
    public delegate void LANChangedEventHandler(string Value);
    public event LANChangedEventHandler LANChanged
    {
        add
        {
            // Lock-free subscribe: build a combined delegate from a snapshot and publish it with
            // CompareExchange only if the field still holds that snapshot. If another thread
            // changed it meanwhile, retry with the value CompareExchange returned. Concurrent
            // subscriptions therefore never overwrite each other. The other four events use the
            // same loop.
            LANChangedEventHandler LANChangedEventHandler = LANChangedEvent;
            LANChangedEventHandler LANChangedEventHandler2;
            do
            {
                LANChangedEventHandler2 = LANChangedEventHandler;
                LANChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref LANChangedEvent, (LANChangedEventHandler)Delegate.Combine(LANChangedEventHandler2, value), LANChangedEventHandler);
            }
            while (LANChangedEventHandler != LANChangedEventHandler2);
        }
        remove
        {
            // Same loop with Delegate.Remove. Removing a handler that is not subscribed leaves the
            // list as it was, and the loop ends on its first pass.
            LANChangedEventHandler LANChangedEventHandler = LANChangedEvent;
            LANChangedEventHandler LANChangedEventHandler2;
            do
            {
                LANChangedEventHandler2 = LANChangedEventHandler;
                LANChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref LANChangedEvent, (LANChangedEventHandler)Delegate.Remove(LANChangedEventHandler2, value), LANChangedEventHandler);
            }
            while (LANChangedEventHandler != LANChangedEventHandler2);
        }
    }

    private LANChangedEventHandler LANChangedEvent;

    /// <summary>
    /// Raised with the status text when it changes, such as "Connected" or "Not Connected", and
    /// with "--" when scanning stops.
    /// </summary>
    public delegate void StatutChangedEventHandler(string Value);
    public event StatutChangedEventHandler StatutChanged
    {
        add
        {
            StatutChangedEventHandler StatutChangedEventHandler = StatutChangedEvent;
            StatutChangedEventHandler StatutChangedEventHandler2;
            do
            {
                StatutChangedEventHandler2 = StatutChangedEventHandler;
                StatutChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref StatutChangedEvent, (StatutChangedEventHandler)Delegate.Combine(StatutChangedEventHandler2, value), StatutChangedEventHandler);
            }
            while (StatutChangedEventHandler != StatutChangedEventHandler2);
        }
        remove
        {
            StatutChangedEventHandler StatutChangedEventHandler = StatutChangedEvent;
            StatutChangedEventHandler StatutChangedEventHandler2;
            do
            {
                StatutChangedEventHandler2 = StatutChangedEventHandler;
                StatutChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref StatutChangedEvent, (StatutChangedEventHandler)Delegate.Remove(StatutChangedEventHandler2, value), StatutChangedEventHandler);
            }
            while (StatutChangedEventHandler != StatutChangedEventHandler2);
        }
    }

    private StatutChangedEventHandler StatutChangedEvent;

    /// <summary>
    /// Raised with the adapter description, or "Ethernet", when it differs from the last announced
    /// one.
    /// </summary>
    public delegate void AdaptaterChangedEventHandler(string Value);
    public event AdaptaterChangedEventHandler AdaptaterChanged
    {
        add
        {
            AdaptaterChangedEventHandler AdaptaterChangedEventHandler = AdaptaterChangedEvent;
            AdaptaterChangedEventHandler AdaptaterChangedEventHandler2;
            do
            {
                AdaptaterChangedEventHandler2 = AdaptaterChangedEventHandler;
                AdaptaterChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref AdaptaterChangedEvent, (AdaptaterChangedEventHandler)Delegate.Combine(AdaptaterChangedEventHandler2, value), AdaptaterChangedEventHandler);
            }
            while (AdaptaterChangedEventHandler != AdaptaterChangedEventHandler2);
        }
        remove
        {
            AdaptaterChangedEventHandler AdaptaterChangedEventHandler = AdaptaterChangedEvent;
            AdaptaterChangedEventHandler AdaptaterChangedEventHandler2;
            do
            {
                AdaptaterChangedEventHandler2 = AdaptaterChangedEventHandler;
                AdaptaterChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref AdaptaterChangedEvent, (AdaptaterChangedEventHandler)Delegate.Remove(AdaptaterChangedEventHandler2, value), AdaptaterChangedEventHandler);
            }
            while (AdaptaterChangedEventHandler != AdaptaterChangedEventHandler2);
        }
    }

    private AdaptaterChangedEventHandler AdaptaterChangedEvent;


    /// <summary>
    /// Carries the bool as text: Conversions.ToString gives "True" or "False".
    /// </summary>
    public delegate void InternetConnectionChangedEventHandler(string Value);
    public event InternetConnectionChangedEventHandler InternetConnectionChanged
    {
        add
        {
            InternetConnectionChangedEventHandler InternetConnectionChangedEventHandler = InternetConnectionChangedEvent;
            InternetConnectionChangedEventHandler InternetConnectionChangedEventHandler2;
            do
            {
                InternetConnectionChangedEventHandler2 = InternetConnectionChangedEventHandler;
                InternetConnectionChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref InternetConnectionChangedEvent, (InternetConnectionChangedEventHandler)Delegate.Combine(InternetConnectionChangedEventHandler2, value), InternetConnectionChangedEventHandler);
            }
            while (InternetConnectionChangedEventHandler != InternetConnectionChangedEventHandler2);
        }
        remove
        {
            InternetConnectionChangedEventHandler InternetConnectionChangedEventHandler = InternetConnectionChangedEvent;
            InternetConnectionChangedEventHandler InternetConnectionChangedEventHandler2;
            do
            {
                InternetConnectionChangedEventHandler2 = InternetConnectionChangedEventHandler;
                InternetConnectionChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref InternetConnectionChangedEvent, (InternetConnectionChangedEventHandler)Delegate.Remove(InternetConnectionChangedEventHandler2, value), InternetConnectionChangedEventHandler);
            }
            while (InternetConnectionChangedEventHandler != InternetConnectionChangedEventHandler2);
        }
    }

    private InternetConnectionChangedEventHandler InternetConnectionChangedEvent;

    /// <summary>
    /// Raised together with LANChanged whenever niveau changes. A move from 35 to 38 raises it even
    /// though both values draw two bars.
    /// </summary>
    public delegate void WifiLevelChangedEventHandler(int Value);
    public event WifiLevelChangedEventHandler WifiLevelChanged
    {
        add
        {
            WifiLevelChangedEventHandler WifiLevelChangedEventHandler = WifiLevelChangedEvent;
            WifiLevelChangedEventHandler WifiLevelChangedEventHandler2;
            do
            {
                WifiLevelChangedEventHandler2 = WifiLevelChangedEventHandler;
                WifiLevelChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref WifiLevelChangedEvent, (WifiLevelChangedEventHandler)Delegate.Combine(WifiLevelChangedEventHandler2, value), WifiLevelChangedEventHandler);
            }
            while (WifiLevelChangedEventHandler != WifiLevelChangedEventHandler2);
        }
        remove
        {
            WifiLevelChangedEventHandler WifiLevelChangedEventHandler = WifiLevelChangedEvent;
            WifiLevelChangedEventHandler WifiLevelChangedEventHandler2;
            do
            {
                WifiLevelChangedEventHandler2 = WifiLevelChangedEventHandler;
                WifiLevelChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref WifiLevelChangedEvent, (WifiLevelChangedEventHandler)Delegate.Remove(WifiLevelChangedEventHandler2, value), WifiLevelChangedEventHandler);
            }
            while (WifiLevelChangedEventHandler != WifiLevelChangedEventHandler2);
        }
    }

    private WifiLevelChangedEventHandler WifiLevelChangedEvent;

    /// <summary>
    /// Runs on the worker thread and only writes fields; the completion handler reads them
    /// afterwards on the UI thread. It sets niveau to the quality of the first connected Wi-Fi
    /// interface, or otherwise to -2 or -3 depending on the wininet check.
    /// </summary>
    private void BackgroundWorker_Lan_DoWork(object sender, DoWorkEventArgs e)
    {
        // If scanning was turned off before the worker ran, nothing is written, and the completion
        // handler also returns early.
        if (mEnabled == false)
            return;
        var IsWLanConnected = false;

        try
        {
            // Only the first interface in the Connected state is used; the break at the end of its
            // block leaves the loop.
            foreach (var I in client.Interfaces)
            {
                if (I.InterfaceState == Wlan.WlanInterfaceState.Connected)
                {
                    IsWLanConnected = true;
                    mTypeConnection = "Wifi";
                    mLanAdaptater = I.NetworkInterface.Description;
                    mLanName = I.CurrentConnection.profileName;

                    // The BSS list is searched for the entry whose decoded SSID equals the profile
                    // name. If none matches, niveau and mWifiLevel keep their values from the
                    // previous scan.
                    var bssEntries = I.GetNetworkBssList();
                    for (int i = 0; i < bssEntries.Length; i++)
                    {
                        var bssEntry = bssEntries[i];
                        if (mLanName == GetStringForSSID(bssEntry.dot11Ssid))
                        {
                            // linkQuality is a 0 to 100 percentage. Example: 72 becomes niveau 72,
                            // which later lights four bars.
                            niveau = (int)bssEntry.linkQuality;
                            mWifiLevel = niveau;
                            break;
                        }
                    }

                    switch (I.InterfaceState)
                    {
                        case Wlan.WlanInterfaceState.AdHocNetworkFormed:
                            {
                                mStatut = "AdHoc";
                                break;
                            }

                        case Wlan.WlanInterfaceState.Associating:
                            {
                                mStatut = "Associating";
                                break;
                            }

                        case Wlan.WlanInterfaceState.Authenticating:
                            {
                                mStatut = "Authenticating";
                                break;
                            }

                        case Wlan.WlanInterfaceState.Connected:
                            {
                                mStatut = "Connected";
                                break;
                            }

                        case Wlan.WlanInterfaceState.Disconnected:
                            {
                                mStatut = "Disconnected";
                                break;
                            }

                        case Wlan.WlanInterfaceState.Disconnecting:
                            {
                                mStatut = "Disconnecting";
                                break;
                            }

                        case Wlan.WlanInterfaceState.Discovering:
                            {
                                mStatut = "Discovering";
                                break;
                            }

                        case Wlan.WlanInterfaceState.NotReady:
                            {
                                mStatut = "NotReady";
                                break;
                            }
                    }

                    break;
                }
            }

            // The internet check also runs on the Wi-Fi path, so a connected Wi-Fi interface can
            // still report InternetConnection false.
            mInternet_Connection = CheckForInternetConnection();
        }
        catch (Exception)
        {
            // Any failure in the Wi-Fi query counts as no Wi-Fi, so the wired fallback below
            // decides the result.
            IsWLanConnected = false;
            mLanName = "--";
            mWifiLevel = 0;
        }

        if (IsWLanConnected == false)
        {
            mWifiLevel = 0;
            // -1 is only a placeholder here; both branches below replace it with -2 or -3.
            niveau = -1;
            mLanName = "--";
            // Without a connected Wi-Fi interface, the wininet result alone chooses between the
            // wired view (-2) and the no-connection view (-3). The adapter is labelled "Ethernet"
            // in both cases.
            if (CheckForInternetConnection() == true)
            {
                mTypeConnection = "Ethernet";
                mLanAdaptater = "Ethernet";
                mLanName = "Lan Connection...";
                mStatut = "Connected";
                niveau = -2;
                mInternet_Connection = true;
            }
            else
            {
                mTypeConnection = "Ethernet";
                mLanAdaptater = "Ethernet";
                mLanName = "Lan Connection...";
                mStatut = "Not Connected";
                niveau = -3;
                mInternet_Connection = false;
            }
        }
    }

    private bool CheckForInternetConnection()
    {
        // The API writes its connection flags into Flags. Only the return value decides the result.
        int Flags = InternetConnectionIsConfigured;
        // InternetGetConnectedState returns a Win32 BOOL; exactly 1 counts as connected.
        if (InternetGetConnectedState(ref Flags, 0) == 1)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Forms timer ticks run on the UI thread. While scanning, a new scan starts only if the
    /// previous one has finished, so during a slow scan the following ticks do nothing instead of
    /// queuing work.
    /// </summary>
    private void Timer_Lan_Tick(object sender, EventArgs e)
    {
        if (mEnabled == true)
        {
            if (BackgroundWorker_Lan.IsBusy == false)
            {
                BackgroundWorker_Lan.RunWorkerAsync();
            }
        }
        else
        {
            // In this state every tick clears the display with ColorDisabled. It raises all five
            // events, including InternetConnectionChanged with the last stored result.
            BackgroundWorker_Lan.Dispose();
            Panel1.BackColor = ColorDisabled;
            Panel2.BackColor = ColorDisabled;
            Panel3.BackColor = ColorDisabled;
            Panel4.BackColor = ColorDisabled;
            Panel5.BackColor = ColorDisabled;
            PictureBox_NotConnected.Visible = false;
            mLanName = "--";
            mStatut = "--";
            mLanAdaptater = "--";
            mWifiLevel = 0;
            LANChangedEvent?.Invoke(mLanName);
            StatutChangedEvent?.Invoke(mStatut);
            AdaptaterChangedEvent?.Invoke(mLanAdaptater);
            InternetConnectionChangedEvent?.Invoke(Conversions.ToString(mInternet_Connection));
            WifiLevelChangedEvent?.Invoke(mWifiLevel);
        }
    }

    /// <summary>
    /// Decodes only the first SSIDLength bytes of the buffer as ASCII. Bytes above 0x7F become '?',
    /// so such an SSID will not equal a profile name containing those characters.
    /// </summary>
    private string GetStringForSSID(Wlan.Dot11Ssid ssid)
    {
        return Encoding.ASCII.GetString(ssid.SSID, 0, (int)ssid.SSIDLength);
    }

    /// <summary>
    /// base.OnClick raises the control's Click event first, so subscribers see every click even
    /// when no dialog opens.
    /// </summary>
    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        if (mEnabled == true && EnableClickInfo == true)
        {
            var FrmInfo = new FrmInfo();

            FrmInfo.BackColorHeading = BackColorHeading;
            FrmInfo.ForeColorHeading = TextColorHeading;
            FrmInfo.BackColorMain = BackColorMain;
            FrmInfo.ColorEnteteSep = BackColorSeparator;
            FrmInfo.SSID = mLanName;
            FrmInfo.Statut = mStatut;
            FrmInfo.Adaptater = mLanAdaptater;
            // The dialog shows the values as they stood at the click. ShowDialog blocks until the
            // user closes it, and the form is then closed and disposed.
            FrmInfo.ShowDialog();
            FrmInfo.Close();
            FrmInfo.Dispose();
        }
    }

    /// <summary>
    /// The designer-generated properties wire the table, the five panels and the picture box to
    /// this handler. A click anywhere on the control therefore goes through OnClick as if it hit
    /// the control itself.
    /// </summary>
    private void WLanCheck_Click(object sender, EventArgs e)
    {
        OnClick(e);
    }

    /// <summary>
    /// Runs on the UI thread after DoWork. Status, adapter and internet state are each announced
    /// when they change. The name and level events and the whole redraw depend only on niveau
    /// changing. The running-light step at the end runs after every scan.
    /// </summary>
    private void BackgroundWorker_Lan_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // A scan that ends after scanning stopped is dropped.
        if (mEnabled == false)
            return;
        // Comparing with the last announced copy stops StatutChanged from firing every second
        // while nothing changes. The ?? "" treats a null copy as an empty string.
        if ((mOld_Statut ?? "") != mStatut)
        {
            mOld_Statut = mStatut;
            StatutChangedEvent?.Invoke(mStatut);
        }

        if ((mOld_Adaptater ?? "") != mLanAdaptater)
        {
            mOld_Adaptater = mLanAdaptater;
            AdaptaterChangedEvent?.Invoke(mLanAdaptater);
        }

        if (mOld_InternetConnection != mInternet_Connection)
        {
            mOld_InternetConnection = mInternet_Connection;
            InternetConnectionChangedEvent?.Invoke(Conversions.ToString(mInternet_Connection));
        }

        // Example: niveau going from 35 to 38 redraws and re-announces even though both fall in
        // the two-bar range. Switching to another network with the same niveau raises no
        // LANChanged.
        if (mOld_Niveau != niveau)
        {
            LANChangedEvent?.Invoke(mLanName);
            WifiLevelChangedEvent?.Invoke(mWifiLevel);
            mOld_Niveau = niveau;
            // The Wi-Fi staircase layout is restored first. Panel1 to Panel5 span 1 to 5 columns
            // from the bottom row upward, and the picture sits in the bottom-right 2x2 cells. The
            // wired and no-connection branches below collapse this layout again.
            TableLayoutPanel1.SetColumnSpan(Panel2, 2);
            TableLayoutPanel1.SetColumnSpan(Panel3, 3);
            TableLayoutPanel1.SetColumnSpan(Panel4, 4);
            TableLayoutPanel1.SetColumnSpan(Panel5, 5);
            TableLayoutPanel1.SetColumn(PictureBox_NotConnected, 4);
            TableLayoutPanel1.SetRow(PictureBox_NotConnected, 4);
            TableLayoutPanel1.SetColumnSpan(PictureBox_NotConnected, 2);
            TableLayoutPanel1.SetRowSpan(PictureBox_NotConnected, 2);
            // Quality is bucketed in steps of 20: 0 to 20 lights Panel1 only, 21 to 40 lights
            // Panel1 and Panel2, and so on up to 81 to 100, which lights all five. Each bucket
            // uses image 0. Example: niveau 55 lights Panel1 to Panel3.
            if (niveau >= 0 && niveau <= 20)
            {
                Panel1.BackColor = ColorEnabled;
                Panel2.BackColor = ColorDisabled;
                Panel3.BackColor = ColorDisabled;
                Panel4.BackColor = ColorDisabled;
                Panel5.BackColor = ColorDisabled;
                PictureBox_NotConnected.Image = ImageList_Statut.Images[0];
            }
            else if (niveau > 20 && niveau <= 40)
            {
                Panel1.BackColor = ColorEnabled;
                Panel2.BackColor = ColorEnabled;
                Panel3.BackColor = ColorDisabled;
                Panel4.BackColor = ColorDisabled;
                Panel5.BackColor = ColorDisabled;
                PictureBox_NotConnected.Image = ImageList_Statut.Images[0];
            }
            else if (niveau > 40 && niveau <= 60)
            {
                Panel1.BackColor = ColorEnabled;
                Panel2.BackColor = ColorEnabled;
                Panel3.BackColor = ColorEnabled;
                Panel4.BackColor = ColorDisabled;
                Panel5.BackColor = ColorDisabled;
                PictureBox_NotConnected.Image = ImageList_Statut.Images[0];
            }
            else if (niveau > 60 && niveau <= 80)
            {
                Panel1.BackColor = ColorEnabled;
                Panel2.BackColor = ColorEnabled;
                Panel3.BackColor = ColorEnabled;
                Panel4.BackColor = ColorEnabled;
                Panel5.BackColor = ColorDisabled;
                PictureBox_NotConnected.Image = ImageList_Statut.Images[0];
            }
            else if (niveau > 80 && niveau <= 100)
            {
                Panel1.BackColor = ColorEnabled;
                Panel2.BackColor = ColorEnabled;
                Panel3.BackColor = ColorEnabled;
                Panel4.BackColor = ColorEnabled;
                Panel5.BackColor = ColorEnabled;
                PictureBox_NotConnected.Image = ImageList_Statut.Images[0];
            }
            else if (niveau == -2)
            {
                // Wired view: each panel shrinks to one cell, forming a single column in column 1,
                // and the picture takes columns 2 to 5 across all five rows with image 1.
                // mPos_Ether restarts so the running light begins at Panel1.
                Panel1.BackColor = ColorDisabled;
                Panel2.BackColor = ColorDisabled;
                Panel3.BackColor = ColorDisabled;
                Panel4.BackColor = ColorDisabled;
                Panel5.BackColor = ColorDisabled;
                TableLayoutPanel1.SetColumnSpan(Panel2, 1);
                TableLayoutPanel1.SetColumnSpan(Panel3, 1);
                TableLayoutPanel1.SetColumnSpan(Panel4, 1);
                TableLayoutPanel1.SetColumnSpan(Panel5, 1);
                TableLayoutPanel1.SetColumn(PictureBox_NotConnected, 2);
                TableLayoutPanel1.SetRow(PictureBox_NotConnected, 1);
                TableLayoutPanel1.SetColumnSpan(PictureBox_NotConnected, 4);
                TableLayoutPanel1.SetRowSpan(PictureBox_NotConnected, 5);
                PictureBox_NotConnected.Image = ImageList_Statut.Images[1];
                mPos_Ether = 0;
            }
            else
            {
                // Any other value, in practice -3 from DoWork, draws the no-connection view with
                // image 2 and rewrites niveau as -1. mOld_Niveau already holds -3, so the next
                // scan returning -3 skips this redraw and the step below runs under case -3.
                niveau = -1;
                Panel1.BackColor = ColorDisconnect;
                Panel2.BackColor = ColorDisconnect;
                Panel3.BackColor = ColorDisconnect;
                Panel4.BackColor = ColorDisconnect;
                Panel5.BackColor = ColorDisconnect;
                TableLayoutPanel1.SetColumnSpan(Panel2, 1);
                TableLayoutPanel1.SetColumnSpan(Panel3, 1);
                TableLayoutPanel1.SetColumnSpan(Panel4, 1);
                TableLayoutPanel1.SetColumnSpan(Panel5, 1);
                TableLayoutPanel1.SetColumn(PictureBox_NotConnected, 2);
                TableLayoutPanel1.SetRow(PictureBox_NotConnected, 1);
                TableLayoutPanel1.SetColumnSpan(PictureBox_NotConnected, 4);
                TableLayoutPanel1.SetRowSpan(PictureBox_NotConnected, 5);
                PictureBox_NotConnected.Image = ImageList_Statut.Images[2];
                mPos_Ether = 0;
            }
        }

        // Steps the running light once per completed scan, about once a second. Wi-Fi levels 0 to
        // 100 have no case, so the bars stay still.
        switch (niveau)
        {
            case -2:
                {
                    // Lights only the panel at mPos_Ether. Panel1 is in the bottom row, so the
                    // light climbs the column: 0 lights Panel1 and 4 lights Panel5.
                    switch (mPos_Ether)
                    {
                        case 0:
                            {
                                Panel1.BackColor = ColorEnabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 1:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorEnabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 2:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorEnabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 3:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorEnabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 4:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorEnabled;
                                break;
                            }
                    }

                    // Advance and wrap: from 4 it goes to 5, past the last panel, and resets to 0.
                    mPos_Ether = mPos_Ether + 1;
                    if (mPos_Ether > 4)
                    {
                        mPos_Ether = 0;
                    }

                    break;
                }
            // -1 occurs only on the scan that just drew the no-connection view. It steps the light
            // in ColorDisconnect just as case -3 does.
            case -1:
                {
                    switch (mPos_Ether)
                    {
                        case 0:
                            {
                                Panel1.BackColor = ColorDisconnect;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 1:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisconnect;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 2:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisconnect;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 3:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisconnect;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 4:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisconnect;
                                break;
                            }
                    }

                    mPos_Ether = mPos_Ether + 1;
                    if (mPos_Ether > 4)
                    {
                        mPos_Ether = 0;
                    }

                    break;
                }

            // Later scans in the no-connection view land here, because DoWork keeps returning -3
            // and the redraw is skipped.
            case -3:
                {
                    switch (mPos_Ether)
                    {
                        case 0:
                            {
                                Panel1.BackColor = ColorDisconnect;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 1:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisconnect;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 2:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisconnect;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 3:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisconnect;
                                Panel5.BackColor = ColorDisabled;
                                break;
                            }

                        case 4:
                            {
                                Panel1.BackColor = ColorDisabled;
                                Panel2.BackColor = ColorDisabled;
                                Panel3.BackColor = ColorDisabled;
                                Panel4.BackColor = ColorDisabled;
                                Panel5.BackColor = ColorDisconnect;
                                break;
                            }
                    }

                    mPos_Ether = mPos_Ether + 1;
                    if (mPos_Ether > 4)
                    {
                        mPos_Ether = 0;
                    }

                    break;
                }
        }
    }
}
