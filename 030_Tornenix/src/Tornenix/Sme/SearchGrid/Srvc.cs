using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
//
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.QDM;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Remoting;
using Tornenix.ERP;

namespace Tornenix.Sme.SearchGrid
{
	public static class Srvc
	{
		/// <summary>
		/// Ottiene i metadati da utilizzare in fase di ricerca: ritorna un MetadataResults.
		/// </summary>
		/// <param name="gsgName">Nome della ricerca.</param>
		/// <param name="viewName">Nome della vista da ottenere: se non valorizzata o inesistente verrà individuata la prima vista stardard o standard_%.</param>
		/// <param name="fixedWhere">Aggiunge un filtro fisso da usare SEMPRE (viene appeso all'eventuale filtro del metadataSource).</param>
		/// <param name="filters">Lista dei filtri correnti della vista.</param>
		/// <param name="efpsNames">Lista delle eventuali EFp attualmente attive.</param>
		[Jrpc]
		public static DLResult<MetadataResults> GetMetadata(string gsgName, string viewName, string fixedWhere, List<ColumnDefC2S> filters, List<string> efpsNames)
		{
			try
			{
				filters = filters ?? new List<ColumnDefC2S>();
				fixedWhere = fixedWhere ?? string.Empty;
				//
				string selSql = "Select {0} From aad.SearchGrid     Where SearchGridName = {1}".Merge(MetadataResults.SelectList4SqlQuery, gsgName.ToTSql());
				string defSql = "Select {0} From aad.SearchGridItem Where SearchGridName = {1} Order By ColOrder".Merge(  ColumnDefS2C.SelectList4SqlQuery, gsgName.ToTSql());
				//
				MetadataResults res;
				using (TornenixADB.DC db = GS.ADB.CreateDataContext())
					res = db.ExecuteQuery<MetadataResults>(selSql).FirstOrDefault();
				if (res == null)
					throw new Exception("Search Grid inesistente: <{0}>".Merge(gsgName));
				string classDataType = gsgName = res.GsgName;	// "GsgName" prende il valore del GsgName originale puntato da eventuale aliasName
				//
				if (!res.License.IsNullOrWhiteSpace())
				{
					License.Inizialize(GS.ADB.Connection);
					if (!License.Evaluate(res.License))
						throw new Exception("Licenza e/o modulo non attivo {0}".Merge(res.License));
				}
				//
				res.FixedWhere = SqlHelper.CatWhereClauses(fixedWhere, res.FixedWhere);
				Type entityType = QDM.ADB.DC.GetEntityType(classDataType);
				res.EntityName = entityType.Name;
				res.PrimaryKeys = entityType.GetProperty("PKList1", BindingFlags.Static | BindingFlags.Public).GetValue(entityType, null) as List<string>;
				List<ColumnDefS2C> columnsDef = GS.ADB.CreateDataContext().ExecuteQuery<ColumnDefS2C>(defSql).ToList();

				// se c'è qualche ordinamento di default in metadata source aggiorna ColumnDef ....
				if (res.OrderBy == null)
					res.OrderBy = res.PrimaryKeys.AsEnumerable().Aggregate(",");
				List<string> orderBy = new List<string>(res.OrderBy.Split(','));
				int asc = 1;
				foreach (string colName0 in orderBy)
				{
					string colName = colName0.Trim();
					if (colName.EndsWith(" desc", StringComparison.InvariantCultureIgnoreCase))
					{
						colName = colName.RemoveRight(5).TrimEnd();
						asc = -asc;
					}
					else if (colName.EndsWith(" asc", StringComparison.InvariantCultureIgnoreCase))
					{
						colName = colName.RemoveRight(4).TrimEnd();
					}
					ColumnDefS2C c = columnsDef.FirstOrDefault(col => String.Compare(col.ColName, colName, StringComparison.InvariantCultureIgnoreCase) == 0);
					if (c == null)
						break;
					c.OrderByIndex = asc;
					asc = Math.Abs(asc) + 1;
				}

				// setta RecsPerPage a PageSize e altre eventuali modifiche sulla view
				try
				{
					// tentativo di caricare i dati del setting utente
					List<ColumnStatus> status = ViewManager.Load4Grid(gsgName, viewName, out List<string> viewNames);
					viewName = viewNames[0];   // vedere ViewManager per la logica
					//
					res.EfpsStatus = ViewManager.Load4Efps(gsgName, viewName, efpsNames);
					res.ColumnsDef = status.Count > 0 ? mergeGSGStatus(columnsDef, status) : columnsDef;
					res.ViewNames = viewNames;
				}
				catch (Exception)
				{
					// in caso di fallimento delle due cose precedenti, lo ignoriamo, è solo cosmesi
					res.ColumnsDef = columnsDef;
				}
				// ricava le informazioni di Javascript type per ogni colonna e di FilterMode di default
				var colSel = new StringBuilder();
				foreach (ColumnDefS2C col in res.ColumnsDef)
					colSel.AppendFormat(",{0} as {1}", col.DataField, col.ColName);
				IQueryable qry = ((System.Data.Linq.DataContext)GS.QDM).GetTable(entityType);
				qry = qry.Where("1=0");
				qry = qry.Select("new(" + colSel.Remove(0, 1) + ")");
				PropertyInfo[] pis = qry.ElementType.GetProperties();

				// il seguente codice determina, dal tipo del campo del nuovo anonymous type, il suo reale JsType e FormatMask: questo è necessario in quanto la riflessione sul tipo degli elementi di colonna(che si ferma al primo livello) può dare informazioni erronee (per join a 2 o più livelli), come anche nei campi di tipo 'intrinsic'
				for (int i = 0; i < res.ColumnsDef.Count; i++)
				{
					ColumnDefS2C col = res.ColumnsDef[i];
					Type pt = pis[i].PropertyType;
					bool isNumeric = false, isNullable = false;
					if (pt.IsGenericType && pt.GetGenericTypeDefinition() == typeof(Nullable<>))
					{
						isNullable = true;
						pt = Nullable.GetUnderlyingType(pt);
					}
					col.ClrType = pt.Name;
					switch (pt.Name)
					{
						case "Char":
							col.JsType = JavascriptType.String;
							break;
						case "String":
							col.JsType = JavascriptType.String;
							isNullable = true;
							break;
						case "Byte":
							col.JsType = JavascriptType.Numeric;
							isNumeric = true;
							break;
						case "Int16":
							col.JsType = JavascriptType.Numeric;
							isNumeric = true;
							break;
						case "Int32":
							col.JsType = JavascriptType.Numeric;
							isNumeric = true;
							break;
						case "Int64":
							col.JsType = JavascriptType.Numeric;
							isNumeric = true;
							break;
						case "Decimal":
							col.JsType = JavascriptType.Numeric;
							break;
						case "Double":
							col.JsType = JavascriptType.Numeric;
							break;
						case "Single":
							col.JsType = JavascriptType.Numeric;
							break;
						case "Boolean":
							col.JsType = JavascriptType.Boolean;
							break;
						case "DateTime":
							col.JsType = JavascriptType.Datetime;
							break;
						default:
							throw new Exception("server type is not mappable to javascrit type ({0}).".Merge(pis[i].PropertyType.Name));
					}
					// risale il tipo CLR con riflessione (il risultato della projection di campi 'intrinsic' ha il ClrType valorizzato diversamente)
					// imposta a nullable o meno il ClrType
					Action<ColumnDefS2C, Type> nullableSet = (c, t) =>
					{
						string dataField = c.DataField;
						int index = dataField.IndexOf('.');
						if (index == -1)
							return;
						while (index != -1)
						{
							string prop = dataField.Left(index);
							PropertyInfo pi = t.GetProperty(prop);
							var colAttr = pi.AttributeGet<ColumnAttribute>(true);
							if (colAttr == null || colAttr.CanBeNull)
							{
								c.ClrType += "?";
								break;
							}
							t = pi.PropertyType;
							dataField = dataField.Substring(index + 1);
							index = dataField.IndexOf('.');
						}
					};
					if (pt.Name != "String")  //   ClrType di String è sempre nullable
					{
						if (isNullable)
							col.ClrType += "?";
						else
							nullableSet(col, entityType);
					}
					// corregge FormatMask per campi numerici e datetime non specificati
					if (col.FormatMask.IsNullOrEmpty())
					{
						if (isNumeric)
							col.FormatMask = "N0";
						if (col.JsType == JavascriptType.Datetime)
							col.FormatMask = "dd/mm/yyyy";
					}
					//
					// Se filter contiene un filtro inizializza FilterMode e Value
					ColumnDefC2S flt = filters.FirstOrDefault(f => String.Compare(f.DataField, col.DataField, StringComparison.OrdinalIgnoreCase) == 0);
					if (flt != null)
					{
						col.FilterMode = flt.FilterMode;
						col.FilterValue = flt.FilterValue;
					}
					// Se FilterMode non è settato lo inizializza
					if (col.FilterMode == FilterMode.NoFilter)
						col.FilterMode = col.JsType == JavascriptType.String ? FilterMode.StartsWith : FilterMode.EQ;
				}

				return new DLResult<MetadataResults>(res);
			}
			catch (Exception exc)
			{
				return new DLResult<MetadataResults>(exc);
			}
		}

