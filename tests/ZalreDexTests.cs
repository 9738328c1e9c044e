/*
 * Exercises the Pocket PC guide in the same way. The static constructor initialises all three
 * managers once for the class. Tests click buttons, tap lists and press keys, then check labels,
 * list lines, pictures and which forms are open. Dispose calls Forms.CloseAll after each test.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreDex;

namespace Tests
{
	public class ZalreDexTests : IDisposable
	{
		/// <summary>
		/// Reads the shipped data once, as the guide's Main does.
		/// </summary>
		static ZalreDexTests()
		{
			PresenterManager.getInstance().init();
			SessionManager.getInstance().init();
			FactoryManager.getInstance().init();
		}

		public void Dispose()
		{
			Forms.CloseAll();
		}

		[Fact]
		public void MainFormOpensTheFourScreens()
		{
			MainForm main = Forms.Show(new MainForm());
			Forms.Click(main, "buttonEx1");
			Forms.Click(main, "buttonEx2");
			Forms.Click(main, "buttonEx3");
			Forms.Click(main, "buttonEx4");

			Assert.Single(Forms.Open<ZalreDex.PresenterForm>());
			Assert.Single(Forms.Open<SessionDateForm>());
			Assert.Single(Forms.Open<FactoryForm>());
			Assert.Single(Forms.Open<MapForm>());
		}

		[Fact]
		public void PresenterScreenPagesThroughAllPresentersAndWrapsAtBothEnds()
		{
			ZalreDex.PresenterForm form = Forms.Show(new ZalreDex.PresenterForm(0));
			Label name = Forms.Get<Label>(form, "label1");
			Assert.Equal("王一", name.Text);
			Assert.Contains("Windows Mobile", Forms.Get<TextBox>(form, "textBox1").Text);

			// buttonEx1 steps back and wraps from the first presenter to the last. buttonEx2 steps
			// forward and wraps from the last back to the first.
			Forms.Click(form, "buttonEx1");
			Assert.Equal("张三", name.Text);
			Forms.Click(form, "buttonEx2");
			Assert.Equal("王一", name.Text);
			Forms.Click(form, "buttonEx2");
			Assert.Equal("李二", name.Text);

			// buttonEx4 closes the presenter screen itself.
			Forms.Click(form, "buttonEx4");
			Assert.Empty(Forms.Open<ZalreDex.PresenterForm>());
		}

		[Fact]
		public void CoursesOfAPresenterOpenTheirListTheSessionItselfOrSayThereAreNone()
		{
			ZalreDex.PresenterForm form = Forms.Show(new ZalreDex.PresenterForm(0));
			// buttonEx3 shows the current presenter's courses. With several sessions it opens a
			// list, whose numbers are again 1 and 3.
			Forms.Click(form, "buttonEx3");
			ListForm list = Assert.Single(Forms.Open<ListForm>());
			Assert.Equal(new object[] { "1. Windows Mobile 应用架构", "3. SQL Mobile 数据访问" }, Forms.Get<ListBox>(list, "listBox1").Items.Cast<object>());

			// The next presenter has one session, which opens straight in a DetailForm without a
			// list.
			Forms.Click(form, "buttonEx2");
			Forms.Click(form, "buttonEx3");
			DetailForm detail = Assert.Single(Forms.Open<DetailForm>());
			Assert.Equal("Windows CE 系统定制", Forms.Get<Label>(detail, "label1").Text);

			Forms.Click(form, "buttonEx2");
			// For a presenter without sessions only a message appears. The single list and detail
			// form confirm that nothing new opened.
			Assert.Equal("暂无此讲师的课程安排", Forms.MessageOf(() => Forms.Click(form, "buttonEx3")));
			Assert.Single(Forms.Open<ListForm>());
			Assert.Single(Forms.Open<DetailForm>());
		}

		/// <summary>
		/// Each tested SessionDateForm button stands for one type on one day. Sessions are numbered
		/// within their type across days, so one type's second-day session is 3 after its first-day
		/// sessions 1 and 2.
		/// </summary>
		[Theory]
		[InlineData("buttonEx1", "1. Windows Mobile 应用架构|2. .NET Compact Framework 入门")]
		[InlineData("buttonEx2", "3. SQL Mobile 数据访问")]
		[InlineData("buttonEx4", "1. Windows CE 系统定制")]
		[InlineData("buttonEx5", "2. 嵌入式设备驱动开发")]
		public void EachTypeAndDayButtonListsThatTypesSessionsOfThatDay(string button, string titles)
		{
			SessionDateForm form = Forms.Show(new SessionDateForm());
			Forms.Click(form, button);

			ListForm list = Assert.Single(Forms.Open<ListForm>());
			Assert.Equal(titles.Split('|'), Forms.Get<ListBox>(list, "listBox1").Items.Cast<object>());
		}

		[Fact]
		public void AChosenSessionShowsItsDetails()
		{
			// The list is built from the manager's own query, so its order matches the lists
			// behind the schedule buttons.
			ListForm list = Forms.Show(new ListForm(SessionManager.getInstance().getInfoByTypeDate(new TypeDate("Windows Mobile", DateTime.Parse("2005-6-23")))));
			ListBox box = Forms.Get<ListBox>(list, "listBox1");
			box.SelectedIndex = 1;
			Forms.Tap(box);

			DetailForm detail = Assert.Single(Forms.Open<DetailForm>());
			Assert.Equal(".NET Compact Framework 入门", Forms.Get<Label>(detail, "label1").Text);
			Assert.Equal("讲师：赵四", Forms.Get<Label>(detail, "label2").Text);
			Assert.Equal("时间：6月23日 10:30-11:30", Forms.Get<Label>(detail, "label3").Text);
			Assert.Equal("地点：第一会议室", Forms.Get<Label>(detail, "label4").Text);

			Forms.Click(detail, "buttonEx1");
			Forms.Click(list, "buttonEx1");
			// Closing the detail and then the list leaves no form of any kind open.
			Assert.Empty(Forms.Open<Form>());
		}

		[Fact]
		public void SessionsAreFoundByTypeAndDayAndNumberedWithinTheirType()
		{
			SessionManager sm = SessionManager.getInstance();
			// The time of day is ignored: an afternoon time still finds that day's single session,
			// numbered 3.
			ArrayList day = sm.getInfoByTypeDate(new TypeDate("Windows Mobile", DateTime.Parse("2005-6-24 15:30")));
			Assert.Equal(3, ((SessionInfo)Assert.Single(day)).getIndex());
			// A day with no sessions, or a type with none on that day, gives null rather than an
			// empty list.
			Assert.Null(sm.getInfoByTypeDate(new TypeDate("Windows Mobile", DateTime.Parse("2005-6-25"))));
			Assert.Null(sm.getInfoByTypeDate(new TypeDate("Windows CE", DateTime.Parse("2005-6-23"))));
		}

		[Theory]
		[InlineData("buttonEx1", "示例科技有限公司|示例软件有限公司|示例科技有限公司")]
		[InlineData("buttonEx2", "示例电子有限公司|示例电子有限公司|示例电子有限公司")]
		[InlineData("buttonEx3", "示例网络电视|示例网络电视|示例网络电视")]
		public void EachFactoryTypeShowsItsEntriesAndPagingWraps(string button, string names)
		{
			// Each button opens a FactoryDetailForm on the first of that type's three entries.
			// buttonEx2 steps forward and buttonEx1 steps back. Entries may share a name, so each
			// check is made at a position.
			FactoryForm form = Forms.Show(new FactoryForm());
			Forms.Click(form, button);
			FactoryDetailForm detail = Assert.Single(Forms.Open<FactoryDetailForm>());
			Label name = Forms.Get<Label>(detail, "label1");
			string[] expected = names.Split('|');

			Assert.Equal(expected[0], name.Text);
			Assert.NotNull(Forms.Get<PictureBox>(detail, "pictureBox1").Image);
			Forms.Click(detail, "buttonEx2");
			Assert.Equal(expected[1], name.Text);
			Forms.Click(detail, "buttonEx2");
			Assert.Equal(expected[2], name.Text);
			Forms.Click(detail, "buttonEx1");
			Assert.Equal(expected[1], name.Text);
		}

		[Fact]
		public void MapScreenOpensTheHallPlanAndTheTrafficView()
		{
			MapForm map = Forms.Show(new MapForm());
			Forms.Click(map, "buttonEx1");
			Forms.Click(map, "buttonEx2");

			Assert.Single(Forms.Open<HallForm>());
			// The traffic view must carry its resource picture.
			Assert.NotNull(Forms.Get<PictureBox>(Assert.Single(Forms.Open<TrafficForm>()), "pictureBox1").Image);
		}

		[Fact]
		public void HallPlanMovesWithTheArrowKeysAndTheBarsToEachEdgeAndBack()
		{
			HallForm hall = Forms.Show(new HallForm());
			Panel plan = Forms.Get<Panel>(hall, "panel1");
			HScrollBar across = Forms.Get<HScrollBar>(hall, "hScrollBar1");
			VScrollBar down = Forms.Get<VScrollBar>(hall, "vScrollBar1");

			// Forty presses right and fifty down reach the plan's corner. One more press in each
			// direction leaves it unmoved, so movement is clamped.
			Forms.Press(hall, Keys.Right, 40);
			Forms.Press(hall, Keys.Down, 50);
			Point edge = plan.Location;
			Assert.True(edge.X < -100 && edge.Y < -150, edge.ToString());
			Forms.Press(hall, Keys.Right, 1);
			Forms.Press(hall, Keys.Down, 1);
			Assert.Equal(edge, plan.Location);
			Forms.Press(hall, Keys.Left, 40);
			Forms.Press(hall, Keys.Up, 50);
			Assert.Equal(Point.Empty, plan.Location);

			// Dragged as far as the bars go, then back and to the edges again with the keys.
			across.Value = across.Maximum - across.LargeChange + 1;
			// Maximum - LargeChange + 1 is the largest Value a user can reach by dragging a scroll
			// bar. Setting it moves the plan, which shows that the bars and the keys drive one
			// shared position.
			down.Value = down.Maximum - down.LargeChange + 1;
			Assert.True(plan.Left < 0 && plan.Top < 0);
			// From the bars' far end the keys return to the origin and then reach the same corner
			// as before, so both ways of scrolling agree on the limits.
			Forms.Press(hall, Keys.Left, 40);
			Forms.Press(hall, Keys.Up, 50);
			Assert.Equal(Point.Empty, plan.Location);
			Forms.Press(hall, Keys.Right, 40);
			Forms.Press(hall, Keys.Down, 50);
			Assert.Equal(edge, plan.Location);
		}
	}
}
