/*
 * Loads conference sessions from session.xml, read with session.xsd under Manager.WORK_PATH, into
 * SessionInfo records kept by the SessionManager singleton. One pass over the rows adds each
 * session to a full list and to three hashtables of lists, keyed by start date, presenter name and
 * session ID. The same pass numbers repeats of the same ID. Lookups return the stored lists
 * themselves, or null for a key that is not present. init has to run before any lookup, and a
 * second call adds every row again.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace NorvoRo
{
	/// <summary>
	/// 课程对象，基本的属性setter and getter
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

        //索引号
        private int index = 0;

		public SessionInfo() {}


        public string getSessionId()
        {      
            return sessionId;
        }
        public string getPresenter()
        {      
            return presenter;
        }

        public string getTitle()
		{      
			return title;
		}
		public DateTime getStart()
		{      
			return start;
		}
		public DateTime getEnd()
		{      
			return end;
		}
		public string getRoom()
		{      
			return room;
		}
		public string getDescription()
		{      
			return description;
		}
        /// <summary>
        /// Gives 1 for the first row with a given session ID, 2 for the second, and so on; it stays
        /// 0 until init sets it.
        /// </summary>
        public int getIndex()
        {      
            return index;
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


	/// <summary>
	/// 课程管理器
	/// </summary>
	public class SessionManager
	{

        private static SessionManager instance = new SessionManager();

        private SessionManager()
        {}

        public static SessionManager getInstance()
        {
            return instance;
        }

		//所有课程的列表
		private ArrayList allInfos = new ArrayList();
		//经过分组之后的课程列表
		private Hashtable infosByDate = new Hashtable();
		private Hashtable infosByPresenter = new Hashtable();
		private Hashtable infosByType = new Hashtable();
		        
		/// <summary>
		/// 初始化函数
		/// </summary>
		public void init()
		{
			DataSet ds = new DataSet();			
			ds.ReadXmlSchema(Path.Combine(Manager.WORK_PATH, "session.xsd"));
			ds.ReadXml(Path.Combine(Manager.WORK_PATH, "session.xml"));
			DataTable dt = ds.Tables["info"];

            SessionInfo info;
            ArrayList list;
            DateTime dtTemp;
            string sessionId;
            string name;

            //读取课程表
			foreach(DataRow dr in dt.Rows)
			{
				info = new SessionInfo();				
                info.setSessionId(dr["SessionID"].ToString());
				info.setTitle(dr["Title"].ToString());
                info.setPresenter(dr["Presenter"].ToString());
				info.setRoom(dr["Room"].ToString());
				// The casts need the schema to type Start and End as dates; an empty cell is
				// DBNull and the cast throws InvalidCastException.
				info.setStart((DateTime)dr["Start"]);
				info.setEnd((DateTime)dr["End"]);
				info.setDescription(dr["Description"].ToString());
				
                //加入到总表中
                this.allInfos.Add(info);
                
                //对每天的课程表进行插入
                dtTemp = info.getStart().Date;
                // Keys use the start's Date, with the time cut to midnight, so sessions at 9:00
                // and 14:00 on the same day share one list.
                list = (ArrayList)infosByDate[dtTemp];
                if(list == null)
                {
                    list = new ArrayList();
                    // Add runs once per key because the lookup first returned null; Hashtable.Add
                    // throws on a key already present.
                    infosByDate.Add(dtTemp, list);
                }
                list.Add(info);
                
                //对相同讲师的课程进行插入
                name = info.getPresenter();
                // Keys are the Presenter text as stored, so PresenterForm finds sessions only
                // under exactly the same spelling.
                list = (ArrayList)infosByPresenter[name];
                if(list == null)
                {
                    list = new ArrayList();
                    infosByPresenter.Add(name,list);
                }
                list.Add(info);
                
                //将相同类型的课程进行编号
                sessionId = info.getSessionId();
                list = (ArrayList)infosByType[sessionId];
                if(list == null)
                {
                    list = new ArrayList();
                    infosByType.Add(sessionId, list);
                }
                // The number is set before the add, from the list's current count: if an ID
                // appears three times, the rows get 1, 2 and 3 in file order.
                info.setIndex(list.Count + 1);
                list.Add(info);
            }            
		}

		/// <summary>
		/// 根据日期查找当天的课程
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public ArrayList getInfoByDate(DateTime dt)
		{						
			// Only a date at midnight matches, since the keys were built from Date. A DateTime
			// with a time of day, or a day with no sessions, gives null.
			return (ArrayList)infosByDate[dt];
		}

		/// <summary>
		/// 根据讲师姓名查询所有相关课程
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public ArrayList getInfoByPresenter(string name)
		{
			// Null when the presenter has no sessions; PresenterForm checks for that.
			return (ArrayList)infosByPresenter[name];
		}

		/// <summary>
		/// 根据类型查询所有相关课程
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public ArrayList getInfoByType(string type)
		{
			// The type here is the session ID that init used as the key.
			return (ArrayList)infosByType[type];
		}
		
		/// <summary>
		/// 得到所有的课程
		/// </summary>
		/// <returns></returns>
		public ArrayList getAllInfos()
		{
			// Returns the live list, so changes made by a caller show up in later reads.
			return allInfos;
		}
	}
}
