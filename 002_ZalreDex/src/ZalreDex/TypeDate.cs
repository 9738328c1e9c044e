using System;

namespace ZalreDex
{
	/// <summary>
	/// A session type (its SessionID) and a day: the key that SessionManager groups sessions under.
	/// Two TypeDates with the same type and day are equal, so one made by a form finds the sessions
	/// that init grouped.
	/// </summary>
	public class TypeDate
	{
		private string type;
		private DateTime date;

		public TypeDate(string type, DateTime date)
		{
			this.type = type;
			this.date = date.Date;
		}

		public override bool Equals(object obj)
		{
			TypeDate other = obj as TypeDate;
			return other != null && this.type == other.type && this.date == other.date;
		}

		public override int GetHashCode()
		{
			return this.date.GetHashCode() ^ (this.type == null ? 0 : this.type.GetHashCode());
		}
	}
}
