/*
 * Shows one entry at a time from a list of FactoryInfo records: a logo, a name and an
 * introduction. The constructor starts at index 0, and resetContent lays the controls out again
 * for the current record. The previous and next buttons wrap around the list, and the third button
 * closes the form. The logo image and the layout depend on each record, so every change of index
 * must also set fi and call resetContent.
 */
using System;

using OpenNETCF.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.IO;


namespace ZalreDex
{
	public class FactoryDetailForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private ButtonEx buttonEx1;
		private ButtonEx buttonEx2;
		private ButtonEx buttonEx3;
		private System.Windows.Forms.PictureBox pictureBox2;
		/// <summary>
		/// The record on screen, always infos[index].
		/// </summary>
		private FactoryInfo fi=null;
		private System.Collections.ArrayList infos = null;
		private int index = 0;
		

		public FactoryDetailForm(System.Collections.ArrayList infos)
		{
			this.infos = infos;
			// This runs before InitializeComponent, so fi is already set when resetContent runs in
			// the last constructor step.
			this.fi = (FactoryInfo)this.infos[this.index];
			InitializeComponent();
			// The label and text box are centred once here, and resetContent keeps their Left and
			// Width.
			this.label1.Left = (this.ClientSize.Width-this.label1.Width)/2;
			this.textBox1.Left = (this.ClientSize.Width-this.textBox1.Width)/2;
			this.resetContent();
			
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FactoryDetailForm));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonEx1 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx2 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.buttonEx3 = new OpenNETCF.Windows.Forms.ButtonEx();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(24, 8);
			this.pictureBox1.Size = new System.Drawing.Size(192, 48);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 72);
			this.label1.Size = new System.Drawing.Size(208, 48);
			this.label1.Text = "摩托罗拉（中国）电子有限公司 (全球白金赞助商/动手实验室移动设备独家赞助商/用户体验区赞助商)";
			// 
			// textBox1
			// 
			this.textBox1.AcceptsReturn = true;
			this.textBox1.AcceptsTab = true;
			this.textBox1.Location = new System.Drawing.Point(8, 128);
			this.textBox1.Multiline = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(224, 88);
			this.textBox1.Text = "「行动智慧」是一个期望以全球市场为发展的无线软件应用服务公司，目标成为全球最"
				+"佳的Mobility Software Provider，秉持『客户至上』、『共创双赢』的经营理念，期望为企"
				+"业提供最有效、最方便、最省钱的M化信息应用产品及服务，深入人们的工作、生活、与家庭"
				+"，实践『Mobile Data Access Anytime and Anywhere 』的愿景。专注研发『Mobile"
				+" Information Platform』行动化资料撷取平台(简称"
					+"MIP)，服务项目包含：提供最佳的无线数据同步存取MIP平台、全方位M化ODM合作、M化套"
				+"装应用软件、.NET Mobility、新创技术的整合应用、M化技术的咨询、技术移转、"
				+"教育训练。";
			// 
			// buttonEx1
			// 
			this.buttonEx1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx1.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx1.Location = new System.Drawing.Point(16, 232);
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
			this.buttonEx2.Location = new System.Drawing.Point(96, 232);
			this.buttonEx2.Size = new System.Drawing.Size(56, 24);
			this.buttonEx2.Text = "下一个";
			this.buttonEx2.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
			// 
			// buttonEx3
			// 
			this.buttonEx3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.buttonEx3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.buttonEx3.ForeColor = System.Drawing.Color.DarkBlue;
			this.buttonEx3.Location = new System.Drawing.Point(176, 232);
			this.buttonEx3.Size = new System.Drawing.Size(56, 24);
			this.buttonEx3.Text = "返回";
			this.buttonEx3.TextAlign = OpenNETCF.Drawing.ContentAlignment.MiddleCenter;
			this.buttonEx3.Click += new System.EventHandler(this.buttonEx3_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Size = new System.Drawing.Size(240, 320);
			// 
			// FactoryDetailForm
			// 
			this.Controls.Add(this.buttonEx3);
			this.Controls.Add(this.buttonEx2);
			this.Controls.Add(this.buttonEx1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.MinimizeBox = false;
			this.Text = "厂商信息";
		}

		private void buttonEx1_Click(object sender, System.EventArgs e)
		{
			// Steps back and wraps from the first record to the last, so index 0 goes to Count-1.
			if(this.index > 0){
				this.index--;
			}else{
				this.index = this.infos.Count-1;
			}
			this.fi = (FactoryInfo)this.infos[this.index];
			this.resetContent();
		}

		private void buttonEx2_Click(object sender, System.EventArgs e)
		{
			// Steps forward and wraps from the last record back to 0.
			if(this.index < this.infos.Count-1){
				this.index++;
			}else{
				this.index = 0;
			}
			this.fi = (FactoryInfo)this.infos[this.index];
			this.resetContent();
		}

		private void buttonEx3_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		

		private void resetContent(){
			int y = 8;
			Image logo = this.pictureBox1.Image;
			// The new logo is loaded from Manager.WORK_PATH first, and the old image is disposed
			// only after the swap. This needs pictureBox1 to already hold an image, which the
			// designer resource provides on the first call.
			this.pictureBox1.Image = new Bitmap(Path.Combine(Manager.WORK_PATH,this.fi.getLogo()));
			logo.Dispose();
			
			// Centres the logo and sizes the box to the bitmap, so y moves down by the logo's real
			// height.
			this.pictureBox1.Location = new Point((this.ClientSize.Width-this.pictureBox1.Image.Width)/2,y);
			this.pictureBox1.Size = new Size(this.pictureBox1.Image.Width,this.pictureBox1.Image.Height);
			y+= this.pictureBox1.Height;
			Graphics g = this.CreateGraphics();
			y+=12;
			Font f = this.label1.Font;
			this.label1.Text = this.fi.getName();
			int lineHeight = (int)g.MeasureString(label1.Text,f).Height;
			int lineWidth  = (int)g.MeasureString(label1.Text,f).Width;
			g.Dispose();
			// Estimates wrapped lines from the one-line width. For example, text 500 px wide in a
			// 208 px label gives 500/208+1 = 3 lines of lineHeight each.
			int lineNum = lineWidth/label1.Width+1;
			this.label1.Location  = new Point(this.label1.Left,y);
			this.label1.Size = new Size(this.label1.Width,lineNum*lineHeight);
			y+= this.label1.Height;
			y+=12;
			this.textBox1.Location = new Point(this.textBox1.Left,y);
			// The text box fills the space from y down to 20 px above the buttons, so its height
			// shrinks as the logo and name grow.
			this.textBox1.Size = new Size(this.textBox1.Width,this.buttonEx1.Top-y-20);
			this.textBox1.Text = fi.getIntro();
			y+= this.textBox1.Height;
			
			
		}
	}
}
