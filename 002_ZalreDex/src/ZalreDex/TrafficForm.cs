/*
 * The picture is loaded once, at construction, under the resource key pictureBox1.Image, and the
 * only button closes the form.
 */
using System;
using System.Windows.Forms;

namespace ZalreDex
{
	/// <summary>
	/// The traffic information: a picture from the form's resources.
	/// </summary>
	public class TrafficForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx1;

		public TrafficForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(TrafficForm));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Size = new System.Drawing.Size(224, 212);
			// 
			// buttonEx1
			// 
			this.buttonEx1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx1.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx1.Location = new System.Drawing.Point(92, 232);
			this.buttonEx1.Size = new System.Drawing.Size(56, 24);
			this.buttonEx1.Text = "返回";
			this.buttonEx1.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
			// 
			// TrafficForm
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.buttonEx1);
			this.Controls.Add(this.pictureBox1);
			this.MinimizeBox = false;
			this.Text = "交通信息";
		}
		#endregion

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
