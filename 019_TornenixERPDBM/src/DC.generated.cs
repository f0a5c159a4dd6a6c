namespace Tornenix.ERP.DBM
{
	using global::System;

	public partial class DC
	{
		/// <summary>
		/// Table('F24SedeInail') 
		/// </summary>
		public global::System.Data.Linq.Table<Tornenix.ERP.DBM.F24SedeInail> F24SedeInail { get { return repoF24SedeInail(); } }

		/// <summary>
		/// Table('F24SedeInps') 
		/// </summary>
		public global::System.Data.Linq.Table<Tornenix.ERP.DBM.F24SedeInps> F24SedeInps { get { return repoF24SedeInps(); } }

	}
}
