/*
 * Synchronises one company's report-server folders and reports with a master catalogue. It
 * compares the company's ReportRSDefs rows with ADB_System.dbo.ReportRSDefs, matching them on
 * DranotraGuid, and applies the differences through Client. ExecuteUpdate opens the databases,
 * runs every step of UpdateCompanyReports in a fixed order, and closes the databases even when a
 * step fails. Each step requeries ReportRSDefs, so it sees the paths left by the previous steps.
 * Items waiting to be deleted, moved or renamed are parked under paths with one of the three
 * suffixes appended. PreBuild is a separate pass that rewrites company reports to use this
 * company's server and database.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Microsoft.Reporting.WinForms;
using Microsoft.ReportingServices.ReportingService2010;
using Vallarex.Calbenix.Dranotra.MSRS.Tools;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools
{
	internal class DranotraMSRSManager2 : DranotraMSRSManager
	{
		#region Constants

		/// <summary>
		/// Suffixes appended to a path to park an item; each query below filters on them, so
		/// changing one breaks recognition of items parked by earlier runs.
		/// </summary>
		private const string TO_DEL_POSTFIX = @"~To~Del~";
		private const string TO_MOVE_POSTFIX = @"~To~Move~";
		private const string TO_RENAME_POSTFIX = @"~To~Rename~";
		#endregion Constants

		#region Fields

		private SqlConnection _adbConn;
		private SqlConnection _msrsConn;

		#endregion Fields

		#region Properties

		/// <summary>
		/// For example, Company "01" gives the catalogue name "ADB_01"; ConnectDatabases uses this
		/// name and PreBuildReport passes it to the report parser.
		/// </summary>
		public string ADBName { get { return "ADB_" + Company; } }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Both connections use Windows authentication on the same server, because the queries
		/// reach the master table by its three-part name from the company database.
		/// </summary>
		public void ConnectDatabases()
		{
			try
			{
				var adbBld = new SqlConnectionStringBuilder(); { adbBld.DataSource = base.Datasource; adbBld.ApplicationName = @"Dranotra.Dranotra.MSRS.Tools"; adbBld.IntegratedSecurity = true; adbBld.InitialCatalog = this.ADBName; }
				var msrsBld = new SqlConnectionStringBuilder(); { msrsBld.DataSource = base.Datasource; msrsBld.ApplicationName = @"Dranotra.Dranotra.MSRS.Tools"; msrsBld.IntegratedSecurity = true; msrsBld.InitialCatalog = "ReportServer"; }

				// If the first Open fails, the second connection is never opened; the error is
				// logged and rethrown.
				_adbConn = new SqlConnection(adbBld.ConnectionString);
				_msrsConn = new SqlConnection(msrsBld.ConnectionString);

				base.OnLogMessage(LogLevelEnum.Info, @"Connessione a Server Sql {0}, db {1} in corso...".Merge(Datasource, ADBName));
				_adbConn.Open();
				base.OnLogMessage(LogLevelEnum.Info, @"Connessione a Server Sql {0}, db {1} in corso...".Merge(Datasource, "ReportServer"));
				_msrsConn.Open();
			}
			catch (Exception)
			{
				base.OnLogMessage(LogLevelEnum.Error, "Connessione al database fallita");
				throw;
			}
		}

		public void DisconnectDatabases()
		{
			_adbConn.CloseIfOpened();
			_msrsConn.CloseIfOpened();
		}

		/// <summary>
		/// Stops at the first report that fails and rethrows, so later reports are left untouched;
		/// the result counts only reports whose definition actually changed.
		/// </summary>
		public int PreBuild()
		{
			/* Iterates over all company reports. 
			 * Replace report company parameters with that ones defined in dranotra database. */

			int count = 0;
			foreach (var item in GetCompanyItems("Report"))
			{
				try
				{
					if (PreBuildReport(item.Path)) count++;
				}
				catch (Exception ex)
				{
					base.OnLogMessage(LogLevelEnum.Error, "Errore durante l'applicazione della patch all'elemento {0}\n({1})", item.Path, ex.Message);
					throw;
				}
			}
			return count;
		}

		public int ExecuteUpdate()
		{
			var count = 0;
			try
			{
				ConnectDatabases();
				CreateCompanyFolders();
				count = UpdateCompanyReports();
			}
			catch (Exception)
			{
				base.OnLogMessage(LogLevelEnum.Error, "Aggiornamento fallito");
				throw;
			}
			finally
			{
				// Runs on success and on failure, so connections opened before a failing step are
				// closed.
				DisconnectDatabases();
			}
			return count;
		}
		/// <summary>
		/// Returns the total number of operations across all steps. DeleteObsoleteFolders runs
		/// twice: the first call marks obsolete items with TO_DEL_POSTFIX, and the last call
		/// deletes the folders marked during this run. Folders are renamed and placed before
		/// reports are moved, and reports are moved before they are uploaded, so uploads land in
		/// the final folders.
		/// </summary>
		public int UpdateCompanyReports()
		{
			return 0 +
				RenameCustomItemsWithoutX() +
				Sganciati1() +
				Sganciati2() +
				DeleteObsoleteReports() +
				DeleteObsoleteFolders() +
				RenameItems() +
				CreateCompanyFoldersTree() +
				MoveCompanyReports() +
				UploadCompanyReports() +
				DeleteObsoleteFolders();
		}

		public int RenameCustomItemsWithoutX()
		{
			var count = 0;
			var loop = true;
			while (loop)
			{
				loop = false;
				// TOP 1 with a requery after each move: renaming changes paths in ReportRSDefs, so
				// the loop reads one row at a time and stops only when no item with an empty
				// DranotraGuid is left that has not already been renamed.
				using (var rs = _adbConn.ExecuteReader(@"Select TOP 1 Path, Name From ReportRSDefs Where DranotraGuid = 0x And Name Not Like 'x%-________-____-____-____-____________' Order By Level"))
				{
					while (rs.Read())
					{
						var path = rs.GetString(0);
						var name = rs.GetString(1);
						// For example, path "/A/Rep" with name "Rep" gives parentPath "/A/" and a
						// new path such as "/A/xRep-" followed by a new GUID; the new name no
						// longer matches the query's filter.
						var parentPath = path.Substring(0, path.Length - name.Length);
						var newName = parentPath + "x" + name + "-" + Guid.NewGuid().ToString();
						base.OnLogMessage(LogLevelEnum.Info, "Rinomino custom report da {0} a {1}", path, newName);
						Client.MoveItem(CompanyItemPath(path), CompanyItemPath(newName));
						count++;
						loop = true;
					}
				}
			}
			return count;
		}

		public int Sganciati1() //Sganciati i report che figurano ripsetto al path
		{
			var count = 0;
			// Matches items by parent, name and type but with a different DranotraGuid, so the company
			// copy takes the master identifier instead of being deleted as obsolete.
			using (var rs = _adbConn.ExecuteReader(@"Select O.Path, O.DranotraGuid As OldDranotraGuid, N.DranotraGuid As NewDranotraGuid
																  From ADB_System.dbo.ReportRSDefs N
																  Join ReportRSDefs O On IsNull(N.ParentDranotraGuid, 0x) = IsNull(O.ParentDranotraGuid, 0x) And N.Name = O.Name Collate Database_Default And N.Type = O.Type
																  Where N.DranotraGuid != O.DranotraGuid"))
			{
				while (rs.Read())
				{
					var path = rs.GetString(0);
					var oldDranotraGuid = rs.GetGuid(1).ToString();
					var newDranotraGuid = rs.GetGuid(2).ToString();
					base.OnLogMessage(LogLevelEnum.Info, "Cambio Dranotra GUID per l'elemento {0} da {1} a {2}", path, oldDranotraGuid, newDranotraGuid);
					ChangeDranotraGuid(CompanyItemPath(path), newDranotraGuid);
					count++;
				}
			}
			return count;
		}
		public int Sganciati2()
		{
			var count = 0;
			// Only items whose identifiers are absent from the other side are paired, which
			// catches cases the previous join does not; the path comes from the company row.
			using (var rs = _adbConn.ExecuteReader(@"
														Select
															O.Path, O.DranotraGuid as OldDranotraGuid, N.DranotraGuid as NewDranotraGuid
														From
															(Select * From 					ReportRSDefs Where DranotraGuid Not In (Select DranotraGuid From ADB_System.dbo.ReportRSDefs)) O Join
															(Select * From ADB_System.dbo.ReportRSDefs Where DranotraGuid Not In (Select DranotraGuid From                ReportRSDefs)) N On 
																O.Name = N.Name Collate Database_Default And
																O.Type = N.Type And
																IsNull(O.ParentDranotraGuid, 0x) = IsNull(N.ParentDranotraGuid, 0x) 
				"))
			{
				while (rs.Read())
				{
					var path = rs.GetString(0);
					var oldDranotraGuid = rs.GetGuid(1).ToString();
					var newDranotraGuid = rs.GetGuid(2).ToString();
					base.OnLogMessage(LogLevelEnum.Info, "Cambio Dranotra GUID per l'elemento {0} da {1} a {2}", path, oldDranotraGuid, newDranotraGuid);
					ChangeDranotraGuid(CompanyItemPath(path), newDranotraGuid);
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Deletes reports (Type = 2) whose DranotraGuid does not exist in the master table,
		/// deepest first. Folders are not touched here but are parked by DeleteObsoleteFolders.
		/// </summary>
		public int DeleteObsoleteReports()
		{
			var count = 0;
			using (var rs = _adbConn.ExecuteReader(@"Select Path From ReportRSDefs Where DranotraGuid Not In (Select DranotraGuid From ADB_System.dbo.ReportRSDefs) And Type = 2"))
			{
				while (rs.Read())
				{
					var path = rs.GetString(0);
					base.OnLogMessage(LogLevelEnum.Info, "Cancellazione elemento {0}", path);
					Client.DeleteItem(CompanyItemPath(path));
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// The first query deletes folders already marked with TO_DEL_POSTFIX, deepest level first
		/// so children go before parents. The second query marks every item still missing from the
		/// master table. The returned count includes only the marking moves, not the deletions.
		/// </summary>
		public int DeleteObsoleteFolders()
		{
			var count = 0;
			using (var rs = _adbConn.ExecuteReader(@"Select Path From ReportRSDefs Where Name Like '%" + TO_DEL_POSTFIX + @"' And Type = 1 Order By Level DESC"))
			{
				while (rs.Read())
				{
					var path = rs.GetString(0);
					base.OnLogMessage(LogLevelEnum.Info, "Cancellazione elemento {0}", path);
					Client.DeleteItem(CompanyItemPath(path));
				}
			}

			using (var rs = _adbConn.ExecuteReader(@"Select Path From ReportRSDefs Where DranotraGuid Not In (Select DranotraGuid From ADB_System.dbo.ReportRSDefs) Order By Level DESC"))
			{
				while (rs.Read())
				{
					var path = rs.GetString(0);
					var pathNew = path + TO_DEL_POSTFIX;
					base.OnLogMessage(LogLevelEnum.Info, "Spostamento elemento da {0} a {1}", path, pathNew);
					Client.MoveItem(CompanyItemPath(path), CompanyItemPath(pathNew));
					count++;
				}
			}

			return count;
		}

		/// <summary>
		/// Parks every item whose company path differs from its master path by appending
		/// TO_RENAME_POSTFIX, skipping paths that already contain it. Levels run from 1 up to, but
		/// not including, maxLevel. IsNull(..., 0) makes maxLevel 0 when no row differs, so the
		/// loop then does nothing.
		/// </summary>
		public int RenameItems()
		{
			var count = 0;

			var maxLevel = _adbConn.ExecuteScalar<int>(string.Format(@"Select {0} From ReportRSDefs O Inner Join ADB_System.dbo.ReportRSDefs N On O.DranotraGuid = N.DranotraGuid Where O.Path != N.Path Collate Database_Default  {1}", "IsNull(Max(O.Level), 0)", @" And charindex('" + TO_RENAME_POSTFIX + @"', O.Path) <= 0"));
			for (var level = 1; level < maxLevel; level++)
			{
				using (var rs = _adbConn.ExecuteReader(string.Format(@"Select {0} From ReportRSDefs O Inner Join ADB_System.dbo.ReportRSDefs N On O.DranotraGuid = N.DranotraGuid Where O.Path != N.Path Collate Database_Default  {1}", "O.Path", @" And charindex('" + TO_RENAME_POSTFIX + @"', O.Path) <= 0 And O.Level=" + level) + @" Order By O.Level DESC"))
				{
					while (rs.Read())
					{
						var path = rs.GetString(0);
						var pathNew = path + TO_RENAME_POSTFIX;
						base.OnLogMessage(LogLevelEnum.Info, "Spostamento elemento da {0} a {1} in attesa di rinominarlo definitivamente", path, pathNew);
						Client.MoveItem(CompanyItemPath(path), CompanyItemPath(pathNew));
						count++;
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Works level by level, from the top down, so that a parent folder is in place before its
		/// children are moved or created. Each level makes five passes over folders (Type = 1), all
		/// built on _queryLevel.
		/// </summary>
		public int CreateCompanyFoldersTree()
		{
			var count = 0;
			{
				var maxLevel = _adbConn.ExecuteScalar<int>(_queryMax);
				for (var level = 1; level <= maxLevel; level++)
				{
					// Pass 1 handles a folder that has the same parent but a different name, and
					// moves it to the master path.
					var cn = @"N.Type = 1 And N.DranotraGuid Is Not Null And O.DranotraGuid Is Not Null And N.Level = " + level + @" And N.Name != O.Name Collate Database_Default And  N.ParentDranotraGuid = O.ParentDranotraGuid";
					using (var rs = _adbConn.ExecuteReader(string.Format(_queryLevel, cn)))
					{
						while (rs.Read())
						{
							var oldPath = rs.GetString(0);
							var newPath = rs.GetString(1);

							base.OnLogMessage(LogLevelEnum.Info, "Spostamento(1) elemento da {0} a {1}", oldPath, newPath);
							Client.MoveItem(CompanyItemPath(oldPath), CompanyItemPath(newPath));
							count++;
						}
					}
					// Pass 2 handles a folder at the same level on both sides but under a
					// different parent, and moves it to the master path.
					cn = @"N.Type = 1 And N.DranotraGuid Is Not Null And O.DranotraGuid Is Not Null And N.Level = " + level + @" And O.Level = " + level + @" And N.ParentDranotraGuid != O.ParentDranotraGuid";
					using (var rs = _adbConn.ExecuteReader(string.Format(_queryLevel, cn)))
					{
						while (rs.Read())
						{
							var oldPath = rs.GetString(0);
							var newPath = rs.GetString(1);

							base.OnLogMessage(LogLevelEnum.Info, "Spostamento(2) elemento da {0} a {1}", oldPath, newPath);
							Client.MoveItem(CompanyItemPath(oldPath), CompanyItemPath(newPath));
							count++;
						}
					}
					// Pass 3 handles a folder that belongs deeper in the master tree. Its current
					// depth is counted by occurrences of '/' in O.Path, and it is parked with
					// TO_MOVE_POSTFIX until a later level moves it.
					cn = @"N.Type = 1 And N.DranotraGuid Is Not Null And O.DranotraGuid Is Not Null And N.Level > " + level + @" And dbo.afn_occurs('/', O.Path) = " + level + @" And N.ParentDranotraGuid != O.ParentDranotraGuid";
					using (var rs = _adbConn.ExecuteReader(string.Format(_queryLevel, cn)))
					{
						while (rs.Read())
						{
							var oldPath = rs.GetString(0);
							var newPath = oldPath + TO_MOVE_POSTFIX;
							base.OnLogMessage(LogLevelEnum.Info, "Spostamento(3) elemento da {0} a {1}", oldPath, newPath);
							Client.MoveItem(CompanyItemPath(oldPath), CompanyItemPath(newPath));
							count++;
						}
					}
					// Pass 4 moves any folder at this level whose path still differs after the
					// earlier passes.
					cn = @"N.Type = 1 And N.DranotraGuid Is Not Null And O.DranotraGuid Is Not Null And N.Path != O.Path Collate Database_Default And N.Level = " + level;
					using (var rs = _adbConn.ExecuteReader(string.Format(_queryLevel, cn)))
					{
						while (rs.Read())
						{
							var oldPath = rs.GetString(0);
							var newPath = rs.GetString(1);

							base.OnLogMessage(LogLevelEnum.Info, "Spostamento(4) elemento da {0} a {1}", oldPath, newPath);
							Client.MoveItem(CompanyItemPath(oldPath), CompanyItemPath(newPath));
							count++;
						}
					}
					// In the master but not the company: created with its DranotraGuid property so
					// later runs match it.
					cn = @"N.Type = 1 And N.DranotraGuid Is Not Null And O.DranotraGuid Is Null And N.Level = " + level;
					using (var rs = _adbConn.ExecuteReader(string.Format(_queryLevel, cn)))
					{
						while (rs.Read())
						{
							// Columns 1, 3 and 5 are Path_N, Name_N and DranotraGuid_N from
							// _queryLevel.
							var p = rs.GetString(1);
							var n = rs.GetString(3);
							// The parent path is the master path with the trailing name removed,
							// and CreateFolder receives that parent and the bare name.
							var parentPath = p.Substring(0, p.Length - n.Length);
							var property = new Property() { Name = DRANOTRA_GUID_NAME, Value = rs.GetString(5) };

							base.OnLogMessage(LogLevelEnum.Info, "Creazione folder {0}", p);
							Client.CreateFolder(n, CompanyItemPath(parentPath), new Property[] { property });
							count++;
						}
					}
				}
			}

			return count;
		}

		/// <summary>
		/// Moves a report whose name or parent folder differs from the master to the master path.
		/// It runs after the folder tree is built, so the target folders exist.
		/// </summary>
		public int MoveCompanyReports()
		{
			var count = 0;
			using (var rs = _adbConn.ExecuteReader(string.Format(_queryLevel, "N.Type = 2 And N.DranotraGuid Is Not Null And O.DranotraGuid Is Not Null And ((N.Name != O.Name Collate Database_Default) Or (N.ParentDranotraGuid != O.ParentDranotraGuid))")))
			{
				while (rs.Read())
				{
					var oldPath = rs.GetString(0);
					var newPath = rs.GetString(1);
					base.OnLogMessage(LogLevelEnum.Info, "Spostamento report da {0} a {1}", oldPath, newPath);
					Client.MoveItem(CompanyItemPath(oldPath), CompanyItemPath(newPath));
					count++;
				}
			}
			return count;
		}

		public int UploadCompanyReports()
		{
			var count = 0;
			// Selects master reports whose content differs from the company copy, or which have no
			// company copy yet. IsNew chooses the log text between creation and overwrite.
			using (var rs = _adbConn.ExecuteReader(string.Format(_queryLevel2, "N.Type = 2 And ((N.Content != O.Content) Or O.Content IS NULL)")))
			{
				while (rs.Read())
				{
					var path = rs.GetString(0);
					var name = rs.GetString(1);
					var parentPath = path.Substring(0, path.Length - name.Length);
					var property = new Property() { Name = DRANOTRA_GUID_NAME, Value = rs.GetString(2) };
					var text = rs.GetBoolean(4) ? "Creazione" : "Sovrascrittura";

					// Calling GetBytes with a null buffer returns the total length of the field.
					// The loop then fills the array, advancing start by the count each call
					// returns until all L bytes are read.
					var L = rs.GetBytes(3, 0, null, 0, 0);
					var bytes = new byte[L];
					long start = 0L;
					while (start < L)
					{
						start += rs.GetBytes(3, start, bytes, (int)start, (int)(L - start));
					}
					
					base.OnLogMessage(LogLevelEnum.Info, "{0} report {1}", text, path);
					Warning[] warnings;
					// The overwrite flag is true, so existing reports are replaced and missing
					// ones are created. Warnings are only logged and do not stop the upload.
					Client.CreateCatalogItem("Report", name, CompanyItemPath(parentPath), true, bytes, new Property[] { property }, out warnings);
					if (warnings != null && warnings.Length > 0)
						foreach (var warning in warnings)
						{
							base.OnLogMessage(LogLevelEnum.Warning, "{0} report {1} warning: {2}", text, path, warning.Message);
						}
					// Called after each upload so that the report's data sources are refreshed for
					// the stored definition.
					RefreshReportDatasources(CompanyItemPath(path));
					count++;
				}
			}
			return count;
		}

		#region Aux Methods

		/// <summary>
		/// Reads only the DranotraGuid property of the item, overwrites its value and writes the
		/// whole property set back.
		/// </summary>
		public void ChangeDranotraGuid(string itemPath, string dranotraGuid)
		{
			var property = new Property() { Name = DRANOTRA_GUID_NAME, Value = "" };
			var itemProperties = Client.GetProperties(itemPath, new[] { property });
			var dranotraGuids = itemProperties.Where(itemProperty => itemProperty.Name.Equals(DRANOTRA_GUID_NAME));
			// Exactly one DranotraGuid property is required; otherwise the item is not managed and
			// this throws.
			if (dranotraGuids.Count() != 1) throw new Exception(string.Format("L'elemento {0} non ha le proprietà dranotra impostate.", itemPath));
			dranotraGuids.First().Value = dranotraGuid;
			Client.SetProperties(itemPath, itemProperties);
		}

		/// <summary>
		/// Every path read from ReportRSDefs passes through here before a Client call, so the paths
		/// stored in the tables are relative to the company path.
		/// </summary>
		string CompanyItemPath(string itemPath)
		{
			return (base.CompanyPath + itemPath).FullPath;
		}

		bool PreBuildReport(string itemPath)
		{
			var originalReportDefinition = Client.GetItemDefinition(itemPath);
			var dranotraParser = new DranotraRdlParser(originalReportDefinition);
			dranotraParser.FixDranotraAssembly();
			dranotraParser.FixDranotraCode(base.Datasource, ADBName);
			dranotraParser.FixDranotraReportParameters(base.Datasource, ADBName);
			var modifiedReportDefinition = dranotraParser.ToBytes();
			// A byte-for-byte equal result means the parser changed nothing, so nothing is written
			// and the report is not counted.
			if (originalReportDefinition.SequenceEqual(modifiedReportDefinition))
				return false;
			Client.SetItemDefinition(itemPath, modifiedReportDefinition, null);
			base.OnLogMessage(LogLevelEnum.Info, "L'elemento {0} è stato modificato", itemPath);
			return true;
		}
		#endregion Aux Methods

		#region SQL Queries
		/// <summary>
		/// Full outer join of master (N) and company (O) rows on DranotraGuid. The columns, by
		/// index, are 0 Path_O, 1 Path_N, 2 Name_O, 3 Name_N, 4 DranotraGuid_O, 5 DranotraGuid_N,
		/// then the two parent identifiers. Callers read these by index and fill {0} with their
		/// condition.
		/// </summary>
		private const string _queryLevel = @"Select
						Path_O            = Case When O.DranotraGuid Is Null Then Null Else O.Path End, 
						Path_N            = Case When N.DranotraGuid Is Null Then Null Else N.Path End, 

						Name_O            = Case When O.DranotraGuid Is Null Then Null Else O.Name End, 
						Name_N            = Case When N.DranotraGuid Is Null Then Null Else N.Name End, 

						DranotraGuid_O        = Case When O.DranotraGuid Is Null Then Null Else Convert(nvarchar(max), O.DranotraGuid) End,
						DranotraGuid_N        = Case When N.DranotraGuid Is Null Then Null Else Convert(nvarchar(max), N.DranotraGuid) End,

						ParentDranotraGuid_O  = IsNull(O.ParentDranotraGuid, 0x),
						ParentDranotraGuid_N  = IsNull(N.ParentDranotraGuid, 0x)
				From
						ADB_System.dbo.ReportRSDefs N
						Full Outer Join ReportRSDefs O On N.DranotraGuid = O.DranotraGuid  
				Where {0}
				Order By O.Level DESC";

		/// <summary>
		/// Same join, reduced to master columns plus IsNew (1 when no company row matches). Rows
		/// pass through #tmp, and the batch returns the final Select as its result set.
		/// </summary>
		private const string _queryLevel2 = @"Select
						Path            = Case When N.DranotraGuid Is Null Then Null Else N.Path End,
						Name            = Case When N.DranotraGuid Is Null Then Null Else N.Name End,
						DranotraGuid        = Case When N.DranotraGuid Is Null Then Null Else Convert(nvarchar(max), N.DranotraGuid) End,
						Content         = Case When N.DranotraGuid Is Null Then Null Else N.Content End,
						IsNew           = Convert(Bit, Case When O.DranotraGuid Is Null Then 1 Else 0 End)
				Into #tmp
				From 
						ADB_System.dbo.ReportRSDefs N 
						Full Outer Join ReportRSDefs O On N.DranotraGuid = O.DranotraGuid   
				Where {0}
				Select * From #tmp
				Drop Table #tmp";

		/// <summary>
		/// The deepest master level, which bounds the level loop in CreateCompanyFoldersTree.
		/// </summary>
		private const string _queryMax = @"Select
					Max(N.level) as massimo
				  From
					 ADB_System.dbo.ReportRSDefs N
					 Full Outer Join ReportRSDefs O On N.DranotraGuid = O.DranotraGuid";
		#endregion SQL Queries
		#endregion Methods
	}
}
