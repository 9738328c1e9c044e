/*
 * Lists the given sessions in order, so a list position indexes infos, and opens a DetailForm for
 * the tapped one. The button closes the list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ZalreDex
{
	/// <summary>
	/// The sessions to choose from, each by its number within its type and its title; choosing one
	/// opens its details.
	/// </summary>
	public class ListForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listBox1;
		private OpenNETCF.Windows.Forms.ButtonEx buttonEx1;

		private ArrayList infos;

		public ListForm(ArrayList infos)
		{
			this.infos = infos;

			InitializeComponent();

			// infos must be non-null; an empty list simply shows no lines.
			foreach(SessionInfo si in infos)
			{
				this.listBox1.Items.Add(si.getIndex() + ". " + si.getTitle());
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(8, 8);
			this.listBox1.Size = new System.Drawing.Size(224, 212);
			this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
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
			// ListForm
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.buttonEx1);
			this.Controls.Add(this.listBox1);
			this.MinimizeBox = false;
			this.Text = "课程列表";
		}
		#endregion

		private void listBox1_Click(object sender, System.EventArgs e)
		{
			// No line is selected until the user taps one, so an index of -1 is skipped here
			// instead of indexing infos.
			if(this.listBox1.SelectedIndex >= 0)
			{
				new DetailForm((SessionInfo)this.infos[this.listBox1.SelectedIndex]).Show();
			}
		}

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
