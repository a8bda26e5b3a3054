using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WlanCheck;

[DesignerGenerated()]
public partial class LanConnection : System.Windows.Forms.UserControl
{
    // UserControl remplace la méthode Dispose pour nettoyer la liste des composants.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // Requise par le Concepteur Windows Form
    private System.ComponentModel.IContainer components;

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(LanConnection));
        TableLayoutPanel1 = new TableLayoutPanel();
        Panel1 = new Panel();
        Panel2 = new Panel();
        Panel3 = new Panel();
        Panel4 = new Panel();
        Panel5 = new Panel();
        PictureBox_NotConnected = new PictureBox();
        BackgroundWorker_Lan = new BackgroundWorker();
        Timer_Lan = new Timer(components);
        ImageList_Statut = new ImageList(components);
        TableLayoutPanel1.SuspendLayout();
        ((ISupportInitialize)PictureBox_NotConnected).BeginInit();
        SuspendLayout();
        //
        // TableLayoutPanel1
        //
        TableLayoutPanel1.ColumnCount = 7;
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.9803922F));
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.9803922F));
        TableLayoutPanel1.Controls.Add(Panel1, 1, 5);
        TableLayoutPanel1.Controls.Add(Panel2, 1, 4);
        TableLayoutPanel1.Controls.Add(Panel3, 1, 3);
        TableLayoutPanel1.Controls.Add(Panel4, 1, 2);
        TableLayoutPanel1.Controls.Add(Panel5, 1, 1);
        TableLayoutPanel1.Controls.Add(PictureBox_NotConnected, 4, 4);
        TableLayoutPanel1.Dock = DockStyle.Fill;
        TableLayoutPanel1.Location = new Point(0, 0);
        TableLayoutPanel1.Name = "TableLayoutPanel1";
        TableLayoutPanel1.RowCount = 7;
        TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 0.9803922F));
        TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 19.60784F));
        TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 0.9803922F));
        TableLayoutPanel1.Size = new Size(167, 145);
        TableLayoutPanel1.TabIndex = 0;
        //
        // Panel1
        //
        Panel1.BackColor = Color.WhiteSmoke;
        Panel1.Dock = DockStyle.Fill;
        Panel1.Location = new Point(2, 114);
        Panel1.Margin = new Padding(1);
        Panel1.Name = "Panel1";
        Panel1.Size = new Size(30, 26);
        Panel1.TabIndex = 0;
        //
        // Panel2
        //
        Panel2.BackColor = Color.WhiteSmoke;
        TableLayoutPanel1.SetColumnSpan(Panel2, 2);
        Panel2.Dock = DockStyle.Fill;
        Panel2.Location = new Point(2, 86);
        Panel2.Margin = new Padding(1);
        Panel2.Name = "Panel2";
        Panel2.Size = new Size(62, 26);
        Panel2.TabIndex = 1;
        //
        // Panel3
        //
        Panel3.BackColor = Color.WhiteSmoke;
        TableLayoutPanel1.SetColumnSpan(Panel3, 3);
        Panel3.Dock = DockStyle.Fill;
        Panel3.Location = new Point(2, 58);
        Panel3.Margin = new Padding(1);
        Panel3.Name = "Panel3";
        Panel3.Size = new Size(94, 26);
        Panel3.TabIndex = 2;
        //
        // Panel4
        //
        Panel4.BackColor = Color.WhiteSmoke;
        TableLayoutPanel1.SetColumnSpan(Panel4, 4);
        Panel4.Dock = DockStyle.Fill;
        Panel4.Location = new Point(2, 30);
        Panel4.Margin = new Padding(1);
        Panel4.Name = "Panel4";
        Panel4.Size = new Size(126, 26);
        Panel4.TabIndex = 3;
        //
        // Panel5
        //
        Panel5.BackColor = Color.WhiteSmoke;
        TableLayoutPanel1.SetColumnSpan(Panel5, 5);
        Panel5.Dock = DockStyle.Fill;
        Panel5.Location = new Point(2, 2);
        Panel5.Margin = new Padding(1);
        Panel5.Name = "Panel5";
        Panel5.Size = new Size(158, 26);
        Panel5.TabIndex = 4;
        //
        // PictureBox_NotConnected
        //
        TableLayoutPanel1.SetColumnSpan(PictureBox_NotConnected, 2);
        PictureBox_NotConnected.Dock = DockStyle.Fill;
        PictureBox_NotConnected.Location = new Point(100, 88);
        PictureBox_NotConnected.Name = "PictureBox_NotConnected";
        TableLayoutPanel1.SetRowSpan(PictureBox_NotConnected, 2);
        PictureBox_NotConnected.Size = new Size(58, 50);
        PictureBox_NotConnected.SizeMode = PictureBoxSizeMode.Zoom;
        PictureBox_NotConnected.TabIndex = 5;
        PictureBox_NotConnected.TabStop = false;
        PictureBox_NotConnected.Visible = false;
        //
        // Timer_Lan
        //
        Timer_Lan.Interval = 1000;
        //
        // ImageList_Statut
        //
        ImageList_Statut.ImageStream = (ImageListStreamer)resources.GetObject("ImageList_Statut.ImageStream");
        ImageList_Statut.TransparentColor = Color.Transparent;
        ImageList_Statut.Images.SetKeyName(0, "icons8-logo-wi-fi-filled-50.png");
        ImageList_Statut.Images.SetKeyName(1, "icons8-réseau-câblé-filled-50.png");
        ImageList_Statut.Images.SetKeyName(2, "not-connected.png");
        //
        // LanConnection
        //
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(TableLayoutPanel1);
        Name = "LanConnection";
        Size = new Size(167, 145);
        TableLayoutPanel1.ResumeLayout(false);
        ((ISupportInitialize)PictureBox_NotConnected).EndInit();
        ResumeLayout(false);
    }

    [AccessedThroughProperty("TableLayoutPanel1")]
    private TableLayoutPanel _TableLayoutPanel1;
    internal virtual TableLayoutPanel TableLayoutPanel1
    {
        get
        {
            return _TableLayoutPanel1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler __DelegateInstance = WLanCheck_Click;
            if (_TableLayoutPanel1 != null)
            {
                _TableLayoutPanel1.Click -= __DelegateInstance;
            }

            _TableLayoutPanel1 = value;
            if (_TableLayoutPanel1 != null)
            {
                _TableLayoutPanel1.Click += __DelegateInstance;
            }
        }
    }

    [AccessedThroughProperty("Panel1")]
    private Panel _Panel1;

    internal virtual Panel Panel1
    {
        get
        {
            return _Panel1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler __DelegateInstance = WLanCheck_Click;
            if (_Panel1 != null)
            {
                _Panel1.Click -= __DelegateInstance;
            }

            _Panel1 = value;
            if (_Panel1 != null)
            {
                _Panel1.Click += __DelegateInstance;
            }
        }
    }

    [AccessedThroughProperty("Panel2")]
    private Panel _Panel2;

    internal virtual Panel Panel2
    {
        get
        {
            return _Panel2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler __DelegateInstance = WLanCheck_Click;
            if (_Panel2 != null)
            {
                _Panel2.Click -= __DelegateInstance;
            }

            _Panel2 = value;
            if (_Panel2 != null)
            {
                _Panel2.Click += __DelegateInstance;
            }
        }
    }

    [AccessedThroughProperty("Panel3")]
    private Panel _Panel3;

    internal virtual Panel Panel3
    {
        get
        {
            return _Panel3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler __DelegateInstance = WLanCheck_Click;
            if (_Panel3 != null)
            {
                _Panel3.Click -= __DelegateInstance;
            }

            _Panel3 = value;
            if (_Panel3 != null)
            {
                _Panel3.Click += __DelegateInstance;
            }
        }
    }

    [AccessedThroughProperty("Panel4")]
    private Panel _Panel4;

    internal virtual Panel Panel4
    {
        get
        {
            return _Panel4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler __DelegateInstance = WLanCheck_Click;
            if (_Panel4 != null)
            {
                _Panel4.Click -= __DelegateInstance;
            }

            _Panel4 = value;
            if (_Panel4 != null)
            {
                _Panel4.Click += __DelegateInstance;
            }
        }
    }

    [AccessedThroughProperty("Panel5")]
    private Panel _Panel5;

    internal virtual Panel Panel5
    {
        get
        {
            return _Panel5;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler __DelegateInstance = WLanCheck_Click;
            if (_Panel5 != null)
            {
                _Panel5.Click -= __DelegateInstance;
            }

            _Panel5 = value;
            if (_Panel5 != null)
            {
                _Panel5.Click += __DelegateInstance;
            }
        }
    }

    [AccessedThroughProperty("BackgroundWorker_Lan")]
    private BackgroundWorker _BackgroundWorker_Lan;

    internal virtual BackgroundWorker BackgroundWorker_Lan
    {
        get
        {
            return _BackgroundWorker_Lan;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            DoWorkEventHandler __DelegateInstance = BackgroundWorker_Lan_DoWork;
            RunWorkerCompletedEventHandler __DelegateInstance1 = BackgroundWorker_Lan_RunWorkerCompleted;
            if (_BackgroundWorker_Lan is not null)
            {
                _BackgroundWorker_Lan.DoWork -= __DelegateInstance;
                _BackgroundWorker_Lan.RunWorkerCompleted -= __DelegateInstance1;
            }

            _BackgroundWorker_Lan = value;
            if (_BackgroundWorker_Lan is not null)
            {
                _BackgroundWorker_Lan.DoWork += __DelegateInstance;
                _BackgroundWorker_Lan.RunWorkerCompleted += __DelegateInstance1;
            }
        }
    }

    [AccessedThroughProperty("Timer_Lan")]
    private Timer _Timer_Lan;

    internal virtual Timer Timer_Lan
    {
        get
        {
            return _Timer_Lan;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler __DelegateInstance = Timer_Lan_Tick;
            if (_Timer_Lan is not null)
            {
                _Timer_Lan.Tick -= __DelegateInstance;
            }

            _Timer_Lan = value;
            if (_Timer_Lan is not null)
            {
                _Timer_Lan.Tick += __DelegateInstance;
            }
        }
    }

    [AccessedThroughProperty("PictureBox_NotConnected")]
    private PictureBox _PictureBox_NotConnected;

    internal virtual PictureBox PictureBox_NotConnected
    {
        get
        {
            return _PictureBox_NotConnected;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler __DelegateInstance = WLanCheck_Click;
            if (_PictureBox_NotConnected is not null)
            {
                _PictureBox_NotConnected.Click -= __DelegateInstance;
            }

            _PictureBox_NotConnected = value;
            if (_PictureBox_NotConnected is not null)
            {
                _PictureBox_NotConnected.Click += __DelegateInstance;
            }
        }
    }

    [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [field: AccessedThroughProperty("ImageList_Statut")]
    private ImageList _ImageList_Statut;
    internal virtual ImageList ImageList_Statut
    {
        get
        {
            return _ImageList_Statut;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _ImageList_Statut = value;
        }
    }
}
