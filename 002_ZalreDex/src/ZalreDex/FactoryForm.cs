/*
 * Acts as the menu for the vendor lists. Each of the first three buttons gets the FactoryManager
 * list for one fixed type key and opens a non-modal FactoryDetailForm on it. The fourth button
 * closes this form.
 */
using System;

using OpenNETCF.Windows.Forms;

namespace ZalreDex
{
	public class FactoryForm : System.Windows.Forms.Form
	{
			
		private ButtonEx buttonEx1;
		private ButtonEx buttonEx2;
		private ButtonEx buttonEx3;
		private ButtonEx buttonEx4;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Uses the shared singleton, whose init must already have filled the type lists.
		/// </summary>
		private FactoryManager fm = FactoryManager.getInstance();

		
		public FactoryForm()
		{
			
			InitializeComponent();
			

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

	
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FactoryForm));
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx2 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx3 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx4 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			// 
			// buttonEx1
			// 
			this.buttonEx1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx1.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx1.Location = new System.Drawing.Point(80, 32);
			this.buttonEx1.Size = new System.Drawing.Size(80, 32);
			this.buttonEx1.Text = "赞助商";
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
			this.buttonEx2.Text = "参展商";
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
			this.buttonEx3.Text = "现场直播";
			this.buttonEx3.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx3.Click += new System.EventHandler(this.buttonEx3_Click);
			// 
			// buttonEx4
			// 
			this.buttonEx4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx4.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx4.Location = new System.Drawing.Point(80, 184);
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
			// FactoryForm
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.buttonEx4);
			this.Controls.Add(this.buttonEx3);
			this.Controls.Add(this.buttonEx2);
			this.Controls.Add(this.buttonEx1);
			this.Controls.Add(this.pictureBox1);
			this.MinimizeBox = false;
			this.Text = "参展厂商";
		}

		private void buttonEx4_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			// The key must equal a value in the type column of the loaded data, or getInfoByType
			// returns null.
			new FactoryDetailForm(fm.getInfoByType("赞助商")).Show();
		}

		private void buttonEx2_Click(object sender, System.EventArgs e)
		{
			new FactoryDetailForm(fm.getInfoByType("参展商")).Show();
		}

		private void buttonEx3_Click(object sender, System.EventArgs e)
		{
			new FactoryDetailForm(fm.getInfoByType("现场直播")).Show();
		}
	}
}
