using System;
using System.Collections;
using System.Data;
using System.IO;

namespace ZalreDex
{
	/// <summary>
	/// Single shared instance over session.xml. Its groupings stay empty until init runs.
	/// </summary>
	public class SessionManager
	{
		private static SessionManager instance = new SessionManager();
		private Hashtable infosByTypeDate = new Hashtable();
		private Hashtable infosByPresenter = new Hashtable();
		private Hashtable infosByType = new Hashtable();

		private SessionManager()
		{
		}

		public static SessionManager getInstance()
		{
			return instance;
		}

		/// <summary>
		/// The schema is read before the data so Start and End are typed as dates. Sessions are
		/// grouped by type (SessionID) and day, and by presenter, and numbered from 1 within their
		/// type in file order.
		/// </summary>
		public void init()
		{
			DataSet ds = new DataSet();
			ds.ReadXmlSchema(Path.Combine(Manager.WORK_PATH, "session.xsd"));
			ds.ReadXml(Path.Combine(Manager.WORK_PATH, "session.xml"));
			DataTable dt = ds.Tables["info"];
			foreach(DataRow dr in dt.Rows)
			{
				SessionInfo si = new SessionInfo();
				si.setSessionId(dr["SessionID"].ToString());
				si.setTitle(dr["Title"].ToString());
				si.setPresenter(dr["Presenter"].ToString());
				si.setRoom(dr["Room"].ToString());
				si.setStart((DateTime)dr["Start"]);
				si.setEnd((DateTime)dr["End"]);
				si.setDescription(dr["Description"].ToString());

				this.add(this.infosByTypeDate, new TypeDate(si.getSessionId(), si.getStart()), si);
				this.add(this.infosByPresenter, si.getPresenter(), si);
				si.setIndex(this.add(this.infosByType, si.getSessionId(), si));
			}
		}

		/// <summary>
		/// Adds the session to the list kept under key and returns the list's new length.
		/// </summary>
		private int add(Hashtable table, object key, SessionInfo si)
		{
			ArrayList list = (ArrayList)table[key];
			if(list == null)
			{
				list = new ArrayList();
				table.Add(key, list);
			}
			list.Add(si);
			return list.Count;
		}

		/// <summary>
		/// Returns null for a type and day with no sessions.
		/// </summary>
		public ArrayList getInfoByTypeDate(TypeDate td)
		{
			return (ArrayList)this.infosByTypeDate[td];
		}

		public ArrayList getInfoByPresenter(string name)
		{
			return (ArrayList)this.infosByPresenter[name];
		}
	}
}
