/*
 * Shows a hall plan larger than the screen on a panel that is moved by negative offsets. The arrow
 * keys move it in steps of panelStep pixels, and two scroll bars move it as well. The constructor
 * sizes the bars to the client area and computes how many bar units equal one panel step. Key
 * handling updates both the panel and the bar, and each bar's ValueChanged handler maps its Value
 * back to an offset, so the two stay in line.
 */
using System;

using OpenNETCF.Windows.Forms;

namespace ZalreDex
{
	public class HallForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.HScrollBar hScrollBar1;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		private ButtonEx buttonEx1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Pixels the plan moves per arrow press, and the unit that the scroll-bar positions snap
		/// to.
		/// </summary>
		private int panelStep = 5 ;
		private int vscrollBarStep = 1;
		private int hscrollBarStep = 1; 

		public HallForm()
		{
			InitializeComponent();
			
			this.vScrollBar1.Height = this.ClientSize.Height;
			this.vScrollBar1.Left = this.Width - this.vScrollBar1.Width;
			this.vScrollBar1.Minimum = 0;
			
			// With the 368x456 panel and the 240x268 client area, this gives 456-268+5 = 193.
			this.vScrollBar1.Maximum = this.panel1.Height - this.ClientSize.Height+5 ;
			this.hScrollBar1.Top = this.ClientSize.Height-this.hScrollBar1.Height;
			this.hScrollBar1.Width= this.ClientSize.Width - this.vScrollBar1.Width;
			this.hScrollBar1.Minimum = 0;
			// Like vScrollBar1's, the range leaves room for a dragged Value that lies between two
			// steps, which the arrow keys then add their steps to.
			this.hScrollBar1.Maximum  = this.panel1.Width - this.ClientSize.Width - this.vScrollBar1.Width+5;
			// Number of 5 px steps needed to scroll the plan fully: (456-268)/5 = 37, so
			// vscrollBarStep is 193/37 = 5.
			int num = (this.panel1.Height - this.ClientSize.Height)/this.panelStep;
    		this.vscrollBarStep = (this.vScrollBar1.Maximum - this.vScrollBar1.Minimum)/num;
			num = (this.panel1.Width - this.ClientSize.Width - this.vScrollBar1.Width)/this.panelStep;
    		this.hscrollBarStep = (this.hScrollBar1.Maximum - this.hScrollBar1.Minimum)/num;
			
		}
	
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
	
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HallForm));
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			// 
			// buttonEx1
			// 
			this.buttonEx1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx1.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx1.Location = new System.Drawing.Point(240, 400);
			this.buttonEx1.Size = new System.Drawing.Size(56, 24);
			this.buttonEx1.Text = "返回";
			this.buttonEx1.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.buttonEx1);
			this.panel1.Size = new System.Drawing.Size(368, 456);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 344);
			this.label1.Size = new System.Drawing.Size(216, 88);
			this.label1.Text = "会议召开时间：2005年6月23日-24日\r\n会议召开地点：中国大饭店大都会议厅\r\n地址：中国北京建国门外大街"
				+"1号\r\n邮政编码: 100004\r\n电话：(86-10) 6505 2266\r\n传真：(86-10) 6505 0828";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Size = new System.Drawing.Size(339, 322);
			// 
			// hScrollBar1
			// 
			this.hScrollBar1.Location = new System.Drawing.Point(0, 416);
			this.hScrollBar1.Maximum = 91;
			this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Location = new System.Drawing.Point(384, 0);
			this.vScrollBar1.Maximum = 91;
			this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
			// 
			// HallForm
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.vScrollBar1);
			this.Controls.Add(this.hScrollBar1);
			this.Controls.Add(this.panel1);
			this.MinimizeBox = false;
			this.Text = "会场布局";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HallForm_KeyDown);

		}

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			this.Close();	
		}
		

		private void HallForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyValue){
				case (int)System.Windows.Forms.Keys.Down:	//down
				
					// Moves down only while one more step keeps the plan's bottom inside the
					// client area. With the designer sizes, the lowest Top reached is -188.
					if(this.panel1.Top >= - this.panel1.Height+this.ClientSize.Height+this.panelStep){
						this.panel1.Top -= this.panelStep;
						// Changing Value raises ValueChanged, which sets Top again from Value.
						// Both routes must agree.
						this.vScrollBar1.Value += this.vscrollBarStep;
            		}
				
					break;
				case (int)System.Windows.Forms.Keys.Up:	//up
					// Moves up only while Top is at least one step above 0, so the plan never
					// leaves a gap at the top.
					if(this.panel1.Top <= -this.panelStep){
						this.panel1.Top += this.panelStep;
						this.vScrollBar1.Value -= this.vscrollBarStep;
					}
				
					break;
				case (int)System.Windows.Forms.Keys.Left:	//left
				
					if(this.panel1.Left <= -this.panelStep){
						this.panel1.Left += this.panelStep;
						this.hScrollBar1.Value -= this.hscrollBarStep;
					}
				
					break;
				case (int)System.Windows.Forms.Keys.Right:	//right
					// As in hScrollBar1.Maximum, the vertical bar's width comes off how far the plan moves.
					if(this.panel1.Left >= -this.panel1.Width+this.ClientSize.Width+this.vScrollBar1.Width+this.panelStep){
						this.panel1.Left -= this.panelStep;
						this.hScrollBar1.Value += this.hscrollBarStep;
					}
					break;
			}
		}

		/// <summary>
		/// Windows Forms would move the focus with the arrow keys before KeyDown; on the device they
		/// reach the form and move the plan.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Keys.Left to Keys.Down covers only the four arrow keys. Modifier flags push keyData
			// above Down, so Shift or Ctrl with an arrow still goes to the base class.
			if(keyData < System.Windows.Forms.Keys.Left || keyData > System.Windows.Forms.Keys.Down)
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			this.OnKeyDown(new System.Windows.Forms.KeyEventArgs(keyData));
			return true;
		}

		private void vScrollBar1_ValueChanged(object sender, System.EventArgs e)
		{
			// Integer division snaps the offset to whole steps. For example, Value 12 with step 5
			// gives 12/5 = 2, so Top is -10.
			this.panel1.Top = - this.vScrollBar1.Value/this.vscrollBarStep * this.panelStep;
		}

		private void hScrollBar1_ValueChanged(object sender, System.EventArgs e)
		{
			this.panel1.Left = - this.hScrollBar1.Value/this.hscrollBarStep * this.panelStep;
		}
	}
}
