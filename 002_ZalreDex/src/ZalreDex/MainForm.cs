/*
 * Starts the Pocket PC guide. Main initialises the presenter, session and factory managers in that
 * order before the message loop runs. Four buttons then each build a new screen: presenters, the
 * session schedule, exhibitors and maps.
 */
using System;
using System.Windows.Forms;

namespace ZalreDex
{
	/// <summary>
	/// The guide's start: its buttons open the four screens.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx2;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx3;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx4;

		public MainForm()
		{
			InitializeComponent();
		}

		[STAThread]
		static void Main()
		{
			PresenterManager.getInstance().init();
			SessionManager.getInstance().init();
			FactoryManager.getInstance().init();
			Application.Run(new MainForm());
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx2 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx3 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx4 = new OpenNETCF.Windows.Forms.ButtonEx();
			// 
			// buttonEx1
			// 
			this.buttonEx1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx1.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx1.Location = new System.Drawing.Point(80, 32);
			this.buttonEx1.Size = new System.Drawing.Size(80, 32);
			this.buttonEx1.Text = "讲师信息";
			this.buttonEx1.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
			// 
			// buttonEx2
			// 
			this.buttonEx2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx2.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx2.Location = new System.Drawing.Point(80, 80);
			this.buttonEx2.Size = new System.Drawing.Size(80, 32);
			this.buttonEx2.Text = "课程安排";
			this.buttonEx2.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
			// 
			// buttonEx3
			// 
			this.buttonEx3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx3.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx3.Location = new System.Drawing.Point(80, 128);
			this.buttonEx3.Size = new System.Drawing.Size(80, 32);
			this.buttonEx3.Text = "参展厂商";
			this.buttonEx3.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx3.Click += new System.EventHandler(this.buttonEx3_Click);
			// 
			// buttonEx4
			// 
			this.buttonEx4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx4.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx4.Location = new System.Drawing.Point(80, 176);
			this.buttonEx4.Size = new System.Drawing.Size(80, 32);
			this.buttonEx4.Text = "地图信息";
			this.buttonEx4.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx4.Click += new System.EventHandler(this.buttonEx4_Click);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.buttonEx4);
			this.Controls.Add(this.buttonEx3);
			this.Controls.Add(this.buttonEx2);
			this.Controls.Add(this.buttonEx1);
			this.Text = "ZalreDex";
		}
		#endregion

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			// Position 0 opens the presenter screen on the first presenter, as the tests expect.
			new PresenterForm(0).Show();
		}

		private void buttonEx2_Click(object sender, System.EventArgs e)
		{
			new SessionDateForm().Show();
		}

		private void buttonEx3_Click(object sender, System.EventArgs e)
		{
			new FactoryForm().Show();
		}

		private void buttonEx4_Click(object sender, System.EventArgs e)
		{
			new MapForm().Show();
		}
	}
}
