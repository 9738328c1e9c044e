/*
 * Plain record for one session: identifier, presenter name, title, start and end times, room and
 * description, each with a getter and a setter that do no checking. The string fields stay null
 * and the two DateTime fields stay at default(DateTime) until they are set.
 */
using System;

namespace ZalreDex
{
	/// <summary>
	/// Summary description for SessionInfo.
	/// </summary>
	public class SessionInfo
	{
		private string sessionId;
		private string presenter;
		private string title;
		private DateTime start;
		private DateTime end;
		private string room;
		private string description;

		/// <summary>
		/// Starts at 0. Only setIndex changes it, and getIndex is the only member of this class
		/// that reads it.
		/// </summary>
		private int index = 0;

		public SessionInfo()
		{
			
		}	

		public string getSessionId()
		{
			return this.sessionId;
		}

		public string getPresenter()
		{
			return this.presenter;
		}

		public string getTitle()
		{
			return this.title;
		}

		public DateTime getStart()
		{
			return this.start;
		}

		public DateTime getEnd()
		{
			return this.end;
		}

		public string getRoom()
		{
			return this.room;
		}

		public string getDescription()
		{
			return this.description;
		}

		public int getIndex()
		{
			return this.index;
		}

		public void setSessionId(string sessionId)
		{
			this.sessionId = sessionId;
		}

		public void setPresenter(string presenter)
		{
			this.presenter = presenter;
		}

		public void setTitle(string title)
		{
			this.title = title;
		}

		public void setStart(DateTime start)
		{
			this.start = start;
		}

		public void setEnd(DateTime end)
		{
			this.end = end;
		}

		public void setRoom(string room)
		{
			this.room = room;
		}

		public void setDescription(string description)
		{
			this.description = description;
		}

		public void setIndex(int index)
		{
			this.index = index;
		}
	}
}
