/*
 * Session-schedule menu with four picture buttons, each pairing one of two track names with one of
 * two days. A click builds a TypeDate from that pair, asks the shared SessionManager for the
 * matching sessions and shows them in a new ListForm. The remaining button closes the form. The
 * labels under the buttons carry fixed day captions set in the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalreDex
{
	/// <summary>
	/// Summary description for SessionDateForm.
	/// </summary>
	public class SessionDateForm : System.Windows.Forms.Form
	{
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx2;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx4;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;

		private SessionManager sm = SessionManager.getInstance();

		public SessionDateForm()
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
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(SessionDateForm));
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx2 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx3 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonEx4 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx5 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			// 
			// buttonEx1
			// 
			this.buttonEx1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.buttonEx1.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx1.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx1.Image")));
			this.buttonEx1.Location = new System.Drawing.Point(8, 32);
			this.buttonEx1.Size = new System.Drawing.Size(108, 32);
			this.buttonEx1.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
			// 
			// buttonEx2
			// 
			this.buttonEx2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.buttonEx2.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx2.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx2.Image")));
			this.buttonEx2.Location = new System.Drawing.Point(128, 32);
			this.buttonEx2.Size = new System.Drawing.Size(108, 32);
			this.buttonEx2.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
			// 
			// buttonEx3
			// 
			this.buttonEx3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx3.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx3.Location = new System.Drawing.Point(72, 192);
			this.buttonEx3.Size = new System.Drawing.Size(88, 40);
			this.buttonEx3.Text = "返回";
			this.buttonEx3.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx3.Click += new System.EventHandler(this.buttonEx3_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Size = new System.Drawing.Size(240, 320);
			// 
			// buttonEx4
			// 
			this.buttonEx4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.buttonEx4.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx4.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx4.Image")));
			this.buttonEx4.Location = new System.Drawing.Point(8, 96);
			this.buttonEx4.Size = new System.Drawing.Size(108, 32);
			this.buttonEx4.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx4.Click += new System.EventHandler(this.buttonEx4_Click);
			// 
			// buttonEx5
			// 
			this.buttonEx5.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.buttonEx5.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx5.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx5.Image")));
			this.buttonEx5.Location = new System.Drawing.Point(128, 96);
			this.buttonEx5.Size = new System.Drawing.Size(108, 32);
			this.buttonEx5.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx5.Click += new System.EventHandler(this.buttonEx5_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(24, 72);
			this.label1.Size = new System.Drawing.Size(64, 20);
			this.label1.Text = "6月23日";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(152, 72);
			this.label2.Size = new System.Drawing.Size(64, 20);
			this.label2.Text = "6月24日";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(152, 136);
			this.label3.Size = new System.Drawing.Size(64, 20);
			this.label3.Text = "6月24日";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new System.Drawing.Point(24, 136);
			this.label4.Size = new System.Drawing.Size(64, 20);
			this.label4.Text = "6月23日";
			// 
			// SessionDateForm
			// 
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonEx5);
			this.Controls.Add(this.buttonEx4);
			this.Controls.Add(this.buttonEx3);
			this.Controls.Add(this.buttonEx2);
			this.Controls.Add(this.buttonEx1);
			this.Controls.Add(this.pictureBox1);
			this.MinimizeBox = false;
			this.Text = "课程安排";

		}
		#endregion

		private void buttonEx3_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			// Buttons one and two share the first track name and differ only in the day string.
			// Buttons four and five repeat that pattern for the second track name. Each day string
			// is parsed with DateTime.Parse on every click.
			ListForm lf = new ListForm(this.sm.getInfoByTypeDate(new TypeDate("Windows Mobile",DateTime.Parse("2005-6-23"))));
			lf.Show();
		}

		private void buttonEx2_Click(object sender, System.EventArgs e)
		{
			ListForm lf = new ListForm(this.sm.getInfoByTypeDate(new TypeDate("Windows Mobile",DateTime.Parse("2005-6-24"))));
			lf.Show();		
		}

		private void buttonEx4_Click(object sender, System.EventArgs e)
		{
			ListForm lf = new ListForm(this.sm.getInfoByTypeDate(new TypeDate("Windows Embedded",DateTime.Parse("2005-6-23"))));
			lf.Show();
		}

		private void buttonEx5_Click(object sender, System.EventArgs e)
		{
			ListForm lf = new ListForm(this.sm.getInfoByTypeDate(new TypeDate("Windows Embedded",DateTime.Parse("2005-6-24"))));
			lf.Show();
		}
	}
}
