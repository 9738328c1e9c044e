/*
 * Shows one presenter at a time from the shared PresenterManager list: name, photo, title and
 * introduction. The user can step backwards or forwards through the list, and it wraps at both
 * ends. The position lives in index and the matching record in pi. Both change together in the
 * previous and next handlers before resetContent redraws the controls. The course button looks up
 * the presenter's sessions by name through SessionManager and opens a detail form or a list form,
 * depending on how many sessions come back.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace ZalreDex
{
	/// <summary>
	/// Summary description for PresenterForm.
	/// </summary>
	public class PresenterForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox textBox1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx2;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx4;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx3;

		private PresenterManager pm = PresenterManager.getInstance();
		private SessionManager sm = SessionManager.getInstance();

		private int index;

		private System.Windows.Forms.PictureBox pictureBox2;
		private PresenterInfo pi = null;

		/// <summary>
		/// The record is fetched before InitializeComponent; once the controls exist, label1 and
		/// label2 are sized from the measured text, the same way resetContent does on each later
		/// move.
		/// </summary>
		public PresenterForm(int index)
		{
			this.index = index;
			this.pi = this.pm.getPresenterInfo(index);

			InitializeComponent();

			Graphics g = CreateGraphics();
			Font font = label1.Font;
			label1.Text = pi.getName();
			label1.Size = new Size((int)(g.MeasureString(label1.Text,font).Width + 8), (int)g.MeasureString(label1.Text,font).Height);
			// With a client width of 240, the photo at 136 and a 60-pixel label, Left becomes
			// (240-136-60)/2 = 22.
			label1.Left = (ClientSize.Width - pictureBox1.Left - label1.Width)/2;

			this.pictureBox1.Image = new Bitmap(Path.Combine(Manager.WORK_PATH, pi.getPhoto()));

			label2.Text = pi.getTitle();
			font = label2.Font;
			int height = (int)g.MeasureString(label2.Text,font).Height;
			int width = (int)g.MeasureString(label2.Text,font).Width;
			g.Dispose();
			// This gives the number of wrapped lines for the title. A 150-pixel title in the
			// 96-pixel label gives (150+16)/96+1 = 2, so the label is made two text heights tall.
			int num = (width + 16)/label2.Width + 1;
			label2.Size = new Size(label2.Width,num * height);

			this.textBox1.Text = pi.getIntro();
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
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(PresenterForm));
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx2 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx4 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx3 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(88, 24);
			this.label1.Text = "王一";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(136, 16);
			this.pictureBox1.Size = new System.Drawing.Size(71, 72);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Size = new System.Drawing.Size(96, 48);
			this.label2.Text = "微软Windows Mobile MVP";
			// 
			// textBox1
			// 
			this.textBox1.AcceptsReturn = true;
			this.textBox1.AcceptsTab = true;
			this.textBox1.Location = new System.Drawing.Point(16, 112);
			this.textBox1.Multiline = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(208, 112);
			this.textBox1.Text = "长期从事Windows Mobile应用的架构设计和程序开发，擅长.NET Compact Framework、C++、SQL Mobile开发,主要开发方向是Windows Mobile企业级应用。为《程序员》杂志撰写移动开发专栏。曾为微软做Windows Mobile企业级开发方面的webcast，还为北邮、北航等学校做过Windows Mobile开发方面的培训。2004年10月，获得微软最有价值专家称号。其个人软件作品“饕餮元年”在2004年度微软移动开发挑战赛中获得商业应用三等奖。";
			// 
			// buttonEx1
			// 
			this.buttonEx1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx1.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx1.Location = new System.Drawing.Point(16, 240);
			this.buttonEx1.Size = new System.Drawing.Size(56, 24);
			this.buttonEx1.Text = "上一个";
			this.buttonEx1.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
			// 
			// buttonEx2
			// 
			this.buttonEx2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx2.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx2.Location = new System.Drawing.Point(72, 240);
			this.buttonEx2.Size = new System.Drawing.Size(56, 24);
			this.buttonEx2.Text = "下一个";
			this.buttonEx2.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
			// 
			// buttonEx4
			// 
			this.buttonEx4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx4.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx4.Location = new System.Drawing.Point(184, 240);
			this.buttonEx4.Size = new System.Drawing.Size(48, 24);
			this.buttonEx4.Text = "返回";
			this.buttonEx4.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx4.Click += new System.EventHandler(this.buttonEx4_Click);
			// 
			// buttonEx3
			// 
			this.buttonEx3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx3.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx3.Location = new System.Drawing.Point(136, 240);
			this.buttonEx3.Size = new System.Drawing.Size(48, 24);
			this.buttonEx3.Text = "课程";
			this.buttonEx3.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx3.Click += new System.EventHandler(this.buttonEx3_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Size = new System.Drawing.Size(240, 320);
			// 
			// PresenterForm
			// 
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonEx3);
			this.Controls.Add(this.buttonEx4);
			this.Controls.Add(this.buttonEx2);
			this.Controls.Add(this.buttonEx1);
			this.Controls.Add(this.pictureBox2);
			this.MinimizeBox = false;
			this.Text = "讲师信息";

		}
		#endregion

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			if(index > 0)
			{
				this.index -= 1;
			}
			else
			{
				// Stepping back from the first entry wraps to the last one.
				this.index = this.pm.getSize()-1;
			}
			this.pi = this.pm.getPresenterInfo(index);
			this.resetContent();
		}

		private void buttonEx2_Click(object sender, System.EventArgs e)
		{
			if(index  < this.pm.getSize()-1)
			{
				this.index += 1;
			}
			else
			{
				// Stepping forward past the last entry wraps to the first one.
				this.index = 0;
			}
			this.pi = this.pm.getPresenterInfo(index);
			this.resetContent();
		}

		private void buttonEx3_Click(object sender, System.EventArgs e)
		{
			ArrayList arrayList = this.sm.getInfoByPresenter(this.pi.getName());
			if(arrayList == null || arrayList.Count == 0)
			{
				MessageBox.Show("暂无此讲师的课程安排");
				return;
			}
			// A single session opens straight in DetailForm; two or more are listed in ListForm.
			if(arrayList.Count == 1)
			{
				SessionInfo si = (SessionInfo)arrayList[0];
				DetailForm df = new DetailForm(si);
				df.Show();
			}
			else
			{
				ListForm lf = new ListForm(arrayList);
				lf.Show();
			}
		}

		private void buttonEx4_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void resetContent()
		{
			Graphics g = CreateGraphics();
			Font font = label1.Font;
			label1.Text = pi.getName();
			label1.Size = new Size((int)(g.MeasureString(label1.Text,font).Width + 2), (int)g.MeasureString(label1.Text,font).Height);
			label1.Left = (ClientSize.Width - pictureBox1.Left - label1.Width)/2;

			Image photo = this.pictureBox1.Image;
			this.pictureBox1.Image = new Bitmap(Path.Combine(Manager.WORK_PATH, pi.getPhoto()));
			// The old image is disposed only after the new bitmap has been assigned, so the
			// picture box never holds a disposed image.
			photo.Dispose();

			label2.Text = pi.getTitle();
			font = label2.Font;
			int height = (int)g.MeasureString(label2.Text,font).Height;
			int width = (int)g.MeasureString(label2.Text,font).Width;
			g.Dispose();
			int num = (width + 8)/label2.Width + 1;
			label2.Size = new Size(label2.Width,num * height);
			// This centers label2 vertically between the bottom of label1 and the top of textBox1.
			// With label1 at 16 and 18 tall, textBox1 at 112 and label2 40 tall, Top = 34 +
			// (112-34-40)/2 = 53.
			label2.Top = label1.Top + label1.Height + (textBox1.Top - label1.Top - label1.Height - label2.Height)/2;

			this.textBox1.Text = pi.getIntro();
		}
	}
}
