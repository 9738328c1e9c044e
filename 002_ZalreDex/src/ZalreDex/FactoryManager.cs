using System.Data;
using System.Collections;
using System.IO;

namespace ZalreDex
{
	/// <summary>
	/// Loads the vendor entries once from factory.xsd and factory.xml under Manager.WORK_PATH. It
	/// keeps them both as one ordered list and as per-type lists, which are reached through the
	/// single instance.
	/// </summary>
	public class FactoryManager
	{
		
		private ArrayList allInfos = new ArrayList();
		private Hashtable infosByType =  new Hashtable();
		/// <summary>
		/// Created eagerly, but the lists stay empty until init is called.
		/// </summary>
		private static FactoryManager instance = new FactoryManager();
		
		private FactoryManager()
		{
			
		}

		public static FactoryManager getInstance(){
			return instance;
		}

		/// <summary>
		/// Each call appends rows to both collections and nothing clears them, so calling it twice
		/// doubles every entry.
		/// </summary>
		public void init(){
			DataSet ds = new DataSet();
			ds.ReadXmlSchema(Path.Combine(Manager.WORK_PATH,"factory.xsd"));
			ds.ReadXml(Path.Combine(Manager.WORK_PATH,"factory.xml"));
			// Reads the "info" table defined by the schema, and each row becomes one FactoryInfo.
			DataTable dt_info = ds.Tables["info"];
			
			foreach(DataRow dr in dt_info.Rows){
				FactoryInfo fi = new FactoryInfo();
				fi.setName(dr["name"].ToString());
				fi.setLogo(dr["logo"].ToString());
				fi.setType(dr["type"].ToString());
				fi.setIntro(dr["intro"].ToString());
				this.allInfos.Add(fi);
				
				// The Hashtable indexer returns null for a new type, so the first row of each type
				// creates its list. Row order is kept within each type.
				ArrayList list = (ArrayList)this.infosByType[fi.getType()];
				if(list == null){
					list = new ArrayList();
					this.infosByType.Add(fi.getType(),list);
				}
				list.Add(fi);
			}
			
		}

		public ArrayList getAllInfos(){
			// Returns the internal list itself, so callers share and can change it.
			return this.allInfos;
		}

		public int getSize(){
			return this.allInfos.Count;
		}

		public ArrayList getInfoByType(string type){
			// Returns null for a type with no rows.
			return (ArrayList)this.infosByType[type];
		}
	}
}
