/*
 * Holds the four text fields of one presenter record, filled in by PresenterManager.init. Every
 * field is null until its setter runs, and the photo stays null when the source row has no photo
 * value.
 */
namespace ZalreDex
{
	/// <summary>
	/// Summary description for PresenterInfo.
	/// </summary>
	public class PresenterInfo
	{
		private string name = null;
		private string title = null;
		private string photo = null;
		private string intro = null;

		public PresenterInfo()
		{
			
		}

		public string getName()
		{
			return this.name;
		}

		public string getTitle()
		{
			return this.title;
		}

		public string getPhoto()
		{
			return this.photo;
		}

		public string getIntro()
		{
			return this.intro;
		}

		public void setName(string name)
		{
			this.name = name;
		}

		public void setTitle(string title)
		{
			this.title = title;
		}

		public void setPhoto(string photo)
		{
			this.photo = photo;
		}

		public void setIntro(string intro)
		{
			this.intro = intro;
		}
	}
}
