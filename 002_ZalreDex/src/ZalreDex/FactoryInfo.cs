/*
 * Holds one vendor entry: name, logo file name, type key and introduction text. Each field is null
 * until its setter is called.
 */
namespace ZalreDex
{
	public class FactoryInfo
	{
		private string name = null;
		private string logo = null;
		private string type = null;
		private string intro = null;

		public FactoryInfo()
		{
			
		}

		public string getName(){
			return this.name;
		}

		public string getLogo(){
			return this.logo;
		}
		public string getType(){
			return this.type;
		}
		public string getIntro(){
			return this.intro;
		}
		public void setName(string name){
			this.name = name;
		}

		public void setLogo(string logo){
			this.logo = logo;
		}
		public void setType(string type){
			this.type = type;
		}
		public void setIntro(string intro){
			this.intro = intro;
		}
	}
}