		/// <summary>
		/// Ottiene i dati per la SearchGrid: ritorna un DataResults.
		/// </summary>
		/// <param name="entityName">Nome della entità su cui effettuare la ricerca(devono esistere sul server le due classi PartialE'ame.partial.cs e PartialEameDC.partial.cs con le definizioni statiche dei campi).</param>
		/// <param name="globalWhere">Condizione iniziale di filtro da applicare all'origine dati.</param>
		/// <param name="factoryOrderBy">Ordinamento di base dei dati recuperati, viene ignorata se colInfo definisce delle colonne per ordinamenti.</param>
		/// <param name="colInfo">Array con le informazioni per ogni singola colonna.</param>
		/// <param name="extraFilters">Array con filtri esterni generati da efp.</param>
		/// <param name="recalcRecCount">Specifica se il servizio deve o meno ricalcolare il numero di record (comporta un ciclo aggiuntivo!) senza filtri applicati o se averlo già ricevuto dal client precedentemente (in quanto inalterato).</param>
		/// <param name="offset">Numero di record da scartare (per effettuare pagine successive).</param>
		/// <param name="count">Numero di record da estrarre (Take).</param>
		[Jrpc]
		public static DLResult<DataResults> GetData(string entityName, string globalWhere, string factoryOrderBy, List<ColumnDefC2S> colInfo, List<ExtraFilter> extraFilters, bool recalcRecCount, int offset, int count)
		{
			try
			{
				Type entityType = QDM.ADB.DC.GetEntityType(entityName, ignoreCase: false);
				var qryParts = prepareQry(entityType, globalWhere, factoryOrderBy, colInfo, extraFilters);
				IQueryable qry = qryParts.Item1;
				string colSel = qryParts.Item2;
				// Creazione della classe result di ritorno e ricalcolo del numero di record totale in caso di update di filtri
				var res = new DataResults { TotRecs = recalcRecCount ? qry.Count() : -1 };
				qry = qry.Select(colSel).Skip(offset).Take(count);
				//
				res.Data = ((IEnumerable<object>)qry).ToList();
				//
				return new DLResult<DataResults>(res);
			}
			catch (Exception exc)
			{
				return new DLResult<DataResults>(exc);
			}
		}

