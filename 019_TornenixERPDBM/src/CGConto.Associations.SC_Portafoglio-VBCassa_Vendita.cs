/*
 * Extends the CGConto account entity with its one-to-many links to SC and VBCassa rows, its
 * validation rules and its key type. Each link is an EntitySet mapped by an Association attribute
 * from this account's Cd_CGConto to one column of the child row. Each link is paired with attach
 * and detach helpers that point the child's matching reference at this account or clear it.
 * ValidateChecks_All runs every check in turn and gathers the name of each failed rule into one
 * message list. The nested PK wraps the single string key and turns it into a lambda, a filter
 * string or a resource id for lookups.
 */
#pragma warning disable 1591, 219
#region Using directives
using Tornenix.ERP; 
using Tornenix.Extensions; 

using System;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Data.Linq.Mapping;
#endregion
namespace Tornenix.ERP.DBM
{
	#region Entity Class: CGConto
	
	public partial class CGConto: Tornenix.DBM.DbmEntity
	{
		#region Attachment methods
		/// <summary>
		/// Clears the child's Ref_CGConto_InSbf so it no longer points at this account; the
		/// changing notice is raised on this account before the child's reference moves.
		/// </summary>
		private void detach_SC_InSbf(SC entity)
		{
			this.SendPropertyChanging("Ref_CGConto_InSbf");
			entity.Ref_CGConto_InSbf = null;
		}
		
		/// <summary>
		/// Rows in this set are the SC rows whose Cd_CGConto_Portafoglio equals this account's
		/// Cd_CGConto; Storage names the backing field, so the mapper fills that field directly
		/// rather than going through the setter.
		/// </summary>
		[Association(Name="FK_SC_CGConto_Portafoglio", Storage="_Set_SC_Portafoglio", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Portafoglio")]
		public EntitySet<SC> Set_SC_Portafoglio
		{
			get { return _Set_SC_Portafoglio; }
			// Assign replaces the contents of the existing set with the given rows instead of
			// swapping the set instance, so the backing field keeps the same set object.
			set { _Set_SC_Portafoglio.Assign(value); }
		}
		
		/// <summary>
		/// Points the added SC row's Ref_CGConto_Portafoglio back at this account, so both ends of
		/// the link agree; detach below reverses it by setting the reference to null.
		/// </summary>
		private void attach_SC_Portafoglio(SC entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Portafoglio");
			entity.Ref_CGConto_Portafoglio = this;
		}
		
		private void detach_SC_Portafoglio(SC entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Portafoglio");
			entity.Ref_CGConto_Portafoglio = null;
		}
		
		/// <summary>
		/// A VBCassa row can refer to accounts through several columns, such as
		/// Cd_CGConto_Arrotondamento and Cd_CGConto_Assegno. Every set from here to the end of the
		/// region filters on one such column, so the same row can sit in more than one set of one
		/// account, or in sets of different accounts.
		/// </summary>
		[Association(Name="FK_VbCassa_Cd_CGConto_Arrotondamento", Storage="_Set_VBCassa_Arrotondamento", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Arrotondamento")]
		public EntitySet<VBCassa> Set_VBCassa_Arrotondamento
		{
			get { return _Set_VBCassa_Arrotondamento; }
			set { _Set_VBCassa_Arrotondamento.Assign(value); }
		}
		
		private void attach_VBCassa_Arrotondamento(VBCassa entity)
		{
			// The notice names the child's property rather than one of this account's, and it is
			// sent before the assignment, so listeners are told of the change ahead of the new
			// value.
			this.SendPropertyChanging("Ref_CGConto_Arrotondamento");
			entity.Ref_CGConto_Arrotondamento = this;
		}
		
		private void detach_VBCassa_Arrotondamento(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Arrotondamento");
			entity.Ref_CGConto_Arrotondamento = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_Assegno", Storage="_Set_VBCassa_Assegno", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Assegno")]
		public EntitySet<VBCassa> Set_VBCassa_Assegno
		{
			get { return _Set_VBCassa_Assegno; }
			set { _Set_VBCassa_Assegno.Assign(value); }
		}
		
		private void attach_VBCassa_Assegno(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Assegno");
			entity.Ref_CGConto_Assegno = this;
		}
		
		private void detach_VBCassa_Assegno(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Assegno");
			entity.Ref_CGConto_Assegno = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_Contanti", Storage="_Set_VBCassa_Contanti", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Contanti")]
		public EntitySet<VBCassa> Set_VBCassa_Contanti
		{
			get { return _Set_VBCassa_Contanti; }
			set { _Set_VBCassa_Contanti.Assign(value); }
		}
		
		private void attach_VBCassa_Contanti(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Contanti");
			entity.Ref_CGConto_Contanti = this;
		}
		
		private void detach_VBCassa_Contanti(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Contanti");
			entity.Ref_CGConto_Contanti = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_CreditCard", Storage="_Set_VBCassa_CreditCard", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_CreditCard")]
		public EntitySet<VBCassa> Set_VBCassa_CreditCard
		{
			get { return _Set_VBCassa_CreditCard; }
			set { _Set_VBCassa_CreditCard.Assign(value); }
		}
		
		private void attach_VBCassa_CreditCard(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_CreditCard");
			entity.Ref_CGConto_CreditCard = this;
		}
		
		private void detach_VBCassa_CreditCard(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_CreditCard");
			entity.Ref_CGConto_CreditCard = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_Iva", Storage="_Set_VBCassa_Iva", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Iva")]
		public EntitySet<VBCassa> Set_VBCassa_Iva
		{
			get { return _Set_VBCassa_Iva; }
			set { _Set_VBCassa_Iva.Assign(value); }
		}
		
