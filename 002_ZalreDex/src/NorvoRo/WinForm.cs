/*
 * Shows one session read-only: the constructor copies the SessionInfo's fields into three stacked
 * labels, and the only menu item closes the form.
 */
using System;
using System.Windows.Forms;

namespace NorvoRo
{
	/// <summary>
	/// 课程信息: one session's title, presenter, time, room and description.
	/// </summary>
	public class WinForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;

		public WinForm(SessionInfo si)
		{
			InitializeComponent();

			label1.Text = si.getTitle();
			// This puts presenter, time span and room on three lines. M月d日 leaves month and day
			// unpadded and HH:mm is a zero-padded 24-hour time, so a 9:05 start reads 09:05; the
			// end shows only its time.
			label2.Text = si.getPresenter() + "\r\n" + si.getStart().ToString("M月d日 HH:mm") + "-" + si.getEnd().ToString("HH:mm") + "\r\n" + si.getRoom();
			label3.Text = si.getDescription();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "返回";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Nina", 10F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Size = new System.Drawing.Size(176, 40);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Nina", 10F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(0, 40);
			this.label2.Size = new System.Drawing.Size(176, 56);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Nina", 10F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(0, 96);
			this.label3.Size = new System.Drawing.Size(176, 84);
			// 
			// WinForm
			// 
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Menu = this.mainMenu1;
			this.Text = "课程信息";
		}
		#endregion

		/// <summary>
		/// 菜单中的返回按钮单击事件
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