		/// <summary>
		/// Ottiene i record della SearchGrid col contenente il prefisso specificato.
		/// </summary>
		/// <param name="entityName">Nome della entità su cui effettuare la ricerca(devono esistere sul server le due classi PartialE'ame.partial.cs e PartialEameDC.partial.cs con le definizioni statiche dei campi).</param>
		/// <param name="globalWhere">Condizione iniziale di filtro da aggiungere alla origine dati.</param>
		/// <param name="colInfo">Array con le informazioni per ogni singola colonna.</param>
		/// <param name="extraFilters">Array con filtri esterni generati da efp.</param>
		/// <param name="seekFor">Stringa da cercare come prefisso in search di tipo String o DateTime.</param>
		/// <param name="pageSize">Numero di record per pagina.</param>
		[Jrpc]
		public static DLResult<SeekResults> SeekData(string entityName, string globalWhere, List<ColumnDefC2S> colInfo, List<ExtraFilter> extraFilters, string seekFor, int pageSize)
		{
			try
			{
				ColumnDefC2S seekColumn = colInfo.FirstOrDefault(c => Math.Abs(c.OrderByIndex) == 1);
				if (seekColumn == null)
					throw new Exception("non c'è alcun ordinamento ascendente attivo");
				if (seekColumn.OrderByIndex == -1)
					throw new Exception("L'ordinamento della colonna principale di seek non può essere discendente");
				if (seekColumn.HasFilter())
					throw new Exception("La colonna di seek non può aver filtri attivi");
				if (!seekColumn.ClrType.IsIn("String", "DateTime"))
					throw new Exception("la ricerca diretta è possibile solo su colonne testo e data");
				//
				Type entityType = QDM.ADB.DC.GetEntityType(entityName, ignoreCase: false);
				var qryParts = prepareQry(entityType, globalWhere, null, colInfo, extraFilters);
				IQueryable qry = qryParts.Item1;
				string colSel = qryParts.Item2;
				//
				// individua il parametro: prova a convertirlo in DateTime o c'è riuscito o esce
				object searchFor = seekFor;
				if (seekColumn.ClrType == "DateTime")
				{
					if (!Regex.IsMatch(seekFor, @"^(\d{4}|\d{6}|\d{8})$"))
						throw new Exception("la ricerca per date richiede 4 o 6 o 8 cifre ('yyyy' o 'yyyymm' o 'yyyymmdd')");
					searchFor = DateTime.ParseExact((seekFor + "0101").Left(8), "yyyyMMdd", CultureInfo.InvariantCulture);
				}

				//filtro per ricavare il numero di record condizionati dal filtro (ForSeek<NomeEntità>)
				var lambdaExpr = parseWhereCondition(entityType, new ColumnDefC2S { DataField = seekColumn.DataField, ClrType = seekColumn.ClrType, FilterMode = FilterMode.LT, FilterValue = searchFor });

				// ottiene il numero di record totali e i record condizionati dal filtro
				int totRecs = qry.Count();
				int ltRecs = qry.Where("@0(it)", lambdaExpr).Count();

				// Creazione della classe result di ritorno
				var res = new SeekResults { TotRecs = totRecs };
				if (ltRecs == totRecs)
				{
					// sono alla fine della tabella
					res.PageNo = totRecs / pageSize;
					res.PageRow = totRecs % pageSize;
				}
				else if (ltRecs == 0)
				{
					// sono ad inizio tabella
					res.PageNo = 0;
					res.PageRow = 0;
				}
				else
				{
					res.PageNo = ltRecs / pageSize;
					res.PageRow = ltRecs % pageSize;
				}

				// ottiene le righe per la pagina
				qry = qry.Select(colSel).Skip(res.PageNo * pageSize).Take(pageSize);
				res.Data = ((IEnumerable<object>)qry).ToList();
				return new DLResult<SeekResults>(res);
			}
			catch (Exception exc)
			{
				return new DLResult<SeekResults>(exc);
			}
		}

