/*
 * Shows a map panel bigger than the window and moves it with the arrow keys. The constructor
 * places the two scroll bars along the right and bottom edges and works out their ranges and steps
 * from how far the panel can travel. ProcessCmdKey passes the four arrow keys to OnKeyDown. The
 * KeyDown handler then shifts the panel by panelStep pixels and moves the matching bar, so the
 * bars only follow the panel position and have no handlers of their own. The menu item closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoRo
{
	/// <summary>
	/// Summary description for MapOutForm.
	/// </summary>
	public class MapOutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.HScrollBar hScrollBar1;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;

		//位移步长
		private int panelStep = 5;

		//滚动条步长
		private int vscrollBarStep = 1;
		private int hscrollBarStep = 1;

		public MapOutForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The bars are sized and placed here to fit the client area, replacing the designer
			// positions.
			vScrollBar1.Height = this.ClientSize.Height;
			vScrollBar1.Left = this.Width - vScrollBar1.Width;
			vScrollBar1.Minimum = 0;
			// Maximum is the vertical travel plus 5; with the designer sizes (panel 440 high,
			// client 180) it is 265.
			vScrollBar1.Maximum = panel1.Height-this.ClientSize.Height + 5;
			hScrollBar1.Top = this.ClientSize.Height - hScrollBar1.Height;
			hScrollBar1.Width = this.ClientSize.Width - vScrollBar1.Width;
			hScrollBar1.Minimum = 0;
			hScrollBar1.Maximum = panel1.Width-this.ClientSize.Width - vScrollBar1.Width;	
			
			// unit is the number of Down presses from top to bottom: (440-180)/5 = 52, and the bar
			// step is 265/52 = 5 in integer division. If the panel is less than panelStep larger
			// than the client area, unit is 0 and the division throws.
			int unit = (panel1.Height - this.ClientSize.Height)/panelStep;
			vscrollBarStep = (vScrollBar1.Maximum - vScrollBar1.Minimum)/unit;
			// Horizontally the vertical bar's width is also taken off: (344-176-8)/5 = 32 presses,
			// and the step is 160/32 = 5.
			unit = (panel1.Width - this.ClientSize.Width - vScrollBar1.Width)/panelStep;
			hscrollBarStep = (hScrollBar1.Maximum - hScrollBar1.Minimum)/unit;			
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MapOutForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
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
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Size = new System.Drawing.Size(344, 440);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Nina", 10F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(0, 336);
			this.label1.Size = new System.Drawing.Size(264, 104);
			this.label1.Text = "会议召开时间：2005年6月23日-24日\r\n会议召开地点：示例饭店会议厅\r\n地址：示例市示例路1号\r\n邮政编码: 000000\r\n电话：(86-10) 5550 0100\r\n传真：(86-10) 5550 0101";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Size = new System.Drawing.Size(339, 322);
			// 
			// hScrollBar1
			// 
			this.hScrollBar1.Location = new System.Drawing.Point(0, 408);
			this.hScrollBar1.Maximum = 91;
			this.hScrollBar1.Size = new System.Drawing.Size(100, 8);
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Location = new System.Drawing.Point(392, 0);
			this.vScrollBar1.Maximum = 91;
			this.vScrollBar1.Size = new System.Drawing.Size(8, 100);
			// 
			// MapOutForm
			// 
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Controls.Add(this.vScrollBar1);
			this.Controls.Add(this.hScrollBar1);
			this.Controls.Add(this.panel1);
			this.Menu = this.mainMenu1;
			this.Text = "会场内部地图";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MapOutForm_KeyDown);

		}
		#endregion


		/// <summary>
		/// 菜单中的返回按钮单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 按键时间的响应：实现上下左右的滚动
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MapOutForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyValue)
			{
				case (int)(Keys.Down):
				{
					// Moves only while the panel bottom stays at or below the client bottom after
					// the move; with the designer sizes Top goes from 0 down to -260, the check
					// admitting Top as low as -255.
					if(panel1.Top >= -panel1.Height + this.ClientSize.Height+panelStep)
					{
						panel1.Top = panel1.Top-panelStep;
						vScrollBar1.Value = vScrollBar1.Value + vscrollBarStep;
					}
				}
					break;

					case (int)(Keys.Up):
				{
					// Requiring Top <= -5 lets the panel come back to exactly 0 and never below
					// it, i.e. never past the top edge.
					if(panel1.Top <= -panelStep)
					{
						panel1.Top = panel1.Top+panelStep;
						vScrollBar1.Value = vScrollBar1.Value - vscrollBarStep;
					}
				}
					break;

					case (int)(Keys.Left):
				{
					// Same rule horizontally: Left returns to 0 at most.
					if(panel1.Left <= -panelStep)
					{
						panel1.Left = panel1.Left+panelStep;
						hScrollBar1.Value = hScrollBar1.Value - hscrollBarStep;
					}
				}
					break;

					case (int)(Keys.Right):
				{
					// As in hScrollBar1.Maximum, the vertical bar's width comes off how far the map moves.
					if(panel1.Left>=-panel1.Width+this.ClientSize.Width+vScrollBar1.Width+panelStep)
					{
						panel1.Left = panel1.Left-panelStep;
						hScrollBar1.Value = hScrollBar1.Value + hscrollBarStep;
					}
				}
					break;
				default:break;
			}
		}

		/// <summary>
		/// Windows Forms would move the focus with the arrow keys before KeyDown; on the device they
		/// reach the form, as its only way to page and scroll.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys.Left through Keys.Down are the four consecutive arrow codes. Any other key, or
			// an arrow with a modifier bit set (which makes the value larger than Keys.Down), goes
			// to the base handling.
			if(keyData < Keys.Left || keyData > Keys.Down)
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Returning true after raising KeyDown marks the key as handled.
			this.OnKeyDown(new KeyEventArgs(keyData));
			return true;
		}
	}
}
