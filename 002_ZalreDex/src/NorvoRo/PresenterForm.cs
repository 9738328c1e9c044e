/*
 * Shows one presenter at a time, with photo, title and introduction on a tall panel. Up and Down
 * scroll the panel; Left and Right step through the presenter list and wrap around at either end.
 * The constructor takes the list from the PresenterManager singleton, so it must already hold at
 * least one entry. The index field picks the presenter and pi caches it; resetContent copies pi
 * into the controls and returns the panel to the top, and every change of index is followed by
 * both. The course menu looks up the current presenter's sessions through SessionManager by name.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorvoRo
{
	/// <summary>
	/// Summary description for PresenterForm.
	/// </summary>
	public class PresenterForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		//所有讲师信息
		private ArrayList infos;

		//纵向位移步长
		private int panelStep = 5;

        private System.Windows.Forms.VScrollBar vScrollBar1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;

		//滚动条步长
        private int scrollBarStep = 1;

		//当前索引
		private int index = 0;

		//讲师信息
		private PresenterInfo pi = null;

		public PresenterForm()
		{
			//得到所有讲师
			infos = PresenterManager.getInstance().getAllInfos();
			//默认使用第一个讲师
			pi = (PresenterInfo)infos[index];

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			vScrollBar1.Height = this.ClientSize.Height;
			vScrollBar1.Left = this.Width - vScrollBar1.Width;
			vScrollBar1.Minimum = 0;
			// With the designer sizes (panel 456, client 233) Maximum is 228. Below, unit = 223/5
			// = 44 and the step is 228/44 = 5.
			vScrollBar1.Maximum = panel1.Height-this.ClientSize.Height + 5;
            // The panel is narrowed so the vertical bar does not cover its right edge: 178 - 8 =
            // 170.
            panel1.Width = this.ClientSize.Width - vScrollBar1.Width;
			
			int unit = (panel1.Height - this.ClientSize.Height)/panelStep;
			scrollBarStep = (vScrollBar1.Maximum - vScrollBar1.Minimum)/unit;
			
			vScrollBar1.Visible = true;

			// Fills the controls for the first presenter, replacing the designer's placeholder
			// photo and text.
			resetContent();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PresenterForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "返回";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "课程";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.pictureBox3);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Size = new System.Drawing.Size(168, 456);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Nina", 10F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(0, 152);
			this.label2.Size = new System.Drawing.Size(168, 304);
			this.label2.Text = "拥有丰富的基于微软产品的开发经验，曾负责微软教育部合作项目多本教材的编写工" +
				"作。从2003年开始致力于 Windows Mobile 的开发培训和咨询工作。多次在中国微软移" +
				"动开发者大会、微软教育大会、微软开发者日和CEBits等会议上发表 Windows Mobile " +
				"相关主题演讲。并负责微软教育大会，微软移动开发大会等的 Windows Mobile 动手实验" +
				"室的实验设计工作。2004年至今共负责了15次Windows Mobile网络广播和1次MSDN .NET网" +
				"络广播。";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Nina", 10F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(0, 104);
			this.label1.Size = new System.Drawing.Size(168, 32);
			this.label1.Text = "微软技术教育大会(Tech-Ed)最受欢迎的讲师之一";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(48, 16);
			this.pictureBox1.Size = new System.Drawing.Size(72, 72);
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Location = new System.Drawing.Point(168, 0);
			this.vScrollBar1.Maximum = 91;
			this.vScrollBar1.Size = new System.Drawing.Size(8, 112);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(10, 32);
			this.pictureBox2.Size = new System.Drawing.Size(18, 40);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(140, 32);
			this.pictureBox3.Size = new System.Drawing.Size(18, 40);
			// 
			// PresenterForm
			// 
			this.ClientSize = new System.Drawing.Size(178, 233);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.vScrollBar1);
			this.Menu = this.mainMenu1;
			this.Text = "讲师介绍";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PresenterForm_KeyDown);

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
		/// 菜单中的课程按钮单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// The name is the key of SessionManager's grouping, so only sessions whose Presenter
			// value matches it exactly are found. An unknown name gives null.
			ArrayList all = SessionManager.getInstance().getInfoByPresenter(pi.getName());
			if(all == null || all.Count == 0)
			{
				MessageBox.Show("暂无此讲师的课程安排");
				return;
			}
			// A single session opens its detail form directly; two or more open a list to choose
			// from.
			if(all.Count == 1)
			{
				SessionInfo si = (SessionInfo)all[0];
				WinForm form = new WinForm(si);
				form.Show();
			}
			else
			{
				WinListForm wlf = new WinListForm(all);
				wlf.Show();
			}
		}
		
		/// <summary>
		/// 按键事件的相应
		/// 实现：
		/// 左：讲师切换到前一位讲师
		/// 右：讲师切换到后一位讲师
		/// 上：内容向上滚动一段距离
		/// 下：内容向下滚动一段距离
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PresenterForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyValue)
			{
				case (int)(Keys.Down):
				{
					// Same bounds as the map form: Top falls in steps of 5 to -220, the last
					// multiple of 5 past -(456-233), and rises back to 0.
					if(panel1.Top >= -panel1.Height + this.ClientSize.Height+panelStep)
					{
						panel1.Top = panel1.Top-panelStep;
						vScrollBar1.Value = vScrollBar1.Value + scrollBarStep;
					}
				}
					break;

					case (int)(Keys.Up):
				{
					if(panel1.Top <= -panelStep)
					{
						panel1.Top = panel1.Top+panelStep;
						vScrollBar1.Value = vScrollBar1.Value - scrollBarStep;
					}
				}
					break;
				case (int)(Keys.Left):
				{
					// Left wraps: with three presenters the index goes 1, 0, then 2.
					if(index >0)
					{
						index --;
					}
					else
					{
						index = infos.Count -1;
					}
					//重新读取所需要的讲师信息
					pi = (PresenterInfo)infos[index];
					resetContent();
				}
					break;

					case (int)(Keys.Right):
				{
					// Right wraps from the last presenter back to 0.
					if(index < infos.Count -1)
					{
						index ++;
					}
					else
					{
						index = 0;
					}
					//重新读取所需要的讲师信息
					pi = (PresenterInfo)infos[index];
					resetContent();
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
			// Only the four arrow codes are redirected to KeyDown; all other keys go to the base
			// class.
			if(keyData < Keys.Left || keyData > Keys.Down)
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			this.OnKeyDown(new KeyEventArgs(keyData));
			return true;
		}

		/// <summary>
		/// 重新读取讲师信息用来显示
		/// </summary>
		private void resetContent()
		{
			//读取照片
			Image photo = pictureBox1.Image;
			// The new Bitmap is built before the old image is disposed, so if the file under
			// Manager.WORK_PATH cannot be loaded, the exception leaves the previous photo shown.
			pictureBox1.Image = new Bitmap(Path.Combine(Manager.WORK_PATH, pi.getPhoto()));
			photo.Dispose();
			//读取标题
			label1.Text = pi.getTitle();
			//读取内容
			label2.Text = pi.getIntro();
			//讲页面置顶
			panel1.Top = 0;			
			//滚动条置零
			vScrollBar1.Value = 0;
		}
	}
}