		/// <summary>
		/// Esporta i risultati della search grid in Excel: ritorna un JrpcResultExcel (false se ritorna risultato JS).
		/// </summary>
		/// <param name="entityName">Nome della entità su cui effettuare la ricerca(devono esistere sul server le due classi PartialE'ame.partial.cs e PartialEameDC.partial.cs con le definizioni statiche dei campi).</param>
		/// <param name="globalWhere">Condizione iniziale di filtro da aggiungere alla origine dati.</param>
		/// <param name="factoryOrderBy">Ordinamento di base dei dati recuperati, viene ignorata se colInfo definisce delle colonne per ordinamenti.</param>
		/// <param name="colInfo">Array con le informazioni per ogni singola colonna.</param>
		/// <param name="extraFilters">Array con filtri esterni generati da efp: possono essere presenti anche EFp non gestiti dal Client.</param>
		/// <param name="logicalFileName">Nome del file logico da passare al browser.</param>
		[Jrpc]
		public static JrpcResultExcel ExportToExcel(string entityName, string globalWhere, string factoryOrderBy, List<ColumnDefC2S> colInfo, List<ExtraFilter> extraFilters, string logicalFileName)
		{
			Type entityType = QDM.ADB.DC.GetEntityType(entityName, ignoreCase: false);
			var qryParts = prepareQry(entityType, globalWhere, factoryOrderBy, colInfo, extraFilters);
			IQueryable qry = qryParts.Item1;
			string colSel = qryParts.Item2;
			qry = qry.Select(colSel);
			byte[] fileBytes = ((IDbCommand)GS.QDM.GetCommand(qry)).ExecuteXlsxBytes();
			return new JrpcResultExcel(fileBytes, "TornenixData.xlsx");
		}

