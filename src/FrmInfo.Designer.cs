using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WlanCheck
{
	
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmInfo : Form
	{

		private System.ComponentModel.IContainer components;

		// REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
		// Elle peut être modifiée en utilisant le Concepteur Windows Form.  
		// Ne la modifiez pas en utilisant l'éditeur de code.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInfo));
			this.TableLayoutPanel_Main = new TableLayoutPanel();
			this.Panel1 = new Panel();
			this.Panel5 = new Panel();
			this.Panel4 = new Panel();
			this.Panel2 = new Panel();
			this.Panel3 = new Panel();
			this.PictureBox_Quitter = new PictureBox();
			this.Label_Main_Titre = new Label();
			this.Panel6 = new Panel();
			this.Label8 = new Label();
			this.Label1 = new Label();
			this.Label_SSDI = new Label();
			this.Label_Statut = new Label();
			this.Label4 = new Label();
			this.Label_Adaptater = new Label();
			this.Timer_Monitor = new Timer(this.components);
			this.TableLayoutPanel_Main.SuspendLayout();
			this.Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox_Quitter).BeginInit();
			this.SuspendLayout();
			//
			//TableLayoutPanel_Main
			//
			this.TableLayoutPanel_Main.BackColor = Color.White;
			this.TableLayoutPanel_Main.ColumnCount = 5;
			this.TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			this.TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
			this.TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
			this.TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
			this.TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21f));
			this.TableLayoutPanel_Main.Controls.Add(this.Panel1, 0, 2);
			this.TableLayoutPanel_Main.Controls.Add(this.Panel5, 0, 3);
			this.TableLayoutPanel_Main.Controls.Add(this.Panel4, 0, 0);
			this.TableLayoutPanel_Main.Controls.Add(this.Panel2, 0, 1);
			this.TableLayoutPanel_Main.Controls.Add(this.Panel3, 1, 1);
			this.TableLayoutPanel_Main.Controls.Add(this.Label_Main_Titre, 2, 1);
			this.TableLayoutPanel_Main.Controls.Add(this.Panel6, 4, 1);
			this.TableLayoutPanel_Main.Controls.Add(this.Label8, 1, 5);
			this.TableLayoutPanel_Main.Controls.Add(this.Label1, 1, 6);
			this.TableLayoutPanel_Main.Controls.Add(this.Label_SSDI, 3, 5);
			this.TableLayoutPanel_Main.Controls.Add(this.Label_Statut, 3, 6);
			this.TableLayoutPanel_Main.Controls.Add(this.Label4, 1, 7);
			this.TableLayoutPanel_Main.Controls.Add(this.Label_Adaptater, 3, 7);
			this.TableLayoutPanel_Main.Dock = DockStyle.Fill;
			this.TableLayoutPanel_Main.Location = new Point(0, 0);
			this.TableLayoutPanel_Main.Margin = new Padding(0);
			this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
			this.TableLayoutPanel_Main.RowCount = 9;
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 2f));
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			this.TableLayoutPanel_Main.Size = new Size(517, 223);
			this.TableLayoutPanel_Main.TabIndex = 3;
			//
			//Panel1
			//
			this.Panel1.BackColor = Color.FromArgb(177, 174, 181);
			this.TableLayoutPanel_Main.SetColumnSpan(this.Panel1, 5);
			this.Panel1.Dock = DockStyle.Fill;
			this.Panel1.Location = new Point(0, 60);
			this.Panel1.Margin = new Padding(0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new Size(517, 10);
			this.Panel1.TabIndex = 32;
			//
			//Panel5
			//
			this.Panel5.BackColor = Color.Gray;
			this.TableLayoutPanel_Main.SetColumnSpan(this.Panel5, 5);
			this.Panel5.Dock = DockStyle.Fill;
			this.Panel5.Location = new Point(0, 70);
			this.Panel5.Margin = new Padding(0);
			this.Panel5.Name = "Panel5";
			this.Panel5.Size = new Size(517, 2);
			this.Panel5.TabIndex = 6;
			//
			//Panel4
			//
			this.Panel4.BackColor = Color.FromArgb(177, 174, 181);
			this.TableLayoutPanel_Main.SetColumnSpan(this.Panel4, 5);
			this.Panel4.Dock = DockStyle.Fill;
			this.Panel4.Location = new Point(0, 0);
			this.Panel4.Margin = new Padding(0);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new Size(517, 10);
			this.Panel4.TabIndex = 3;
			//
			//Panel2
			//
			this.Panel2.BackColor = Color.FromArgb(177, 174, 181);
			this.Panel2.Dock = DockStyle.Fill;
			this.Panel2.Location = new Point(0, 10);
			this.Panel2.Margin = new Padding(0);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new Size(20, 50);
			this.Panel2.TabIndex = 4;
			//
			//Panel3
			//
			this.Panel3.BackColor = Color.FromArgb(193, 194, 45);
			this.Panel3.Controls.Add(this.PictureBox_Quitter);
			this.Panel3.Dock = DockStyle.Fill;
			this.Panel3.Location = new Point(20, 10);
			this.Panel3.Margin = new Padding(0);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new Size(50, 50);
			this.Panel3.TabIndex = 5;
			//
			//PictureBox_Quitter
			//
			this.PictureBox_Quitter.BackColor = Color.FromArgb(177, 174, 181);
			this.PictureBox_Quitter.BackgroundImageLayout = ImageLayout.Center;
			this.PictureBox_Quitter.Dock = DockStyle.Fill;
			this.PictureBox_Quitter.Image = (Image)resources.GetObject("PictureBox_Quitter.Image");
			this.PictureBox_Quitter.Location = new Point(0, 0);
			this.PictureBox_Quitter.Name = "PictureBox_Quitter";
			this.PictureBox_Quitter.Size = new Size(50, 50);
			this.PictureBox_Quitter.SizeMode = PictureBoxSizeMode.CenterImage;
			this.PictureBox_Quitter.TabIndex = 0;
			this.PictureBox_Quitter.TabStop = false;
			//
			//Label_Main_Titre
			//
			this.Label_Main_Titre.AutoSize = true;
			this.Label_Main_Titre.BackColor = Color.FromArgb(177, 174, 181);
			this.TableLayoutPanel_Main.SetColumnSpan(this.Label_Main_Titre, 2);
			this.Label_Main_Titre.Dock = DockStyle.Fill;
			this.Label_Main_Titre.Font = new Font("Segoe UI Light", 27.75f);
			this.Label_Main_Titre.ForeColor = SystemColors.ButtonHighlight;
			this.Label_Main_Titre.Location = new Point(70, 10);
			this.Label_Main_Titre.Margin = new Padding(0);
			this.Label_Main_Titre.Name = "Label_Main_Titre";
			this.Label_Main_Titre.Size = new Size(425, 50);
			this.Label_Main_Titre.TabIndex = 7;
			this.Label_Main_Titre.Text = "Info";
			this.Label_Main_Titre.TextAlign = ContentAlignment.MiddleLeft;
			//
			//Panel6
			//
			this.Panel6.BackColor = Color.FromArgb(177, 174, 181);
			this.Panel6.Dock = DockStyle.Fill;
			this.Panel6.Location = new Point(495, 10);
			this.Panel6.Margin = new Padding(0);
			this.Panel6.Name = "Panel6";
			this.Panel6.Size = new Size(22, 50);
			this.Panel6.TabIndex = 21;
			//
			//Label8
			//
			this.TableLayoutPanel_Main.SetColumnSpan(this.Label8, 2);
			this.Label8.Dock = DockStyle.Fill;
			this.Label8.Font = new Font("Segoe UI Light", 14f);
			this.Label8.Location = new Point(23, 82);
			this.Label8.Name = "Label8";
			this.Label8.Size = new Size(214, 43);
			this.Label8.TabIndex = 22;
			this.Label8.Text = "SSID";
			this.Label8.TextAlign = ContentAlignment.MiddleLeft;
			//
			//Label1
			//
			this.TableLayoutPanel_Main.SetColumnSpan(this.Label1, 2);
			this.Label1.Dock = DockStyle.Fill;
			this.Label1.Font = new Font("Segoe UI Light", 14f);
			this.Label1.Location = new Point(23, 125);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(214, 43);
			this.Label1.TabIndex = 23;
			this.Label1.Text = "Statut";
			this.Label1.TextAlign = ContentAlignment.MiddleLeft;
			//
			//Label_SSDI
			//
			this.Label_SSDI.BorderStyle = BorderStyle.FixedSingle;
			this.Label_SSDI.Dock = DockStyle.Fill;
			this.Label_SSDI.Font = new Font("Segoe UI Light", 9f);
			this.Label_SSDI.Location = new Point(243, 85);
			this.Label_SSDI.Margin = new Padding(3);
			this.Label_SSDI.Name = "Label_SSDI";
			this.Label_SSDI.Size = new Size(249, 37);
			this.Label_SSDI.TabIndex = 26;
			this.Label_SSDI.Text = "--";
			this.Label_SSDI.TextAlign = ContentAlignment.MiddleCenter;
			//
			//Label_Statut
			//
			this.Label_Statut.BorderStyle = BorderStyle.FixedSingle;
			this.Label_Statut.Font = new Font("Segoe UI Light", 9f);
			this.Label_Statut.Location = new Point(243, 128);
			this.Label_Statut.Margin = new Padding(3);
			this.Label_Statut.Name = "Label_Statut";
			this.Label_Statut.Size = new Size(249, 35);
			this.Label_Statut.TabIndex = 27;
			this.Label_Statut.Text = "--";
			this.Label_Statut.TextAlign = ContentAlignment.MiddleCenter;
			//
			//Label4
			//
			this.TableLayoutPanel_Main.SetColumnSpan(this.Label4, 2);
			this.Label4.Dock = DockStyle.Fill;
			this.Label4.Font = new Font("Segoe UI Light", 14f);
			this.Label4.Location = new Point(23, 168);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(214, 43);
			this.Label4.TabIndex = 30;
			this.Label4.Text = "Adpater";
			this.Label4.TextAlign = ContentAlignment.MiddleLeft;
			//
			//Label_Adaptater
			//
			this.Label_Adaptater.BorderStyle = BorderStyle.FixedSingle;
			this.Label_Adaptater.Dock = DockStyle.Fill;
			this.Label_Adaptater.Font = new Font("Segoe UI Light", 9f);
			this.Label_Adaptater.Location = new Point(243, 171);
			this.Label_Adaptater.Margin = new Padding(3);
			this.Label_Adaptater.Name = "Label_Adaptater";
			this.Label_Adaptater.Size = new Size(249, 37);
			this.Label_Adaptater.TabIndex = 31;
			this.Label_Adaptater.Text = "--";
			this.Label_Adaptater.TextAlign = ContentAlignment.MiddleCenter;
			this.Timer_Monitor.Interval = 500;
			//
			//FrmInfo
			//
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(177, 174, 181);
			this.ClientSize = new Size(517, 223);
			this.ControlBox = false;
			this.Controls.Add(this.TableLayoutPanel_Main);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmInfo";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.TableLayoutPanel_Main.ResumeLayout(false);
			this.TableLayoutPanel_Main.PerformLayout();
			this.Panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.PictureBox_Quitter).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual TableLayoutPanel TableLayoutPanel_Main
		{
			get
			{
				return _TableLayoutPanel_Main;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TableLayoutPanel_Main = value;
			}
		}

		internal virtual Panel Panel5
		{
			get
			{
				return _Panel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel5 = value;
			}
		}

		internal virtual Panel Panel4
		{
			get
			{
				return _Panel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel4 = value;
			}
		}

		internal virtual Panel Panel2
		{
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}

		internal virtual Panel Panel3
		{
			get
			{
				return _Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}

		internal virtual PictureBox PictureBox_Quitter
		{
			get
			{
				return _PictureBox_Quitter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.PictureBox_Quitter_Click;
				if (_PictureBox_Quitter != null)
				{
					_PictureBox_Quitter.Click -= eventHandler;
				}
				_PictureBox_Quitter = value;
				if (_PictureBox_Quitter != null)
				{
					_PictureBox_Quitter.Click += eventHandler;
				}
			}
		}

		internal virtual Label Label_Main_Titre
		{
			get
			{
				return _Label_Main_Titre;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label_Main_Titre = value;
			}
		}

		internal virtual Panel Panel6
		{
			get
			{
				return _Panel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel6 = value;
			}
		}

		internal virtual Label Label8
		{
			get
			{
				return _Label8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label8 = value;
			}
		}

		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual Label Label_SSDI
		{
			get
			{
				return _Label_SSDI;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label_SSDI = value;
			}
		}

		internal virtual Label Label_Statut
		{
			get
			{
				return _Label_Statut;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label_Statut = value;
			}
		}

		internal virtual Label Label4
		{
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}

		internal virtual Label Label_Adaptater
		{
			get
			{
				return _Label_Adaptater;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label_Adaptater = value;
			}
		}

		internal virtual Timer Timer_Monitor
		{
			get
			{
				return _Timer_Monitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Timer_Monitor = value;
			}
		}

		internal virtual Panel Panel1
		{
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}

		#region Variables
		private string MAdaptater;

		private string MStatut;

		private Color MBackColorHeading;

		private Color MBackColorMain;

		private Color MForeColorHeading;
		
		private Color MColorEnteteSep;

		private string MSSID;

		[AccessedThroughProperty("TableLayoutPanel_Main")]
		private TableLayoutPanel _TableLayoutPanel_Main;

		[AccessedThroughProperty("Panel5")]
		private Panel _Panel5;

		[AccessedThroughProperty("Panel4")]
		private Panel _Panel4;

		[AccessedThroughProperty("Panel2")]
		private Panel _Panel2;

		[AccessedThroughProperty("Panel3")]
		private Panel _Panel3;

		[AccessedThroughProperty("PictureBox_Quitter")]
		private PictureBox _PictureBox_Quitter;

		[AccessedThroughProperty("Label_Main_Titre")]
		private Label _Label_Main_Titre;

		[AccessedThroughProperty("Panel6")]
		private Panel _Panel6;

		[AccessedThroughProperty("Label8")]
		private Label _Label8;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Label_SSDI")]
		private Label _Label_SSDI;

		[AccessedThroughProperty("Label_Statut")]
		private Label _Label_Statut;

		[AccessedThroughProperty("Label4")]
		private Label _Label4;

		[AccessedThroughProperty("Label_Adaptater")]
		private Label _Label_Adaptater;

		[AccessedThroughProperty("Timer_Monitor")]
		private Timer _Timer_Monitor;

		[AccessedThroughProperty("Panel1")]
		private Panel _Panel1;
		#endregion
		public string SSID
		{
			set
			{
				this.MSSID = value;
			}
		}
		public string Adaptater
		{
			set
			{
				this.MAdaptater = value;
			}
		}
		public string Statut
		{
			set
			{
				this.MStatut = value;
			}
		}
		public Color BackColorHeading
		{
			set
			{
				this.MBackColorHeading = value;
			}
		}
		public Color BackColorMain
		{
			set
			{
				this.MBackColorMain = value;
			}
		}
		public Color ForeColorHeading
		{
			set
			{
				this.MForeColorHeading = value;
			}
		}

		public Color ColorEnteteSep
		{
			set
			{
				this.MColorEnteteSep = value;
			}
		}

		private void PictureBox_Quitter_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void FrmInfo_Load(object sender, EventArgs e)
		{
			this.Label_SSDI.Text = this.MSSID;
			this.Label_Statut.Text = this.MStatut;
			this.Label_Adaptater.Text = this.MAdaptater;
		}

		private void FrmInfo_HandleCreated(object sender, EventArgs e)
		{
			this.Panel4.BackColor = this.MBackColorHeading;
			this.Panel1.BackColor = this.MBackColorHeading;
			this.Panel2.BackColor = this.MBackColorHeading;
			this.Panel6.BackColor = this.MBackColorHeading;
			this.PictureBox_Quitter.BackColor = this.MBackColorHeading;
			this.Label_Main_Titre.BackColor = this.MBackColorHeading;
			this.Label_Main_Titre.ForeColor = this.MForeColorHeading;
			this.Panel5.BackColor = this.MColorEnteteSep;
			this.TableLayoutPanel_Main.BackColor = this.MBackColorMain;
		}

		public FrmInfo()
		{
			base.Load += new EventHandler(this.FrmInfo_Load);
			base.HandleCreated += new EventHandler(this.FrmInfo_HandleCreated);
			this.MAdaptater = "";
			this.MStatut = "";
			this.MSSID = "";
			this.InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
