/*
 * Starts the Smartphone edition. Main initialises the presenter manager and then the session
 * manager before the message loop begins, so the forms opened later from the menu find them ready.
 * Each menu item builds a new presenter screen or hall map screen on every click.
 */
using System;
using System.Windows.Forms;

namespace NorvoRo
{
	/// <summary>
	/// The Smartphone edition's start: its menu opens the presenters and the hall map.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;

		public MainForm()
		{
			InitializeComponent();
		}

		[STAThread]
		static void Main()
		{
			// The initialisation runs once, before the first form exists, and Application.Run
			// blocks until the main form closes.
			PresenterManager.getInstance().init();
			SessionManager.getInstance().init();
			Application.Run(new MainForm());
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "讲师介绍";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "会场地图";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Menu = this.mainMenu1;
			this.Text = "NorvoRo";
		}
		#endregion

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			new PresenterForm().Show();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			new MapOutForm().Show();
		}
	}
}