		/// <summary>
		/// Esporta i risultati della search grid in HTML: ritorna un JrpcResultHtml (false se ritorna risultato JS).
		/// </summary>
		/// <param name="entityName">Nome della entità su cui effettuare la ricerca(devono esistere sul server le due classi PartialE'ame.partial.cs e PartialEameDC.partial.cs con le definizioni statiche dei campi).</param>
		/// <param name="globalWhere">Condizione iniziale di filtro da aggiungere alla origine dati.</param>
		/// <param name="factoryOrderBy">Ordinamento di base dei dati recuperati, viene ignorata se colInfo definisce delle colonne per ordinamenti.</param>
		/// <param name="colInfo">Array con le informazioni per ogni singola colonna.</param>
		/// <param name="extraFilters">Array con filtri esterni generati da efp: possono essere presenti anche EFp non gestiti dal Client.</param>
		/// <param name="logicalFileName">Nome del file logico da passare al browser.</param>
		[Jrpc]
		public static JrpcResultHtml ExportToHtml(string entityName, string globalWhere, string factoryOrderBy, List<ColumnDefC2S> colInfo, List<ExtraFilter> extraFilters, string logicalFileName)
		{
			Type entityType = QDM.ADB.DC.GetEntityType(entityName, ignoreCase: false);
			var qryParts = prepareQry(entityType, globalWhere, factoryOrderBy, colInfo, extraFilters);
			IQueryable qry = qryParts.Item1;
			string colSel = qryParts.Item2;
			qry = qry.Select(colSel);
			byte[] fileBytes = ((IDbCommand)GS.QDM.GetCommand(qry)).ExecuteHtmlBytes();
			return new JrpcResultHtml(fileBytes);
		}


