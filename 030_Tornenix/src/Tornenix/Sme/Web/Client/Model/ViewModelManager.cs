/*
 * Turns a view-model description into a TypeScript module and loads that description either from
 * the database or from the XML copy embedded in a previously generated .ts file. The constructor
 * derives ModelName from the file path and initializes TypeManager. Then one load call (LoadFromDB
 * or LoadFromFS) fills ViewModel, and a second load throws. Each load goes on to
 * LoadModelMetadata, which uses reflection over entity classes to attach entity types, checks,
 * references and validation entities to tables and columns. GenerateFileTs walks that enriched
 * model and writes the serialized XML back into the output, so the same file can be loaded again
 * with LoadFromFS.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.DevSupport;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Client.Model
{
	/// <summary>
	/// ViewModel stays null until a load succeeds, and every generation path dereferences it, so a
	/// load must come before generation.
	/// </summary>
	public class ViewModelManager
	{
		#region generateTS
		/// <summary>
		/// Sections are written in a fixed order: the model class, then entity classes,
		/// validation-entity interfaces, the GS block and the metadata comment. When arguments are
		/// passed the text is treated as a format string, so "{{" emits a single brace.
		/// </summary>
		internal CodeWriter generateTS(CodeWriter cw, string modelName)
		{
			cw.WriteLine("/// <reference path=\"..\\..\\Scripts\\References.d.ts\" />", "");
			cw.WriteLine();
			cw.WriteLine("module Tornenix.Sme.Models._{0}_ {{", modelName);
			cw.PushIndent("\t");
			cw.WriteLine();

			// The model class and its instance "Model" come first because root entity constructors
			// call Model.$ as soon as each entity instance is created further down.
			generateTS_Model(cw, ViewModel);
			cw.WriteLine();

			// Each root table recursively emits its related tables after itself, so every parent
			// instance exists before the child constructors that reference it.
			ViewModel.RootTables.ForEach(t => generateTS_Entities(cw, t));
			cw.WriteLine("//#region Validation Entities");
			cw.WriteLine();
			ViewModel.ValidationEntities.ForEach(p => generateTS_ValidationEntities(cw, p.Value));
			cw.WriteLine();
			cw.WriteLine("//#endregion");
			cw.WriteLine();

			cw.PopIndent();
			cw.WriteLine("}");
			cw.WriteLine();

			cw.WriteLine("//#region Reserved");
			cw.WriteLine("module GS {");
			cw.PushIndent("\t");
			cw.WriteLine("/* Definizione molto delicata vedere commento in GS.ts */");
			cw.WriteLine("export declare var Model: Tornenix.Sme.Models._{0}_.ViewModel;", modelName);
			cw.WriteLine("SetModel(Tornenix.Sme.Models._{0}_.Model);", modelName);
			cw.PopIndent();
			cw.WriteLine("}");
			cw.WriteLine("//#endregion");
			cw.WriteLine();

			cw.WriteLine("//#region Metadata");
			cw.WriteLine("/*");
			// This XML block is what LoadFromFS later finds by searching for the ViewModel tags.
			// Every run of two spaces becomes a tab, including any run inside attribute values.
			cw.WriteLine(ViewModel.Serialize().ToString().Replace("  ", "\t"));
			cw.WriteLine("*/");
			cw.WriteLine("//#endregion");
			cw.WriteLine();

			return cw;
		}

		/// <summary>
		/// Emits one entity class, in this order: check functions, key-presence rules and
		/// validation-entity rules; a constructor wiring them into the EntityEngine; accessors for
		/// fields, computed values and children; then the instance variable. After that it recurses
		/// into related tables.
		/// </summary>
		private void generateTS_Entities(CodeWriter cw, ViewModelTable t)
		{
			cw.WriteLine("//#region {0}", Helper.EntityTypeName(t));
			cw.WriteLine("export class {0} implements {1} {{", Helper.EntityTypeName(t), Helper.EntityBaseTypeName);
			cw.PushIndent("\t");

			// Alignment width for rule names is the longest check name plus one. For example,
			// "CK_Importo" gives 11. Longer names simply overflow, because {0,-n} sets only a
			// minimum width.
			int pad = Math.Max(t.Checks.MaxOrDefault(chk => chk.Name.Length + 1), 0);
			cw.WriteLine("//#region CK$");
			var ckName = string.Empty;
			var ckList = string.Empty;
			t.Checks.ForEach(chk =>
			{
				ckName = chk.Name.Left(2).ToLower() + chk.Name.Substring(2) + "$";
				// The list is built with a leading ", " that is stripped by Substring(2) when it
				// is emitted.
				ckList += ", this." + ckName;
				// A multi-column check reads fields through "this". A single-column check takes
				// val, which defaults to the stored field, and its "{0}.Column" reference is
				// rewritten to val so a candidate value can be tested before it is set.
				if (chk.MultiCol)
				{
					cw.WriteLine("private {0,-" + pad + "} (): boolean {{ return {1}; }} /* {2} */", ckName,
								 chk.SourceTS.Merge("this"), chk.SourceSQL);
				}
				else
				{
					cw.WriteLine("private {0,-" + pad + "} (val = this.{1}): boolean {{ return {2}; }} /* {3} */",
								 ckName, chk.Columns, chk.SourceTS.Replace("{0}." + chk.Columns, "val"), chk.SourceSQL);
				}
			});
			t.Columns.Where(col => !Helper.IsParentRef(col) && !Helper.IsDbGenerated(col)).ForEach(col =>
			{
				// Primary keys and non-nullable foreign keys get a presence rule. "!!val" is a
				// truthiness test, so 0 and an empty string fail as well as null.
				if (Helper.IsPrimaryKey(col) || (Helper.IsForeignKey(col) && !Helper.CanBeNull(col)))
				{
					ckList += ", " + "this.ck_$$_{0}$".Merge(col.ColName);
					cw.WriteLine("private {0,-" + pad + "} (val = this.{1}): boolean {{ return !!val; }}",
								 "ck_$$_{0}$".Merge(col.ColName), col.ColName);
				}
			});
			cw.WriteLine("//#endregion");

			cw.WriteLine("//#region VE$");
			var veName = string.Empty;
			var fkList = string.Empty;
			t.Columns.Where(col => !Helper.IsParentRef(col) && !Helper.IsDbGenerated(col) && Helper.HasValidationEntity(col)).ForEach(col =>
			{
				// The VE_ getter emitted further down refers to this same "ve_{table}_{column}$"
				// pattern.
				veName = "ve_" + t.TblName + "_" + col.ColName + "$";
				fkList += ", this." + veName;

				cw.WriteLine("private {0,-" + pad + "} (val = this.{1}): boolean {{", veName, col.ColName);
				cw.PushIndent("\t");
				cw.WriteLine("var rt = true;");
				cw.WriteLine("var ve = this._$.GetVE<{1}>('{0}');", col.Name(), Helper.EntityTypeName(col.ValidationEntity));
				var validations = string.Empty;
				var validationColName = string.Empty;
				// ChildKeys and ParentKeys are paired by index, so both must have the same count.
				// For ChildKeys [Anno, Codice] on column Codice, this gives validations
				// "!this.Anno || !val" and takes validationColName from ParentKeys[1].
				for (var i = 0; i < col.ValidationRelProperties.ChildKeys.Count; i++)
				{
					var childColName = col.ValidationRelProperties.ChildKeys[i].ColName;
					var parentColName = col.ValidationRelProperties.ParentKeys[i];
					var childValueExpr = string.Empty;
					if (childColName == col.Name())
					{
						childValueExpr = "val";
						validationColName = parentColName;
					}
					else
					{
						childValueExpr = "this." + childColName;
					}
					validations += (validations.IsEmpty() ? "" : " || ") + "!{0}".Merge(childValueExpr);
				}
				// The validation entity is fetched again only when none is cached or its key no
				// longer matches val. Otherwise rt stays true.
				cw.WriteLine("if (!ve || ve.{0} !== val) {{".Merge(validationColName));
				cw.PushIndent("\t");
				// The current column's value is passed as val and every other key part is read
				// from the entity, matching the order of ChildKeys.
				cw.WriteLine("ve = this._$.NewVE<{0}>('{1}', '{2}', [ {3} ], null);", 
							Helper.EntityTypeName(col.ValidationEntity), 
							col.ValidationRelProperties.VMParentTableName,
							col.ValidationEntity.Columns.Select(c => c.Key).Aggregate(", "),
							col.ValidationRelProperties.ChildKeys.Select(m => m.ColName == col.ColName ? "val" : "this." + m.ColName).Aggregate(", "));
				cw.WriteLine("this._$.SetVE('{0}', ve);", col.Name());
				// Cached lookups for the column's other entity references are cleared, keyed by
				// each reference's last child key, so they are fetched again after this key
				// changes. The column's own validation relation was removed from this list during
				// metadata loading, so it is not cleared here.
				col.EntityRefProperties.ForEach(m =>
				{
					var name = m.ChildKeys[m.ChildKeys.Count - 1].ColName;
					cw.WriteLine("this._$.SetVE('{0}', null);", name);
				});
				// A nullable key passes when any key part is empty or the lookup found a row. A
				// non-nullable key needs every part present and a row found.
				if (col.ValidationRelProperties.IsNullable)
					cw.WriteLine("rt = ({0}) || !!ve; /* Key Nullable */", validations);
				else
					cw.WriteLine("rt = !({0}) && !!ve; /* Key Not Nullable */", validations);
				cw.PopIndent();
				cw.WriteLine("}");
				cw.WriteLine("return rt;");
				cw.PopIndent();
				cw.WriteLine("}");
			});
			cw.WriteLine("//#endregion");

			cw.WriteLine("//#region Constructor");
			if (Helper.IsRootTable(t))
			{
				cw.WriteLine("constructor() {");
				cw.PushIndent("\t");
				cw.WriteLine("this._$ = new {0}.EntityEngine<{1}>(this, '{1}');", "Tornenix.Sme.Web.Controls", Helper.EntityTypeName(t));
				// The comma list of primary keys becomes an expression list, so "Anno,Codice"
				// becomes "this.Anno, this.Codice".
				cw.WriteLine("this._$.GetPKs = () => [ {0} ];", "this." + t.TableExAttribute.PrimaryKeys.Replace(",", ", this."));
				cw.WriteLine("(<any>Model.$).addEntityEngine(this._$);");
			}
			else
			{
				cw.WriteLine("constructor() {");
				cw.PushIndent("\t");
				cw.WriteLine("this._$ = new {0}.EntityEngine<{1}>(this, '{1}', {2}, {3});",
							"Tornenix.Sme.Web.Controls", Helper.EntityTypeName(t),
							Helper.EntityVariableName(t.ParentTable), Helper.EntityParentFieldName(t));
				// A child engine registers with its parent's engine instead of with Model, which
				// is why parents must be instantiated first.
				cw.WriteLine("(<any>{0}.$).addEntityEngine(this._$);", Helper.EntityVariableName(t.ParentTable));
			}
			// Dropping the engine on unload releases the reference held by the closure.
			cw.WriteLine("$(window).on('unload', () => this._$ = null);");
			cw.WriteLine("//#region CKRules");
			// This padding uses column names, unlike pad above, because these lines are keyed by
			// column.
			int padCKs = Math.Max(t.Columns.Where(col => !Helper.IsParentRef(col) && !Helper.IsDbGenerated(col)).MaxOrDefault(col => col.ColName.Length + 1), 0);
			t.Columns.Where(col => !Helper.IsParentRef(col) && !Helper.IsDbGenerated(col)).ForEach(col =>
			{
				// This condition matches the one used for the presence rules above and for the
				// CKRules placeholder below, so a column gets a rules array only when there are
				// rules to put in it.
				var ckName1 = (Helper.IsPrimaryKey(col) || (Helper.IsForeignKey(col) && !Helper.CanBeNull(col))) ? "this.ck_$$_{0}$".Merge(col.ColName) : "";
				var ckList1 = col.Checks.Select(chk => "this." + chk.Name.Left(2).ToLower() + chk.Name.Substring(2) + "$").Aggregate(", ");
				if (ckName1 != "" || ckList1 != "")
				{
					// Padding adds spaces before ".CKRules", which is still valid script. For
					// example, "Importo" with a width of 10 gives "this._$Importo   .CKRules".
					cw.Write("this._${0,-" + padCKs + "}.CKRules = [ ", Helper.Name(col));
					cw.Write("{0}{1}{2}", ckName1, (ckName1 != "" && ckList1 != "") ? ", " : "", ckList1);
					cw.WriteLine(" ];");
				}
			});
			// An empty name pads "this._$" itself, so the engine-level list gathers every table
			// check and presence rule.
			cw.WriteLine("this._${0,-" + padCKs + "}.CKRules = [ {1} ];", "", ckList != "" ? ckList.Substring(2) : "");
			cw.WriteLine("//#endregion");
			cw.WriteLine("//#region FKRules");
			// Every validation-entity rule built above goes into the engine-level FKRules.
			cw.WriteLine("this._${0,-" + padCKs + "}.FKRules = [ {1} ];", "", fkList != "" ? fkList.Substring(2) : "");
			cw.WriteLine("//#endregion");
			cw.PopIndent();
			cw.WriteLine("}");
			cw.WriteLine("//#endregion");

			cw.WriteLine("//#region $");
			cw.WriteLine("private _$  : {0}.EntityEngine<{1}>;", "Tornenix.Sme.Web.Controls", Helper.EntityTypeName(t));
			cw.WriteLine("get     $() { return this._$.GetAPI(this._$); }");
			cw.WriteLine("//#endregion");

			if (!Helper.IsRootTable(t))
			{
				cw.WriteLine("//#region Parent");
				// Only child tables get Parent, because root tables have no ParentTable.
				cw.WriteLine("get Parent() {{ return <{0}>{1}; }}", Helper.EntityTypeName(t.ParentTable), Helper.EntityVariableName(t.ParentTable));
				cw.WriteLine("//#endregion");
			}

			// Parent-reference columns read through to the parent instance's property of the same
			// name and get no setter.
			t.Columns.Where(col => Helper.IsParentRef(col)).ForEach(col =>
			{
				cw.WriteLine("//#region {0} (ParentRef)", Helper.Name(col));
				cw.WriteLine("get       {0}() {{ return <{1}>{2}.{0}; }}", Helper.Name(col), Helper.Definition(col), Helper.EntityVariableName(t.ParentTable));
				cw.WriteLine("private _${0} = {{", Helper.Name(col));
				cw.PushIndent("\t");
				cw.WriteLineIf(Helper.IsPrimaryKey(col), "IsPrimaryKey : {0}", Helper.IsPrimaryKey(col).ToJavascript());
				cw.PopIndent();
				cw.WriteLine("}");
				cw.WriteLine("//#endregion");
			});

			// Excluded here: parent references, computed columns, and any column named "Ts"
			// (case-insensitive).
			t.Columns.Where(col => !Helper.IsParentRef(col) && !Helper.IsComputed(col) && !Helper.Name(col).EqualsIcIc("Ts")).ForEach(col =>
			{
				cw.WriteLine("//#region {0}", Helper.Name(col));
				cw.WriteLine("get       {0}()    {{ return this._$.GetFL<{1}>('{0}'); }}", Helper.Name(col), Helper.Definition(col));
				// A DB-generated field still gets a setter, but the setter throws.
				if (Helper.IsDbGenerated(col))
					cw.WriteLine("set       {0}(val) {{ throw 'Field <{0}> Is DB Generated.'; }}", Helper.Name(col));
				else
					cw.WriteLine("set       {0}(val) {{ this._$.SetFL('{0}', val); }}", Helper.Name(col));
				if (Helper.HasValidationEntity(col))
					cw.WriteLine("get    VE_{0}()    {{ return this._$.GetVE<{1}>('{0}', this.ve_{2}_{0}$); }}", Helper.Name(col), Helper.EntityTypeName(col.ValidationEntity), t.TblName);
				// Each optional attribute first ends the previous line with ", ", and the final
				// WriteLine closes the last entry, so no trailing comma is written.
				cw.WriteLine("private _${0} =    {{", Helper.Name(col));
				cw.PushIndent("\t");
				cw.Write("Default      : {0}", Helper.Default(col));
				if (Helper.Length(col) > 0)
				{
					cw.WriteLine(", ");
					cw.Write("Length       : {0}", Helper.Length(col));
				}
				if (Helper.Precision(col) > 0)
				{
					cw.WriteLine(", ");
					cw.Write("Precision    : {0}", Helper.Precision(col));
				}
				if (Helper.Scale(col) > 0)
				{
					cw.WriteLine(", ");
					cw.Write("Scale        : {0}", Helper.Scale(col));
				}
				if (Helper.IsPrimaryKey(col))
				{
					cw.WriteLine(", ");
					cw.Write("IsPrimaryKey : {0}", Helper.IsPrimaryKey(col).ToJavascript());
				}
				if (Helper.IsForeignKey(col))
				{
					cw.WriteLine(", ");
					cw.Write("IsForeingKey : {0}", Helper.IsForeignKey(col).ToJavascript());
				}
				if (Helper.FKSearch(col) != "")
				{
					cw.WriteLine(", ");
					cw.Write("FKSearch     : '{0}'", Helper.FKSearch(col));
				}
				// The CKRules placeholder uses the same condition as the constructor assignment,
				// so the constructor always has a slot to fill.
				var hasFKRule = Helper.IsPrimaryKey(col) || (Helper.IsForeignKey(col) && !Helper.CanBeNull(col));
				var hasChecks = col.Checks.Any();
				if (hasFKRule || hasChecks)
				{
					cw.WriteLine(", ");
					cw.Write("CKRules      : <Array<(value: {0}) => boolean>>[]", Helper.Definition(col));
				}
				// FKRule starts undefined and is declared only for columns that have a validation
				// entity.
				if (Helper.HasValidationEntity(col))
				{
					cw.WriteLine(", ");
					cw.Write("FKRule       : <(value: {0}) => boolean>undefined", Helper.Definition(col));
				}
				cw.WriteLine();
				cw.PopIndent();
				cw.WriteLine("}");
				cw.WriteLine("//#endregion");
			});

			t.Columns.Where(col => Helper.IsComputed(col)).ForEach(col =>
			{
				cw.WriteLine("//#region {0} (Computed)", Helper.Name(col));
				// The getter evaluates ExpressionTS with "this" merged in, so the value is
				// computed on every read and cannot be set.
				cw.WriteLine("get       {0}() {{ return /*<{1}>undefined;*/ {2}; }}", Helper.Name(col), Helper.Definition(col), col.ColumnExAttribute.ExpressionTS.Merge("this"));
				cw.WriteLine();
				cw.WriteLine("private _${0} = {{", Helper.Name(col));
				cw.PushIndent("\t");
				// Length is always written here, even when it is zero, unlike the optional Length
				// on stored fields.
				cw.Write("Length    : {0}", Helper.Length(col));
				if (Helper.Precision(col) > 0)
				{
					cw.WriteLine(", ");
					cw.Write("Precision : {0}", Helper.Precision(col));
				}
				if (Helper.Scale(col) > 0)
				{
					cw.WriteLine(", ");
					cw.Write("Scale     : {0}", Helper.Scale(col));
				}
				cw.WriteLine();
				cw.PopIndent();
				cw.WriteLine("}");
				cw.WriteLine("//#endregion");
			});

			// Devono essere impostate prima le prop semplici, perché possono servire nell'impostazione delle 
			// complesse.
			t.EntitySetProperties.ForEach(col =>
			{
				// Each child getter returns the expression produced by Helper.Definition for the
				// set property.
				cw.WriteLine("//#region {0} (Child)", Helper.Name(col));
				cw.WriteLine("get {0}() {{ return {1}; }}", Helper.Name(col), Helper.Definition(col));
				cw.WriteLine("//#endregion");
			});

			cw.PopIndent();
			cw.WriteLine("}");

			// The instance is created right after its class, so any constructor that runs later
			// can reach it by variable name.
			cw.WriteLine("var {0} = new {1}();", Helper.EntityVariableName(t), Helper.EntityTypeName(t));
			cw.WriteLine("//#endregion");
			cw.WriteLine();

			t.RelatedTables.ForEach(t1 => generateTS_Entities(cw, t1));
		}

		/// <summary>
		/// Writes a TypeScript interface with one field per validation-entity column, aligned to
		/// the longest key plus one.
		/// </summary>
		private void generateTS_ValidationEntities(CodeWriter cw, ViewModelValidationEntity t)
		{
			cw.WriteLine("export interface {0} {{", Helper.EntityTypeName(t));
			cw.PushIndent("\t");

			var pad = t.Columns.MaxOrDefault(c => c.Key.Length + 1);
			t.Columns.ForEach(c => {
				cw.WriteLine("{0, -" + pad + "}: {1};", c.Key, c.Value.PropertyType.ToTSType(TypeManager.TypeMode.AsInterfaceWithFields));
			});
			cw.PopIndent();
			cw.WriteLine("}");
		}

		private void generateTS_Model(CodeWriter cw, ViewModel viewModel)
		{
			cw.WriteLine("//#region Model");
			cw.WriteLine("export class ViewModel implements {0}.IModel {{", "Tornenix.Sme.Web.Controls");
			cw.PushIndent("\t");

			cw.WriteLine("//#region Constructor");
			cw.WriteLine("constructor() {");
			cw.PushIndent("\t");
			// The model engine is keyed by the model name passed into the generated code.
			cw.WriteLine("this._$ = new {0}.ModelEngine(this, '{1}');", "Tornenix.Sme.Web.Controls", viewModel.ModelName);
			cw.WriteLine("$(window).on('unload', () => this._$ = null);");
			cw.PopIndent();
			cw.WriteLine("}");
			cw.WriteLine("//#endregion");

			cw.WriteLine("//#region $");
			cw.WriteLine("private _$  : {0}.ModelEngine;", "Tornenix.Sme.Web.Controls");
			cw.WriteLine("get     $() { return this._$; }");
			cw.WriteLine("//#endregion");

			viewModel.RootTables.ForEach(t =>
			{
				cw.WriteLine("//#region {0}", t.Name());
				// Each root table becomes a getter that returns its module-level instance
				// variable.
				cw.WriteLine("get       {0}() {{ return {1}; }}", t.Name(), Helper.EntityVariableName(t));
				cw.WriteLine("//#endregion");
			});

			cw.PopIndent();
			cw.WriteLine("}");
			cw.WriteLine("export var Model = new ViewModel();");
			cw.WriteLine("//#endregion");
		}
		#endregion

		public SqlConnection SqlConnection { get; private set; }
		public ViewModel ViewModel { get; private set; }
		/// <summary>
		/// Must be a rooted path, and decides how ModelName is derived.
		/// </summary>
		public readonly string ModelFullName;       // comprensivo di estensione o solo Name di una directory se in fase di sviluppo.
		public readonly string ModelName;           // Bando o Comune_Gestione
		/// <summary>
		/// True once either load has assigned a non-null ViewModel.
		/// </summary>
		public bool Loaded => ViewModel != null;

		public ViewModelManager(string modelFullName, SqlConnection sqlConnection)
		{
			// Relative paths are rejected so that ExistsOnFS and file generation do not depend on
			// the working directory.
			if (!Path.IsPathRooted(modelFullName))
				throw new Exception("Il model Name deve essere comprensivo di path full (dalla root del disco).");

			ModelFullName = modelFullName;
			SqlConnection = sqlConnection;
			// For a private "…\Comune_Gestione\Model.ts", the folder name "Comune_Gestione" must
			// end in "_Gestione". Its 9 characters are removed to give "Comune". Any other path,
			// such as "…\Bando.ts", uses the file name, giving "Bando".
			var modelPath = modelFullName.EndsWithIcIc("Model.ts");
			if (modelPath)
			{
				ModelName = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(modelFullName));
				if (!ModelName.EndsWithIcIc("_Gestione"))
					throw new Exception("Problemi con i nomi: il model privato dovrebbe stare dentro uno screen...");
				ModelName = ModelName.RemoveRight(9);
			}
			else
			{
				ModelName = Path.GetFileNameWithoutExtension(modelFullName);
			}

			// Runs on every construction, with the connection passed in.
			TypeManager.Initialize(SqlConnection);
		}

		public bool ExistsOnFS() => File.Exists(ModelFullName);

		public ViewModel LoadFromDB()
		{
			// Loading twice is refused, so one manager instance holds a single model.
			if (ViewModel != null)
				throw new Exception("Model already loaded!");

			ViewModel = loadModelFromDB(SqlConnection, ModelName);
			// Metadata comes from entity classes in the namespace of QDM.ADB.DC. If the database
			// returns no model, ViewModel stays null and Loaded stays false.
			if (ViewModel != null) LoadModelMetadata(typeof(QDM.ADB.DC), ViewModel);
			return ViewModel;
		}

		public ViewModel LoadFromFS()
		{
			if (!ExistsOnFS()) throw new Exception("Non c'è il file " + ModelFullName);
			return LoadFromFS(File.ReadAllText(ModelFullName));
		}

		public ViewModel LoadFromFS(string tsContent)
		{
			if (ViewModel != null)
				throw new Exception("ViewModel already loaded!");
			// Only the first "<ViewModel Name=" and the first "</ViewModel>" after it are used,
			// compared ordinally.
			var iniPoint = tsContent.IndexOf("<ViewModel Name=\"", StringComparison.Ordinal);
			if (iniPoint < 0)
				throw new Exception("Non ho trovato i metadati del ViewModel - <ViewModel> start point - " + ModelFullName);
			var endPoint = tsContent.IndexOf("</ViewModel>", iniPoint, StringComparison.Ordinal);
			if (endPoint < 0)
				throw new Exception("Non ho trovato i metadati del ViewModel - </ViewModel> end point - " + ModelFullName);
			// The length includes the 12-character closing tag. For example, with the start at 100
			// and the end at 500, this takes 412 characters ending just after "</ViewModel>".
			var xmlString = tsContent.Substring(iniPoint, endPoint - iniPoint + "</ViewModel>".Length);
			ViewModel = ViewModel.Deserialize(xmlString);
			// The name derived from the path replaces whatever name the XML carried.
			ViewModel.ModelName = ModelName;
			if (ViewModel != null) LoadModelMetadata(typeof(QDM.ADB.DC), ViewModel);
			return ViewModel;
		}

		public CodeWriter GenerateFileTs(CodeWriter writer)
		{
			if (ViewModel == null)
				throw new Exception("Model not loaded!");
			return generateTS(writer, ModelName);
		}

		public void GenerateFileTs()
		{
			// Writes to ModelFullName, overwriting the file LoadFromFS reads; the regenerated file
			// re-embeds the metadata.
			var writer = new FileCodeWriter(ModelFullName);
			GenerateFileTs(writer);
			writer.WriteToFile();
		}

		private static ViewModel loadModelFromDB(SqlConnection cn, string modelName)
		{
			// The context is disposed before returning, with deferred loading turned off.
			using (var db = new ViewModelsDC(cn) { DeferredLoadingEnabled = false })
			{
				return db.LoadModelFromDB(modelName);
			}
		}

		/// <summary>
		/// Runs in two passes over the tables. The first pass sets EntityType, TableExAttribute and
		/// Checks on each table. The second pass resolves references and columns and compares
		/// ParentTable.EntityType and RelatedTables' EntityType, so it needs the first pass to be
		/// finished for all tables.
		/// </summary>
		public static void LoadModelMetadata(Type adbDcType, ViewModel vm)
		{
			// Validation entities are rebuilt from scratch on each call and shared by name across
			// the model's columns.
			vm.ValidationEntities = new Dictionary<string, ViewModelValidationEntity>();
			var nameSpace = adbDcType.Namespace;
			// Candidate entities are classes in the data context's namespace that carry
			// TableAttribute, keyed by simple class name. A duplicate name makes ToDictionary
			// throw.
			var entityTypes = adbDcType.Assembly.GetTypes().Where(type => type.IsClass && type.Namespace == nameSpace)
				.Select(type => new { type, tableAttribute = type.AttributeGet<TableAttribute>() }).Where(a => a.tableAttribute != null).Select(a => new { a, tableExAttribute = a.type.AttributeGet<TableExAttribute>() }).Select(a => new { EntityName = a.a.type.Name, a.a.type, a.a.tableAttribute, a.tableExAttribute }).ToDictionary(t => t.EntityName, t => new Tuple<Type, TableAttribute, TableExAttribute>(t.type, t.tableAttribute, t.tableExAttribute));
			// Tables are matched to classes by TblName. A table with no class of that name gets no
			// metadata.
			var tableInfos = entityTypes.Join(vm.Tables, entityInfo => entityInfo.Key, vmTable => vmTable.TblName, (entityInfo, vmTable) => new { vmTable, entityType = entityInfo.Value.Item1, properties = entityInfo.Value.Item1.GetProperties().ToList(), tableExAttribute = entityInfo.Value.Item3 }).ToList();
			foreach (var ti in tableInfos)
			{
				var tableMethods = ti.entityType.GetMethods();
				var allColumnNames = ti.vmTable.Columns.Select(c => c.ColName).ToHashSet();
				ti.vmTable.EntityType = ti.entityType;
				ti.vmTable.TableExAttribute = ti.tableExAttribute;
				// A check is kept only when every column it uses is in the view-model table, so
				// checks on unselected columns are dropped.
				ti.vmTable.Checks = tableMethods.Select(mi => new { mi, cia = mi.GetCustomAttribute<CheckInfoAttribute>() }).Where(a => a.cia != null).Where(a => a.cia.ColumnsAA.All(allColumnNames.Contains)).Select(a => a.cia).ToList();
			}
			foreach (var ti in tableInfos)
			{
				// Keeps properties that have a ColumnExAttribute or an AssociationAttribute. The
				// column extension is initialized with the matching ColumnAttribute.
				var propsAttr = ti.properties.Select(propInfo => new { propInfo, columnAttr = propInfo.AttributeGet<ColumnAttribute>(true) }).Select(a => new { a, columnAttrEx = a.propInfo.AttributeGet<ColumnExAttribute>(true) }).Select(a => new { a, assocAttr = a.a.propInfo.AttributeGet<AssociationAttribute>(true) }).Where(a => a.a.columnAttrEx != null || a.assocAttr != null).Select(p => new { p.a.a.propInfo, columnAttrEx = p.a.columnAttrEx?.Initialize(p.a.a.columnAttr), p.assocAttr }).ToList();
				var columnProp = propsAttr.Where(p => p.columnAttrEx != null).Select(p => new { p.propInfo, p.columnAttrEx }).ToList();
				// Foreign-key or unique associations point to a referenced row. The rest are child
				// collections.
				var refParentProps = propsAttr.Where(p => p.assocAttr != null && (p.assocAttr.IsForeignKey || p.assocAttr.IsUnique)).Select(p => new { p.propInfo, p.assocAttr }).ToList();
				var refChildProps = propsAttr.Where(p => p.assocAttr != null && (!p.assocAttr.IsForeignKey && !p.assocAttr.IsUnique)).Select(p => new { p.propInfo, p.assocAttr }).ToList();
				var allColumnNames = ti.vmTable.Columns.Select(c => c.ColName).ToList();
				ti.vmTable.ParentRefProperty = refParentProps.Where(p => ti.vmTable.ParentTable != null && ti.vmTable.ParentTable.EntityType == p.propInfo.PropertyType).Select(p => new ParentRefProperty(p.propInfo, ti.vmTable.ParentTable, ti.vmTable)).FirstOrDefault();
				// Other non-unique references are kept only if all their ThisKey columns, split on
				// ",", are in the view model. When a parent reference exists, references to the
				// parent's type are excluded.
				ti.vmTable.EntityRefProperties = refParentProps.Where(p => ti.vmTable.ParentRefProperty == null || ti.vmTable.ParentTable == null ||  ti.vmTable.ParentTable.EntityType != p.propInfo.PropertyType).Where(p => !p.assocAttr.IsUnique).Select(p => new { p, childColNames = p.assocAttr.ThisKey.Split(',') }).Where(p => p.childColNames.All(allColumnNames.Contains)).Select(a => new { a, erp = new EntityRefProperty(a.p.propInfo, ti.vmTable) }).Select(a => a.erp).ToList();
				// The element type of a collection is read from its first generic argument and
				// matched against RelatedTables. Collections with no matching related table are
				// skipped.
				ti.vmTable.EntitySetProperties = refChildProps.Select(p => new { p, setElemType = p.propInfo.PropertyType.GetGenericArguments()[0] }).Select(a => new { a, cdmTable = ti.vmTable.RelatedTables.FirstOrDefault(rt => rt.EntityType == a.setElemType) }).Where(a => a.cdmTable != null).Select(a => new EntitySetProperty(a.a.p.propInfo, ti.vmTable, a.cdmTable)).ToList();
				// Unique associations to a related table are also treated as child properties.
				ti.vmTable.EntitySetProperties.AddRange(refParentProps.Where(p => p.assocAttr.IsUnique).Select(p => new { p, refElemType = p.propInfo.PropertyType }).Select(a => new { a, cdmTable = ti.vmTable.RelatedTables.FirstOrDefault(rt => rt.EntityType == a.refElemType) }).Where(a => a.cdmTable != null).Select(a => new EntitySetProperty(a.a.p.propInfo, ti.vmTable, a.cdmTable)).ToList());
				var columns = ti.vmTable.Columns;
				var tsCol = columnProp.FirstOrDefault(c => c.columnAttrEx.IsVersion);
				// A version column that the view model lacks is added, so it still receives
				// property metadata.
				if (tsCol != null && columns.All(c => c.ColName != tsCol.propInfo.Name))
					columns.Add(new() { ColName = tsCol.propInfo.Name });
				foreach (var col in columns)
				{
					var colInfo = columnProp.FirstOrDefault(p => p.propInfo.Name == col.ColName);
					// Every view-model column must have a property with ColumnExAttribute, or
					// loading stops here.
					if (colInfo == null) throw new Exception("La colonna del ViewModel {0} {1}{2} non c'è nel QDM!".Merge(vm.ModelName, col.Table.ParentTable, col.ColName));
					col.PropertyInfo = colInfo.propInfo;
					col.ColumnExAttribute = colInfo.columnAttrEx;
					col.ParentRefProperty = ti.vmTable.ParentRefProperty != null && ti.vmTable.ParentRefProperty.ChildKeys.Contains(col) ? ti.vmTable.ParentRefProperty : null;
					col.EntityRefProperties = ti.vmTable.EntityRefProperties.Where(erp => erp.ChildKeys.Contains(col)).ToList();
					// Only single-column checks whose Columns equals this column's name are
					// attached to it.
					col.Checks = ti.vmTable.Checks.Where(ci => !ci.MultiCol && ci.Columns == col.Name()).ToList();
					var veName = colInfo.columnAttrEx.VEName;
					if (veName != null)
					{
						col.ValidationRelProperties = col.EntityRefProperties.FirstOrDefault(erp => erp.VMParentTableName == veName);
						// The validation relation is removed from the ordinary references so that
						// the clearing loop in the VE rule does not reset the column's own lookup.
						col.EntityRefProperties.Remove(col.ValidationRelProperties);
						// Throws KeyNotFoundException if VEName matches no entity class.
						var veEntityInfo = entityTypes[colInfo.columnAttrEx.VEName];
						var veColumnNames = col.VEColumns.Select(c => c.VEColName).ToList();
						// The validation entity gets its primary-key properties plus the columns
						// listed in VEColumns.
						var veProperties = veEntityInfo.Item1.GetProperties().Select(propInfo => new { propInfo, columnAttr = propInfo.AttributeGet<ColumnAttribute>(true) }).Where(a => a.columnAttr != null).Where(a => a.columnAttr.IsPrimaryKey || a.propInfo.Name.IsIn(veColumnNames)).Select(a => a.propInfo).ToList();
						// Columns sharing a VEName share one entity, and each column adds the
						// properties that are still missing.
						if (!vm.ValidationEntities.TryGetValue(veName, out col.ValidationEntity)) vm.ValidationEntities.Add(veName, col.ValidationEntity = new(veEntityInfo.Item1));
						col.ValidationEntity.AddMissingColumns(veProperties);
					}
				}
			}
		}
	}
}
