/*
 * Loads presenter records from presenter.xml, read with presenter.xsd under Manager.WORK_PATH,
 * into one list held by the PresenterManager singleton. Each row becomes a PresenterInfo of four
 * strings. init must run before the list is read. Every call appends all rows again, since the
 * list is never cleared. Readers get either the live list or a single entry by position.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;

namespace NorvoRo
{

	/// <summary>
	/// 讲师对象，基本的属性setter and getter
	/// </summary>
	public class PresenterInfo
	{
		//姓名
		private string name = null;
		//头衔		
		private string title = null;
		//照片
		private string photo = null;
		//简介
		private string intro = null;

		public PresenterInfo() {}

		public string getName()
		{      
			return name;
		}
		public string getTitle()
		{      
			return title;
		}
		public string getPhoto()
		{      
			return photo;
		}
		public string getIntro()
		{      
			return intro;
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

	/// <summary>
	/// 讲师管理器
	/// </summary>
	public class PresenterManager
	{
		//所有讲师的列表
		private ArrayList allInfos = new ArrayList();

        /// <summary>
        /// Created once when the class is first used; the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static PresenterManager instance = new PresenterManager();

        private PresenterManager()
        {}

        public static PresenterManager getInstance()
        {
            return instance;
        }

		/// <summary>
		/// 初始化函数
		/// </summary>
		public void init()
		{
			DataSet ds = new DataSet();			
			// The schema is read first so the XML columns take its declared types.
			ds.ReadXmlSchema(Path.Combine(Manager.WORK_PATH, "presenter.xsd"));
			ds.ReadXml(Path.Combine(Manager.WORK_PATH, "presenter.xml"));
			
			//读取讲师表
			DataTable dt = ds.Tables["info"];
			PresenterInfo info;
			foreach(DataRow dr in dt.Rows)
			{
				info = new PresenterInfo();
				info.setName(dr["name"].ToString());
				info.setTitle(dr["title"].ToString());
				// A missing photo leaves the field null. The other columns go through ToString,
				// which turns DBNull into an empty string.
				if(dr["photo"] != DBNull.Value)
				{
					info.setPhoto(dr["photo"].ToString());
				}
				info.setIntro(dr["intro"].ToString());
				
                allInfos.Add(info);
			}
		}

		/// <summary>
		/// 得到所有讲师信息
		/// </summary>
		/// <returns></returns>
		public ArrayList getAllInfos()
		{
			return allInfos;
		}

		/// <summary>
		/// 根据索引返回讲师信息
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public PresenterInfo getPresenterInfo(int index)
		{
			// Out-of-range positions, negative ones included, give null instead of throwing.
			if(index >= 0 && index < allInfos.Count)
			{
				return (PresenterInfo)allInfos[index];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到讲师个数
		/// </summary>
		/// <returns></returns>
		public int getSize()
		{
			return allInfos.Count;
		}
	}
}