		/// <summary>
		/// Prepara la query composta di condizioni statiche e dinamiche (origine dati, filtro di entrata, filtri lato client, filtri lato server).
		/// </summary>
		/// <param name="globalWhere">Condizione iniziale di filtro da applicare all'origine dati.</param>
		/// <param name="factoryOrderBy">Ordinamento di base dei dati recuperati, viene ignorata se colInfo definisce delle colonne per ordinamenti.</param>
		/// <param name="colInfo">Array con le informazioni per ogni singola colonna.</param>
		/// <param name="extraFilters">Array con filtri esterni generati da efp.</param>
		/// <returns>La query e la stringa per la select projection, come campi separati da , e con il nome specificato in colInfo.</returns>
		private static Tuple<IQueryable, string> prepareQry(Type entityType, string globalWhere, string factoryOrderBy, List<ColumnDefC2S> colInfo, List<ExtraFilter> extraFilters)
		{
			var colSel = new StringBuilder();
			foreach (ColumnDefC2S col in colInfo)
			{
				checkDataField(entityType, col.DataField);
				if (!Regex.IsMatch(col.ColName, @"^\w+$") || !Regex.IsMatch(col.ClrType, @"^\w+\??$"))
					throw new Exception("Colonna {0} non valida (field {1})".Merge(col.ColName, col.DataField));
				string op;
				if (col.ClrType == "String")
					op = string.Format(",\nIntrinsic.TrimEnd({0})", col.DataField);
				else if (col.ClrType.EndsWith("?"))
					op = string.Format(",\n{0}({1})", col.ClrType, col.DataField);
				else
					op = string.Format(",\n{0}", col.DataField);
				colSel.Append(op);
				if (op != col.ColName)
					colSel.Append(" as ").Append(col.ColName);
			}
			string selectProj = "new(" + colSel.Remove(0, 1).Append("\n)");

			// cerca colonne con ordinamento forzato
			List<ColumnDefC2S> orderByList = colInfo
				.Where(c => c.OrderByIndex != 0)
				.OrderBy(c => Math.Abs(c.OrderByIndex))
				.ToList();
			// se nessuna colonna ha richiesto un ordinamento preferenziale, usa factoryOrderBy
			string orderByElements = orderByList.Count == 0
				? factoryOrderBy
				: orderByList
					.Select(c => "{0}{1}".Merge(c.DataField, c.OrderByIndex < 0 ? " desc" : ""))
					.Aggregate(",");
			// compone le LambdaExpression per i filtri di lato server
			var ltr = colInfo
				.Where(c => c.HasFilter())
				.Select(flt => parseWhereCondition(entityType, flt))
				.ToList();
			extraFilters = extraFilters ?? new List<ExtraFilter>();
			// raggruppa (in OR) solo i filtri specificati in ExtraFilters
			extraFilters = extraFilters.Where(ef => ef.Items.Any()).ToList();
			foreach (ExtraFilter ef in extraFilters.Where(ef => !ef.UseOrCondition))
				ltr.AddRange(ef.Items.Select(flt => parseWhereCondition(entityType, flt)));
			foreach (ExtraFilter ef in extraFilters.Where(ef => ef.UseOrCondition))
			{
				LambdaExpression and = null;
				foreach (LambdaExpression or in ef.Items.Select(flt => parseWhereCondition(entityType, flt)))
					and = and == null ? or : Tornenix.Linq.Dynamic.DynamicExpression.ParseLambda(entityType, typeof(bool), "(@0(it) || @1(it))", and, or);
				ltr.Add(and);
			}

			// crea il DataSource
			IQueryable qry = ((System.Data.Linq.DataContext)GS.QDM).GetTable(entityType);
			foreach(LambdaExpression flt in ltr)
				qry = qry.Where("@0(it)", flt);
			if (!String.IsNullOrWhiteSpace(globalWhere))
				qry = qry.Where(globalWhere);
			//
			if (!String.IsNullOrWhiteSpace(orderByElements))
				qry = qry.OrderBy(orderByElements);
			return new Tuple<IQueryable, string>(qry, selectProj);
		}

		/// <summary>
		/// Salva su upweek le impostazioni correnti.
		/// </summary>
		/// <param name="colStatus">Stato delle colonne al momento del salvataggio.</param>
		/// <param name="extraFiltersStatus">Stato degli EFp al momento del salvataggio.</param>
		[Jrpc]
		public static DLResult<string> ViewSave(string entityName, string viewName, List<ColumnStatus> colStatus, List<EfpStatus> extraFiltersStatus)
		{
			try
			{
				ViewManager.Save(entityName, viewName, colStatus, extraFiltersStatus);
				return new DLResult<string>("");
			}
			catch (Exception exc)
			{
				return new DLResult<string>(exc);
			}
		}

		/// <summary>
		/// Cancella viewName e gli EFps associati.
		/// </summary>
		[Jrpc]
		public static DLResult<string> ViewRemove(string entityName, string viewName)
		{
			try
			{
				ViewManager.Remove(entityName, viewName);
				return new DLResult<string>("");
			}
			catch (Exception exc)
			{
				return new DLResult<string>(exc);
			}
		}

		/// <summary>
		/// Funzione di merge dei dati dell'utente con quelli di default, perchè?
		/// </summary>
		/// <param name="columnsDef">Array delle impostazioni di default.</param>
		/// <param name="userSetting">Mappa delle impostazioni dell'utente, non necessariamente equivalente ad 'columnsDef'.</param>
		private static List<ColumnDefS2C> mergeGSGStatus(List<ColumnDefS2C> columnsDef, List<ColumnStatus> userSetting)
		{
			var res = new List<ColumnDefS2C>();
			int[] colsDefIndex = new int[userSetting.Count];
			for (int i = 0; i < userSetting.Count; i++)
			{
				ColumnStatus us = userSetting[i];
				ColumnDefS2C cd = columnsDef.FirstOrDefault(c => String.Compare(c.ColName, us.ColName, StringComparison.InvariantCultureIgnoreCase) == 0);
				if (cd == null)
				{
					colsDefIndex[i] = -1;
				}
				else
				{
					cd.Width = us.Width;
					cd.OrderByIndex = us.OrderByIndex;
					colsDefIndex[i] = res.Count;
					res.Add(cd);
				}
			}

			return res;
		}