		private void attach_VBCassa_Iva(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Iva");
			entity.Ref_CGConto_Iva = this;
		}
		
		private void detach_VBCassa_Iva(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Iva");
			entity.Ref_CGConto_Iva = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_NonIncassato", Storage="_Set_VBCassa_NonIncassato", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_NonIncassato")]
		public EntitySet<VBCassa> Set_VBCassa_NonIncassato
		{
			get { return _Set_VBCassa_NonIncassato; }
			set { _Set_VBCassa_NonIncassato.Assign(value); }
		}
		
		private void attach_VBCassa_NonIncassato(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_NonIncassato");
			entity.Ref_CGConto_NonIncassato = this;
		}
		
		private void detach_VBCassa_NonIncassato(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_NonIncassato");
			entity.Ref_CGConto_NonIncassato = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_NonIncassatoFatture", Storage="_Set_VBCassa_NonIncassatoFatture", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_NonIncassatoFatture")]
		public EntitySet<VBCassa> Set_VBCassa_NonIncassatoFatture
		{
			get { return _Set_VBCassa_NonIncassatoFatture; }
			set { _Set_VBCassa_NonIncassatoFatture.Assign(value); }
		}
		
		private void attach_VBCassa_NonIncassatoFatture(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_NonIncassatoFatture");
			entity.Ref_CGConto_NonIncassatoFatture = this;
		}
		
		private void detach_VBCassa_NonIncassatoFatture(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_NonIncassatoFatture");
			entity.Ref_CGConto_NonIncassatoFatture = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_NonIncassatoServizi", Storage="_Set_VBCassa_NonIncassatoServizi", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_NonIncassatoServizi")]
		public EntitySet<VBCassa> Set_VBCassa_NonIncassatoServizi
		{
			get { return _Set_VBCassa_NonIncassatoServizi; }
			set { _Set_VBCassa_NonIncassatoServizi.Assign(value); }
		}
		
		private void attach_VBCassa_NonIncassatoServizi(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_NonIncassatoServizi");
			entity.Ref_CGConto_NonIncassatoServizi = this;
		}
		
		private void detach_VBCassa_NonIncassatoServizi(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_NonIncassatoServizi");
			entity.Ref_CGConto_NonIncassatoServizi = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_OmaggioIva", Storage="_Set_VBCassa_OmaggioIva", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_OmaggioIva")]
		public EntitySet<VBCassa> Set_VBCassa_OmaggioIva
		{
			get { return _Set_VBCassa_OmaggioIva; }
			set { _Set_VBCassa_OmaggioIva.Assign(value); }
		}
		
		private void attach_VBCassa_OmaggioIva(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_OmaggioIva");
			entity.Ref_CGConto_OmaggioIva = this;
		}
		
		private void detach_VBCassa_OmaggioIva(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_OmaggioIva");
			entity.Ref_CGConto_OmaggioIva = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_OmaggioMerce", Storage="_Set_VBCassa_OmaggioMerce", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_OmaggioMerce")]
		public EntitySet<VBCassa> Set_VBCassa_OmaggioMerce
		{
			get { return _Set_VBCassa_OmaggioMerce; }
			set { _Set_VBCassa_OmaggioMerce.Assign(value); }
		}
		
		private void attach_VBCassa_OmaggioMerce(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_OmaggioMerce");
			entity.Ref_CGConto_OmaggioMerce = this;
		}
		
		private void detach_VBCassa_OmaggioMerce(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_OmaggioMerce");
			entity.Ref_CGConto_OmaggioMerce = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_Pos", Storage="_Set_VBCassa_Pos", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Pos")]
		public EntitySet<VBCassa> Set_VBCassa_Pos
		{
			get { return _Set_VBCassa_Pos; }
			set { _Set_VBCassa_Pos.Assign(value); }
		}
		
		private void attach_VBCassa_Pos(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Pos");
			entity.Ref_CGConto_Pos = this;
		}
		
		private void detach_VBCassa_Pos(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Pos");
			entity.Ref_CGConto_Pos = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_Reso", Storage="_Set_VBCassa_Reso", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Reso")]
		public EntitySet<VBCassa> Set_VBCassa_Reso
		{
			get { return _Set_VBCassa_Reso; }
			set { _Set_VBCassa_Reso.Assign(value); }
		}
		
		private void attach_VBCassa_Reso(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Reso");
			entity.Ref_CGConto_Reso = this;
		}
		
		private void detach_VBCassa_Reso(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Reso");
			entity.Ref_CGConto_Reso = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_Ticket", Storage="_Set_VBCassa_Ticket", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Ticket")]
		public EntitySet<VBCassa> Set_VBCassa_Ticket
		{
			get { return _Set_VBCassa_Ticket; }
			set { _Set_VBCassa_Ticket.Assign(value); }
		}
		
		private void attach_VBCassa_Ticket(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Ticket");
			entity.Ref_CGConto_Ticket = this;
		}
		
		private void detach_VBCassa_Ticket(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Ticket");
			entity.Ref_CGConto_Ticket = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_CGConto_Vendita", Storage="_Set_VBCassa_Vendita", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Vendita")]
		public EntitySet<VBCassa> Set_VBCassa_Vendita
		{
			get { return _Set_VBCassa_Vendita; }
			set { _Set_VBCassa_Vendita.Assign(value); }
		}
		
		/// <summary>
		/// Like every attach helper here, this replaces whatever account the child pointed at
		/// through Ref_CGConto_Vendita with this one.
		/// </summary>
		private void attach_VBCassa_Vendita(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Vendita");
			entity.Ref_CGConto_Vendita = this;
		}
		
		private void detach_VBCassa_Vendita(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Vendita");
			entity.Ref_CGConto_Vendita = null;
		}
		#endregion
		
    	#region Validation methods
		/// <summary>
		/// Runs all eight checks without stopping at the first failure, so one call reports every
		/// broken rule; entityOk only ever goes from true to false.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// Reassigning the parameter changes only this method's copy: with a null argument the
			// failures are still collected but the caller cannot read them, so pass a list to see
			// them.
			messages = messages ?? new List<string>();
			bool entityOk = true;
			if (!ValidateCheck_CK_CGConto_CD_Altre_Somme_Non_Soggette(messages)) { entityOk = false; }
			if (!ValidateCheck_CK_CGConto_Cd_CGConto(messages)) { entityOk = false; }
			if (!ValidateCheck_CK_CGConto_ContoIva(messages)) { entityOk = false; }
			if (!ValidateCheck_CK_CGConto_MastroClienti(messages)) { entityOk = false; }
			if (!ValidateCheck_CK_CGConto_MastroFornitori(messages)) { entityOk = false; }
			if (!ValidateCheck_CK_CGConto_RATipo(messages)) { entityOk = false; }
			if (!ValidateCheck_CK_CGConto_SezioneBilancio(messages)) { entityOk = false; }
			if (!ValidateCheck_CK_CGConto_TipoConto(messages)) { entityOk = false; }
			return entityOk;
		}
		/// <summary>
		/// Null passes; otherwise the value must be one of the listed integers, 0 to 17 or 20 to
		/// 26, so 18 or 19 fails and adds the rule name. The attribute carries the same rule in C#,
		/// script and SQL forms.
		/// </summary>
		[CheckMethod(Name="CK_CGConto_CD_Altre_Somme_Non_Soggette", SourceCS="(sf.OR(CD_Altre_Somme_Non_Soggette == null, sf.In(CD_Altre_Somme_Non_Soggette, 26, 25, 24, 23, 22, 21, 20, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 0))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.CD_Altre_Somme_Non_Soggette), ({0}.CD_Altre_Somme_Non_Soggette === 26 || {0}.CD_Altre_Somme_Non_Soggette === 25 || {0}.CD_Altre_Somme_Non_Soggette === 24 || {0}.CD_Altre_Somme_Non_Soggette === 23 || {0}.CD_Altre_Somme_Non_Soggette === 22 || {0}.CD_Altre_Somme_Non_Soggette === 21 || {0}.CD_Altre_Somme_Non_Soggette === 20 || {0}.CD_Altre_Somme_Non_Soggette === 17 || {0}.CD_Altre_Somme_Non_Soggette === 16 || {0}.CD_Altre_Somme_Non_Soggette === 15 || {0}.CD_Altre_Somme_Non_Soggette === 14 || {0}.CD_Altre_Somme_Non_Soggette === 13 || {0}.CD_Altre_Somme_Non_Soggette === 12 || {0}.CD_Altre_Somme_Non_Soggette === 11 || {0}.CD_Altre_Somme_Non_Soggette === 10 || {0}.CD_Altre_Somme_Non_Soggette === 9 || {0}.CD_Altre_Somme_Non_Soggette === 8 || {0}.CD_Altre_Somme_Non_Soggette === 7 || {0}.CD_Altre_Somme_Non_Soggette === 6 || {0}.CD_Altre_Somme_Non_Soggette === 5 || {0}.CD_Altre_Somme_Non_Soggette === 4 || {0}.CD_Altre_Somme_Non_Soggette === 3 || {0}.CD_Altre_Somme_Non_Soggette === 2 || {0}.CD_Altre_Somme_Non_Soggette === 1 || {0}.CD_Altre_Somme_Non_Soggette === 0)))", Columns="CD_Altre_Somme_Non_Soggette", SourceSQL="([CD_Altre_Somme_Non_Soggette] IS NULL OR ([CD_Altre_Somme_Non_Soggette]=(26) OR [CD_Altre_Somme_Non_Soggette]=(25) OR [CD_Altre_Somme_Non_Soggette]=(24) OR [CD_Altre_Somme_Non_Soggette]=(23) OR [CD_Altre_Somme_Non_Soggette]=(22) OR [CD_Altre_Somme_Non_Soggette]=(21) OR [CD_Altre_Somme_Non_Soggette]=(20) OR [CD_Altre_Somme_Non_Soggette]=(17) OR [CD_Altre_Somme_Non_Soggette]=(16) OR [CD_Altre_Somme_Non_Soggette]=(15) OR [CD_Altre_Somme_Non_Soggette]=(14) OR [CD_Altre_Somme_Non_Soggette]=(13) OR [CD_Altre_Somme_Non_Soggette]=(12) OR [CD_Altre_Somme_Non_Soggette]=(11) OR [CD_Altre_Somme_Non_Soggette]=(10) OR [CD_Altre_Somme_Non_Soggette]=(9) OR [CD_Altre_Somme_Non_Soggette]=(8) OR [CD_Altre_Somme_Non_Soggette]=(7) OR [CD_Altre_Somme_Non_Soggette]=(6) OR [CD_Altre_Somme_Non_Soggette]=(5) OR [CD_Altre_Somme_Non_Soggette]=(4) OR [CD_Altre_Somme_Non_Soggette]=(3) OR [CD_Altre_Somme_Non_Soggette]=(2) OR [CD_Altre_Somme_Non_Soggette]=(1) OR [CD_Altre_Somme_Non_Soggette]=(0)))")]
		public bool ValidateCheck_CK_CGConto_CD_Altre_Somme_Non_Soggette(List<string> messages)
		{
			if ((sf.OR(CD_Altre_Somme_Non_Soggette == null, sf.In(CD_Altre_Somme_Non_Soggette, (int)26, (int)25, (int)24, (int)23, (int)22, (int)21, (int)20, (int)17, (int)16, (int)15, (int)14, (int)13, (int)12, (int)11, (int)10, (int)9, (int)8, (int)7, (int)6, (int)5, (int)4, (int)3, (int)2, (int)1, (int)0))).IsNotFalse()) return true;
			// The message is the constraint name, the same as the attribute's Name, so callers can
			// map each failure back to its rule.
			messages.Add("CK_CGConto_CD_Altre_Somme_Non_Soggette");
			return false;
		}
		/// <summary>
		/// Trailing blanks are trimmed before the empty test, so a code of only spaces such as "
		/// " fails just like "", in line with SQL Server ignoring trailing spaces in the SQL form;
		/// a null code throws on TrimEnd instead of failing.
		/// </summary>
		[CheckMethod(Name="CK_CGConto_Cd_CGConto", SourceCS="Cd_CGConto.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CGConto, \"\"))", Columns="Cd_CGConto", SourceSQL="([Cd_CGConto]<>'')")]
		public bool ValidateCheck_CK_CGConto_Cd_CGConto(List<string> messages)
		{
			if (Cd_CGConto.TrimEnd() != String.Empty) return true;
			messages.Add("CK_CGConto_Cd_CGConto");
			return false;
		}
		/// <summary>
		/// Per the SQL form, two rules must both hold. ContoIva, MastroFornitori and MastroClienti
		/// may not all be true together, and an account with ContoIva true must have
		/// SezioneBilancio "P". For example, ContoIva true with SezioneBilancio "E" fails, while
		/// ContoIva false meets the second rule whatever the section.
		/// </summary>
		[CheckMethod(Name="CK_CGConto_ContoIva", SourceCS="(sf.AND(!((ContoIva == true && MastroFornitori == true && MastroClienti == true)), (sf.OR(ContoIva == false, sf.EQ(SezioneBilancio, \"P\"))))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.AND(!((sf.AND(sf.AND(sf.EQ({0}.ContoIva, true), sf.EQ({0}.MastroFornitori, true)), sf.EQ({0}.MastroClienti, true)))), (sf.OR(sf.EQ({0}.ContoIva, false), sf.EQ({0}.SezioneBilancio, \"P\")))))", Columns="ContoIva,MastroClienti,MastroFornitori,SezioneBilancio", SourceSQL="(NOT ([ContoIva]=(1) AND [MastroFornitori]=(1) AND [MastroClienti]=(1)) AND ([ContoIVA]=(0) OR [SezioneBilancio]='P'))")]
		public bool ValidateCheck_CK_CGConto_ContoIva(List<string> messages)
		{
			if ((sf.AND(!(ContoIva == true && MastroFornitori == true && MastroClienti == true), (sf.OR(ContoIva == false, sf.EQ(SezioneBilancio, "P"))))).IsNotFalse()) return true;
			messages.Add("CK_CGConto_ContoIva");
			return false;
		}
		/// <summary>
		/// With MastroClienti true, SezioneBilancio must be "P": true with "O" fails, and false
		/// passes whatever the section. The next check applies the same rule to MastroFornitori.
		/// </summary>
		[CheckMethod(Name="CK_CGConto_MastroClienti", SourceCS="(sf.OR(MastroClienti == false, sf.EQ(SezioneBilancio, \"P\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.MastroClienti, false), sf.EQ({0}.SezioneBilancio, \"P\")))", Columns="MastroClienti,SezioneBilancio", SourceSQL="([MastroClienti]=(0) OR [SezioneBilancio]='P')")]
		public bool ValidateCheck_CK_CGConto_MastroClienti(List<string> messages)
		{
			if ((sf.OR(MastroClienti == false, sf.EQ(SezioneBilancio, "P"))).IsNotFalse()) return true;
			messages.Add("CK_CGConto_MastroClienti");
			return false;
		}
		[CheckMethod(Name="CK_CGConto_MastroFornitori", SourceCS="(sf.OR(MastroFornitori == false, sf.EQ(SezioneBilancio, \"P\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.MastroFornitori, false), sf.EQ({0}.SezioneBilancio, \"P\")))", Columns="MastroFornitori,SezioneBilancio", SourceSQL="([MastroFornitori]=(0) OR [SezioneBilancio]='P')")]
		public bool ValidateCheck_CK_CGConto_MastroFornitori(List<string> messages)
		{
			if ((sf.OR(MastroFornitori == false, sf.EQ(SezioneBilancio, "P"))).IsNotFalse()) return true;
			messages.Add("CK_CGConto_MastroFornitori");
			return false;
		}
		/// <summary>
		/// Only 1 to 5 are accepted for RATipo; 0 or 6 fails and records the rule name.
		/// </summary>
		[CheckMethod(Name="CK_CGConto_RATipo", SourceCS="sf.In(RATipo, 1, 2, 3, 4, 5)", SourceTS="sf.IsNotFalse(({0}.RATipo === 1 || {0}.RATipo === 2 || {0}.RATipo === 3 || {0}.RATipo === 4 || {0}.RATipo === 5))", Columns="RATipo", SourceSQL="([RATipo]=(1) OR [RATipo]=(2) OR [RATipo]=(3) OR [RATipo]=(4) OR [RATipo]=(5))")]
		public bool ValidateCheck_CK_CGConto_RATipo(List<string> messages)
		{
			if (sf.In(RATipo, (int)1, (int)2, (int)3, (int)4, (int)5)) return true;
			messages.Add("CK_CGConto_RATipo");
			return false;
		}
		[CheckMethod(Name="CK_CGConto_SezioneBilancio", SourceCS="(sf.NIn(SezioneBilancio, \"O\", \"E\", \"P\")).IsNotFalse()", SourceTS="sf.IsNotFalse(({0}.SezioneBilancio === \"O\" || {0}.SezioneBilancio === \"E\" || {0}.SezioneBilancio === \"P\"))", Columns="SezioneBilancio", SourceSQL="([SezioneBilancio]='O' OR ([SezioneBilancio]='E' OR [SezioneBilancio]='P'))")]
		public bool ValidateCheck_CK_CGConto_SezioneBilancio(List<string> messages)
		{
			if ((sf.NIn(SezioneBilancio, "O", "E", "P")).IsNotFalse()) return true;
			messages.Add("CK_CGConto_SezioneBilancio");
			return false;
		}
		/// <summary>
		/// TipoConto must be 1 or 2; any other value, such as 0, fails.
		/// </summary>
		[CheckMethod(Name="CK_CGConto_TipoConto", SourceCS="sf.In(TipoConto, 2, 1)", SourceTS="sf.IsNotFalse(({0}.TipoConto === 2 || {0}.TipoConto === 1))", Columns="TipoConto", SourceSQL="([TipoConto]=(2) OR [TipoConto]=(1))")]
		public bool ValidateCheck_CK_CGConto_TipoConto(List<string> messages)
		{
			if (sf.In(TipoConto, (int)2, (int)1)) return true;
			messages.Add("CK_CGConto_TipoConto");
			return false;
		}
		#endregion
	
		#region PK class
		/// <summary>
		/// Key object for one CGConto row, built from its single string column Cd_CGConto; it can
		/// render itself as a lambda filter, a filter string or a resource id.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public string Cd_CGConto;
	
			public Domain Domain => Domain.ERP;
	
			private void initialize(string Cd_CGConto)
			{
				this.Cd_CGConto = Cd_CGConto;
			}
			public PK(string Cd_CGConto)
			{
				
				initialize(Cd_CGConto);
				return;
			}
			/// <summary>
			/// Reads only pk[0] through Convert.ToString, so a null element becomes an empty
			/// string; further elements and dc are ignored, and an empty array throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = default(DC))
			{
				initialize(Convert.ToString(pk[0]));
				return;
			}
			/// <summary>
			/// Decodes the resource id's key as a string and passes the result to the array
			/// constructor, which uses its first element.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this(resourceId.DecodeKey(typeof(string)), dc) 
			{
				return;
			}
			/// <summary>
			/// With a null, empty or blank extra filter only the key test is returned; otherwise
			/// both parts are wrapped in parentheses and joined, so key test K and filter F give
			/// "(K) &amp;&amp; (F)".
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string dlinqWhere = $"Cd_CGConto = {Cd_CGConto.ToDLinq()}";
				if (extraFilter.IsNullOrWhiteSpace()) return dlinqWhere;
				return "({0}) && ({1})".Merge(dlinqWhere, extraFilter);
			}
			/// <summary>
			/// The lambda captures this PK instance and reads Cd_CGConto when it is evaluated, not
			/// when ToWhere is called, so changing the field afterwards changes the filter.
			/// </summary>
			public Expression<Func<CGConto, bool>> ToWhere()
			{
				return e => e.Cd_CGConto == Cd_CGConto; 
			}
			/// <summary>
			/// Encodes only Cd_CGConto; skipTenant has no effect here.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Cd_CGConto); 
			}
			/// <summary>
			/// A null Cd_CGConto makes this throw NullReferenceException.
			/// </summary>
			public override string ToString()
			{
				return Cd_CGConto.ToString();
			}
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
