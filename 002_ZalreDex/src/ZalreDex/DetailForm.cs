/*
 * Shows one session's details. The constructor fills four labels, adding a prefix to the
 * presenter, time and room, and puts the description in a read-only text box that scrolls
 * vertically. The button closes the form.
 */
using System;
using System.Windows.Forms;

namespace ZalreDex
{
	/// <summary>
	/// One session: title, presenter, time, room and description.
	/// </summary>
	public class DetailForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx1;

		public DetailForm(SessionInfo si)
		{
			InitializeComponent();

			this.label1.Text = si.getTitle();
			this.label2.Text = "讲师：" + si.getPresenter();
			// The formats match the Smartphone view: month and day are unpadded, times are
			// zero-padded 24-hour, and the end shows only its time.
			this.label3.Text = "时间：" + si.getStart().ToString("M月d日 HH:mm") + "-" + si.getEnd().ToString("HH:mm");
			this.label4.Text = "地点：" + si.getRoom();
			this.textBox1.Text = si.getDescription();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Size = new System.Drawing.Size(224, 40);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 56);
			this.label2.Size = new System.Drawing.Size(224, 20);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 80);
			this.label3.Size = new System.Drawing.Size(224, 20);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 104);
			this.label4.Size = new System.Drawing.Size(224, 20);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(8, 128);
			this.textBox1.Multiline = true;
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(224, 92);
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
			// DetailForm
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.buttonEx1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.MinimizeBox = false;
			this.Text = "课程信息";
		}
		#endregion

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