		/// <summary>
		/// Converte una IFilterCondition in una where-clause, in una LambdaExpression da usare in query fluent.
		/// </summary>
		/// <param name="entityType">Il tipo del datasource per ottenerne le proprietà, ma non è obbligatorio.</param>
		/// <param name="flt">Filtro da tradurre.</param>
		private static LambdaExpression parseWhereCondition(Type entityType, IFilterCondition flt)
		{
			Type gsgColumnType = Type.GetType("System." + flt.ClrType.TrimEnd('?'));
			if (gsgColumnType == null)
				throw new Exception("Non ho potuto recuperare il type CLR {0}".Merge(flt.ClrType));
			string condRule;
			object condParam;
			if (gsgColumnType == typeof(Decimal))
				condParam = Convert.ToDecimal(flt.FilterValue);
			else if (gsgColumnType == typeof(Boolean))
				condParam = Convert.ToBoolean(flt.FilterValue);
			else // assume che il tipo esposto sia il default come per tutti gli altri (vedi sopra)
				condParam = flt.FilterValue;
			switch (flt.FilterMode)
			{
				case FilterMode.StartsWith:
					condRule = "({0}.StartsWith(@0))";
					break;
				case FilterMode.EndsWith:
					condRule = "({0}.EndsWith  (@0))";
					break;
				case FilterMode.Contains:
					condRule = "({0}.Contains(@0))";
					break;
				case FilterMode.NotContains:
					condRule = "!({0}.Contains(@0))";
					break;
				case FilterMode.EQ:
					condRule = "({0} = @0)";
					break;
				case FilterMode.NotEQ:
					condRule = "!({0} = @0)";
					break;
				case FilterMode.IsEmpty:
					condRule = "({0} == null or {0} == String.Empty)";
					break;
				case FilterMode.IsNotEmpty:
					condRule = "!({0} == null or {0} == String.Empty)";
					break;
				case FilterMode.GT:
					condRule = "{0} >  @0";
					break;
				case FilterMode.GE:
					condRule = "{0} >= @0";
					break;
				case FilterMode.LT:
					condRule = "({0} == null or {0} <  @0)";
					break;
				case FilterMode.LE:
					condRule = "({0} == null or {0} <= @0)";
					break;
				default:
					throw new Exception("FilterMode {0} sconosciuto (field {1})".Merge(flt.FilterMode, flt.DataField));
			}
			condRule = condRule.Merge(checkDataField(entityType, flt.DataField));
			return Tornenix.Linq.Dynamic.DynamicExpression.ParseLambda(entityType, typeof(bool), condRule, condParam);
		}

