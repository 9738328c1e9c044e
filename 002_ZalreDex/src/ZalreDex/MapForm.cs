/*
 * Menu screen drawn over a full-size background picture: one button opens a HallForm, another a
 * TrafficForm, and the third closes this form. The child forms are opened with Show, so this form
 * stays open beneath them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalreDex
{
	/// <summary>
	/// Summary description for MapForm.
	/// </summary>
	public class MapForm : System.Windows.Forms.Form
	{
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx4;

		public MapForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(MapForm));
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx2 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx4 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			// 
			// buttonEx1
			// 
			this.buttonEx1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx1.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx1.Location = new System.Drawing.Point(80, 56);
			this.buttonEx1.Size = new System.Drawing.Size(80, 40);
			this.buttonEx1.Text = "会场布局";
			this.buttonEx1.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
			// 
			// buttonEx2
			// 
			this.buttonEx2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx2.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx2.Location = new System.Drawing.Point(80, 112);
			this.buttonEx2.Size = new System.Drawing.Size(80, 40);
			this.buttonEx2.Text = "交通信息";
			this.buttonEx2.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
			// 
			// buttonEx4
			// 
			this.buttonEx4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx4.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx4.Location = new System.Drawing.Point(80, 176);
			this.buttonEx4.Size = new System.Drawing.Size(80, 32);
			this.buttonEx4.Text = "返回";
			this.buttonEx4.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx4.Click += new System.EventHandler(this.buttonEx4_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Size = new System.Drawing.Size(240, 320);
			// 
			// MapForm
			// 
			this.Controls.Add(this.buttonEx4);
			this.Controls.Add(this.buttonEx2);
			this.Controls.Add(this.buttonEx1);
			this.Controls.Add(this.pictureBox1);
			this.MinimizeBox = false;
			this.Text = "地图信息";

		}
		#endregion

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			// Each click builds a new HallForm and keeps no reference to it, so every click shows
			// another instance; the traffic button behaves the same way.
			HallForm hf = new HallForm();
			hf.Show();
		}

		private void buttonEx2_Click(object sender, System.EventArgs e)
		{
			TrafficForm tf = new TrafficForm();
			tf.Show();
		}

		private void buttonEx4_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
