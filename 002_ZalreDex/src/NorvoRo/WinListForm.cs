/*
 * Lists sessions and opens the chosen one. The constructor keeps the ArrayList and adds one line
 * per entry in the same order, so a list position is also the index into infos. Both Enter and a
 * click end in listBox1_Click, which builds a WinForm for that entry.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace NorvoRo
{
	/// <summary>
	/// 课程列表: the sessions to choose from, each by its number within its SessionID and its title.
	/// The action key (Enter) or a click on the chosen one opens its WinForm.
	/// </summary>
	public class WinListForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.ListBox listBox1;

		private ArrayList infos;

		public WinListForm(ArrayList infos)
		{
			this.infos = infos;

			InitializeComponent();

			foreach(SessionInfo si in infos)
			{
				listBox1.Items.Add(si.getIndex() + ". " + si.getTitle());
			}
			// The first line is preselected so Enter works at once. infos must be non-null and
			// hold at least one entry, since an empty list makes this assignment throw.
			listBox1.SelectedIndex = 0;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.listBox1 = new System.Windows.Forms.ListBox();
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
			// listBox1
			// 
			this.listBox1.Font = new System.Drawing.Font("Nina", 10F, System.Drawing.FontStyle.Regular);
			this.listBox1.Location = new System.Drawing.Point(0, 0);
			this.listBox1.Size = new System.Drawing.Size(176, 180);
			this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
			this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
			// 
			// WinListForm
			// 
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Controls.Add(this.listBox1);
			this.Menu = this.mainMenu1;
			this.Text = "课程列表";
		}
		#endregion

		/// <summary>
		/// 菜单中的返回按钮单击事件
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				// Enter is routed through the click handler so both inputs share one path.
				listBox1_Click(sender, e);
			}
		}

		private void listBox1_Click(object sender, System.EventArgs e)
		{
			// This handler depends on the constructor's preselection for a valid index. Every call
			// opens another WinForm, even for the same session.
			new WinForm((SessionInfo)infos[listBox1.SelectedIndex]).Show();
		}
	}
}
