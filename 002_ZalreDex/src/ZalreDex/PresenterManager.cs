/*
 * Single shared store of presenter records, created eagerly in a static field and reached through
 * getInstance. init loads presenter.xsd and presenter.xml from Manager.WORK_PATH into a DataSet
 * and turns each row of its info table into a PresenterInfo. The forms then read the list by
 * position.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;

namespace ZalreDex
{
	/// <summary>
	/// Summary description for PresenterManager.
	/// </summary>
	public class PresenterManager
	{
		private static PresenterManager instance = new PresenterManager();
		private ArrayList allInfos = new ArrayList();

		private PresenterManager()
		{
		}

		public static PresenterManager getInstance()
		{
			return instance;
		}

		public void init()
		{
			DataSet ds = new DataSet();
			// The schema is read before the data so that the info table and its columns, with
			// their declared types, already exist when ReadXml runs.
			ds.ReadXmlSchema(Path.Combine(Manager.WORK_PATH, "presenter.xsd"));
			ds.ReadXml(Path.Combine(Manager.WORK_PATH, "presenter.xml"));
			DataTable dt = ds.Tables["info"];
			foreach(DataRow dr in dt.Rows)
			{
				PresenterInfo pi = new PresenterInfo();
				pi.setName(dr["name"].ToString());
				pi.setTitle(dr["title"].ToString());
				if(dr["photo"] != DBNull.Value)
				{
					pi.setPhoto(dr["photo"].ToString());
				}
				pi.setIntro(dr["intro"].ToString());
				// Each call to init appends to the same list, so calling it twice adds every row a
				// second time.
				this.allInfos.Add(pi);
			}
		}

		public ArrayList getAllInfos()
		{
			return this.allInfos;
		}

		public PresenterInfo getPresenterInfo(int index)
		{
			if(index >= 0  && index < this.allInfos.Count)
			{
				return (PresenterInfo)this.allInfos[index];
			}
			else
			{
				// Any position outside the list returns null instead of throwing, and that
				// includes every position when the list is empty.
				return null;
			}
		}

		public int getSize()
		{
			return this.allInfos.Count;
		}
	}
}