		/// <summary>
		/// Verifica che il campo sia una proprietà dell'entità, o un percorso di proprietà (Ref_Filiale.Descrizione), anche come argomento di un campo 'intrinsic' (Intrinsic.EnumAsString(Stato)), prima di comporlo nelle espressioni: ritorna il campo.
		/// </summary>
		private static string checkDataField(Type entityType, string dataField)
		{
			Type t = entityType;
			Match intrinsic = Regex.Match(dataField ?? "", @"^Intrinsic\.\w+\((.*)\)$");
			foreach (string prop in (intrinsic.Success ? intrinsic.Groups[1].Value : dataField ?? "").Split('.'))
				if ((t = t.GetProperty(prop, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.PropertyType) == null)
					throw new Exception("Il campo {0} non è una proprietà di {1}".Merge(dataField, entityType.Name));
			return dataField;
		}


		/// <summary>
		/// Gestisce la persistenza di 'Gsg', 'Name', 'DataType' legati all'utente e la cancellazione di tutti gli EFp nel momento in cui la you-choise viene cancellata.
		/// </summary>
		private static class ViewManager
		{
			private enum SettingType { Base, Efps }
			private const string StdViewName = "Standard";

            /// <summary>
            /// Salva i parametri su upweek
            /// </summary>
            /// <param name="gsgName">Nome ricerca</param>
			/// <param name="viewName">Nome della vista</param>
            /// <param name="colStatus">Colonne</param>
            /// <param name="efpsStatus">EFPS</param>
			public static void Save(string gsgName, string viewName, List<ColumnStatus> colStatus = null, List<EfpStatus> efpsStatus = null)
			{
				if (viewName.IsNullOrWhiteSpace())
					viewName = StdViewName;
				Dictionary<string, string> efpsStatus4Settings = null;
				if (efpsStatus != null && efpsStatus.Count > 0)
					efpsStatus4Settings = efpsStatus.ToDictionary(efs => efs.Name, efs => efs.Status);
				GS.SettingsDataSet(colStatus, TornenixApp.UserSettings.Type.SearchGrid, gsgName, SettingType.Base.ToString(), viewName);
				GS.SettingsDataSet(efpsStatus4Settings, TornenixApp.UserSettings.Type.SearchGrid, gsgName, SettingType.Efps.ToString(), viewName);
			}

            /// <summary>
            /// Rimuove tutti i dati da upweek
            /// </summary>
            /// <param name="gsgName">Nome ricerca</param>
			/// <param name="viewName">Nome vista</param>
            public static void Remove(string gsgName, string viewName)
			{
				GS.SettingsDataDel(TornenixApp.UserSettings.Type.SearchGrid, gsgName, SettingType.Base.ToString(), viewName);
				GS.SettingsDataDel(TornenixApp.UserSettings.Type.SearchGrid, gsgName, SettingType.Efps.ToString(), viewName);
			}

            /// <summary>
            /// Carica le impostazioni in caso di grid
            /// </summary>
            /// <param name="gsgName">Nome ricerca</param>
            /// <param name="viewName">Nome configurazione</param>
            /// <param name="viewNames">Lista delle configurazioni trovate</param>
            public static List<ColumnStatus> Load4Grid(string gsgName, string viewName, out List<string> viewNames)
			{
				viewNames = GS.SettingsNamesList(TornenixApp.UserSettings.Type.SearchGrid, gsgName).Select(s => s.Item3).ToList();
				if (viewName.IsNullOrWhiteSpace())
				{
					// se viewNames è vuoto inserisce uno stardard
					if (viewNames.Count == 0)
						viewNames.Add(StdViewName);
				}
				else
				{
					int index = viewNames.FindIndex(s => String.Compare(viewName, s, StringComparison.InvariantCultureIgnoreCase) == 0);
					// inserisce in testa se non è stato trovato, se già presente non fa nulla (gli order by dovrebbero essere corretti dal database)
					if (index < 0)
						viewNames.Insert(0, viewName);
					else if (index > 0) 
					{
						// altrimenti scambia il viewName con il primo della lista
						viewNames.RemoveAt(index);
						viewNames.Insert(0, viewName);
					}
				}
				// compone i valori del setting partendo dalla prima vista della lista
				return GS.SettingsDataGet<List<ColumnStatus>>(TornenixApp.UserSettings.Type.SearchGrid, gsgName, SettingType.Base.ToString(), viewNames[0]);
			}

            /// <summary>
            /// Carica le impostazioni in caso di EFPS
            /// </summary>
            /// <param name="gsgName">Nome ricerca</param>
            /// <param name="viewName">Nome configurazione</param>
            /// <param name="efpsNames">Lista Efps</param>
            public static List<EfpStatus> Load4Efps(string gsgName, string viewName, List<string> efpsNames)
			{
				Dictionary<string, string> efpsStatus = GS.SettingsDataGet<Dictionary<string, string>>(TornenixApp.UserSettings.Type.SearchGrid, gsgName, SettingType.Efps.ToString(), viewName);
				return efpsStatus.Where(fltSts => efpsNames.Contains(fltSts.Key)).Select(fltSts => new EfpStatus { Name = fltSts.Key, Status = fltSts.Value }).ToList();
			}
		}
	}
}
