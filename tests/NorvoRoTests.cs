/*
 * Drives the Smartphone edition's forms and checks what they show. The static constructor
 * initialises the managers once for every test in the class. Each test shows a form, clicks menu
 * items or presses keys, and then inspects labels, panels, lists and which forms are open. Dispose
 * calls Forms.CloseAll after each test, so no test sees windows left by another.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorvoRo;
using Xunit;

namespace Tests
{
	public class NorvoRoTests : IDisposable
	{
		/// <summary>
		/// Reads the shared data once, as the edition's Main does.
		/// </summary>
		static NorvoRoTests()
		{
			NorvoRo.PresenterManager.getInstance().init();
			NorvoRo.SessionManager.getInstance().init();
		}

		public void Dispose()
		{
			Forms.CloseAll();
		}

		[Fact]
		public void MainMenuOpensThePresentersAndTheHallMap()
		{
			NorvoRo.MainForm main = Forms.Show(new NorvoRo.MainForm());
			Forms.Get<MenuItem>(main, "menuItem1").PerformClick();
			Forms.Get<MenuItem>(main, "menuItem2").PerformClick();

			// Each menu item opens exactly one form per click.
			Assert.Single(Forms.Open<NorvoRo.PresenterForm>());
			Assert.Single(Forms.Open<MapOutForm>());
		}

		[Fact]
		public void PresentersPageWithLeftAndRightAndTheTextScrollsWithinItsEnds()
		{
			NorvoRo.PresenterForm form = Forms.Show(new NorvoRo.PresenterForm());
			Label title = Forms.Get<Label>(form, "label1");
			Panel page = Forms.Get<Panel>(form, "panel1");
			Assert.Equal("Windows Mobile 开发讲师", title.Text);
			Assert.StartsWith("示例讲师", Forms.Get<Label>(form, "label2").Text);
			Assert.NotNull(Forms.Get<PictureBox>(form, "pictureBox1").Image);

			Forms.Press(form, Keys.Left, 1);
			Assert.Equal("移动开发社区代表", title.Text);
			Forms.Press(form, Keys.Right, 2);
			Assert.Equal("Windows Embedded 技术顾问", title.Text);

			// A hundred presses go past the end of the text. The page stops well above the top,
			// yet its bottom still reaches the form's floor, so scrolling is bounded at both ends.
			Forms.Press(form, Keys.Down, 100);
			int end = page.Top;
			Assert.True(end < -200 && page.Bottom >= form.ClientSize.Height, end.ToString());
			Forms.Press(form, Keys.Up, 100);
			Assert.Equal(0, page.Top);

			// Turning the page after scrolling brings the new presenter's text back to the top.
			Forms.Press(form, Keys.Down, 3);
			Forms.Press(form, Keys.Right, 1);
			Assert.Equal(0, page.Top);

			Forms.Get<MenuItem>(form, "menuItem1").PerformClick();
			Assert.Empty(Forms.Open<NorvoRo.PresenterForm>());
		}

		[Fact]
		public void CoursesOfAPresenterOpenTheirListTheSessionItselfOrSayThereAreNone()
		{
			NorvoRo.PresenterForm form = Forms.Show(new NorvoRo.PresenterForm());
			MenuItem courses = Forms.Get<MenuItem>(form, "menuItem2");
			courses.PerformClick();
			WinListForm list = Assert.Single(Forms.Open<WinListForm>());
			ListBox box = Forms.Get<ListBox>(list, "listBox1");
			// The first presenter has two sessions, numbered 1 and 3 by their place within their
			// SessionID, and they are listed in that order.
			Assert.Equal(new object[] { "1. Windows Mobile 应用架构", "3. SQL Mobile 数据访问" }, box.Items.Cast<object>());

			Forms.Press(list, Keys.Down, 1);
			// Down and then Enter opens the second line's session through the key path, not a
			// click.
			Forms.Press(list, Keys.Enter, 1);
			WinForm chosen = Assert.Single(Forms.Open<WinForm>());
			Assert.Equal("SQL Mobile 数据访问", Forms.Get<Label>(chosen, "label1").Text);
			Assert.Equal("王一\r\n6月24日 09:00-10:00\r\n第二会议室", Forms.Get<Label>(chosen, "label2").Text);
			Forms.Get<MenuItem>(chosen, "menuItem1").PerformClick();
			Forms.Get<MenuItem>(list, "menuItem1").PerformClick();

			// A presenter with a single session opens it directly, with no list in between.
			Forms.Press(form, Keys.Right, 1);
			courses.PerformClick();
			WinForm only = Assert.Single(Forms.Open<WinForm>());
			Assert.Equal("Windows CE 系统定制", Forms.Get<Label>(only, "label1").Text);

			Forms.Press(form, Keys.Right, 1);
			// A presenter with no sessions gets only a message. No list opens and no further
			// WinForm appears.
			Assert.Equal("暂无此讲师的课程安排", Forms.MessageOf(() => courses.PerformClick()));
			Assert.Empty(Forms.Open<WinListForm>());
			Assert.Single(Forms.Open<WinForm>());
		}

		[Fact]
		public void SessionsAreGroupedByPresenterAndNumberedWithinTheirSessionId()
		{
			NorvoRo.SessionManager sm = NorvoRo.SessionManager.getInstance();
			Assert.Equal(new[] { 1, 3 }, sm.getInfoByPresenter("王一").Cast<NorvoRo.SessionInfo>().Select(s => s.getIndex()));
			Assert.Equal(1, ((NorvoRo.SessionInfo)Assert.Single(sm.getInfoByPresenter("李二"))).getIndex());
			// A presenter without sessions yields null, not an empty list.
			Assert.Null(sm.getInfoByPresenter("张三"));
		}

		[Fact]
		public void HallMapMovesWithTheArrowKeysWithinItsBounds()
		{
			MapOutForm map = Forms.Show(new MapOutForm());
			Panel plan = Forms.Get<Panel>(map, "panel1");

			// Fifty presses each way reach the plan's far corner, where its bottom still covers
			// the form. The same number of presses back returns it exactly to the origin.
			Forms.Press(map, Keys.Down, 50);
			Forms.Press(map, Keys.Right, 50);
			Point edge = plan.Location;
			Assert.True(edge.X < 0 && edge.Y < 0 && plan.Bottom >= map.ClientSize.Height, edge.ToString());
			Forms.Press(map, Keys.Up, 50);
			Forms.Press(map, Keys.Left, 50);
			Assert.Equal(Point.Empty, plan.Location);
		}
	}
}
