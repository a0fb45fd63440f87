using System;
using System.Collections;
using System.Data;
using System.IO;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Context;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace Brabevex.Server.Boundary
{
	/// <summary>
	/// The server tier as the client sees it: builds the server thread context from the session info
	/// the client sends, checks the user against brabevex_user and serves each request by running the
	/// server class that the screen names. Every answer carries the session's custom values back.
	/// </summary>
	public class BrabevexBoundaryBroker : IBrabevexBoundaryBroker
	{
		private const string PACKAGE = "BrabevexSv";
		private const int ERR_LOGIN = 1;
		private const int ERR_CLASS = 2;
		private const int ERR_UNSUPPORTED = 3;
		private const int ERR_UNEXPECTED = 48;
		private const int SEL_TOP_LIMIT = 100;

		private BrabevexThreadContext brabevexThread;
		private BrabevexPersistenceBroker brabevexPb;
		private string brabevexUserName = "";

		/// <summary>Only GetObjectServerUrl may be asked of a broker built without session.</summary>
		public BrabevexBoundaryBroker()
		{
		}

		public BrabevexBoundaryBroker(DataSet sessionInfo) : this(MountThread(sessionInfo))
		{
		}

		public BrabevexBoundaryBroker(BrabevexThreadContext thread)
		{
			brabevexThread = thread;
		}

		public void Dispose()
		{
			if (brabevexPb != null)
			{
				brabevexPb.Dispose();
				brabevexPb = null;
			}
			brabevexThread = null;
		}

		/// <summary>
		/// Server contexts from the client's session set: row 0 of "SessionInfo" and the key/value rows
		/// of "CustomValue".
		/// </summary>
		public static BrabevexThreadContext MountThread(DataSet sessionInfo)
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			BrabevexThreadContext thread = new BrabevexThreadContext(session);
			if (sessionInfo == null) return thread;
			if (sessionInfo.Tables.Contains("SessionInfo") && sessionInfo.Tables["SessionInfo"].Rows.Count > 0)
			{
				DataRow row = sessionInfo.Tables["SessionInfo"].Rows[0];
				session.Id = Convert.ToString(row["Id"]);
				session.UserId = Convert.ToString(row["UserId"]);
				session.UserPassword = Convert.ToString(row["UserPassword"]);
				session.UserCulture = Convert.ToString(row["UserCulture"]);
				session.ConfigNameSufix = Convert.ToString(row["Sufix"]);
				if (session.UserCulture.Length > 0)
					System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture =
						new System.Globalization.CultureInfo(session.UserCulture);
			}
			if (sessionInfo.Tables.Contains("CustomValue"))
				foreach (DataRow row in sessionInfo.Tables["CustomValue"].Rows)
					((IDictionary)session.CustomValue)[row["Key"]] = row["Vl"];
			return thread;
		}

		/// <summary>URL of a further object server; empty when this process serves the requests itself.</summary>
		public static string GetOServerUrl()
		{
			return new BrabevexApplicationContext().GetSetting("ObjectServerUrl", "");
		}

		public string GetObjectServerUrl()
		{
			return GetOServerUrl();
		}

		private BrabevexPersistenceBroker Pb
		{
			get
			{
				if (brabevexPb == null) brabevexPb = new BrabevexPersistenceBroker(brabevexThread);
				return brabevexPb;
			}
		}

		private string UserId
		{
			get { return brabevexThread.Session.UserId ?? ""; }
		}

		#region Request frame

		private delegate DataSet Request();

		/// <summary>
		/// Runs a request; a failure comes back as the thread's exception set. The custom values of the
		/// session go back in a "CustomValue" table, which the client's Activate takes out.
		/// </summary>
		private DataSet Serve(bool authenticate, Request request)
		{
			DataSet retSet;
			try
			{
				brabevexThread.Exception.Clear();
				if (authenticate && !Authenticate())
					retSet = brabevexThread.ExceptionSet.Fill();
				else
					retSet = request() ?? new DataSet("BrabevexRet");
			}
			catch (System.Exception e)
			{
				if (brabevexPb != null && brabevexPb.Transaction != null && brabevexPb.Transaction.IsOpen)
					brabevexPb.Transaction.RollBack();
				if (brabevexThread.Exception.Number <= 0)
					brabevexThread.Exception.Raise(PACKAGE, ERR_UNEXPECTED, " [" + e.Message + "]", e);
				retSet = brabevexThread.ExceptionSet.Fill();
			}
			finally
			{
				if (brabevexPb != null) brabevexPb.CloseConnection();
			}
			AppendCustoms(retSet);
			return retSet;
		}

		private void AppendCustoms(DataSet retSet)
		{
			if (retSet.Tables.Contains("CustomValue")) retSet.Tables.Remove("CustomValue");
			DataTable customs = Brabevex.Context.BrabevexSessionContext.MountCustomValuesTable();
			IDictionaryEnumerator values = ((IDictionary)brabevexThread.Session.CustomValue).GetEnumerator();
			while (values.MoveNext())
			{
				DataRow row = customs.NewRow();
				row["Key"] = values.Key;
				row["Vl"] = values.Value ?? DBNull.Value;
				customs.Rows.Add(row);
			}
			retSet.Tables.Add(customs);
		}

		private DataSet Refuse(int number, string compl)
		{
			brabevexThread.Exception.Raise(PACKAGE, number, compl);
			return brabevexThread.ExceptionSet.Fill();
		}

		/// <summary>The session's user and password must match an active row of brabevex_user.</summary>
		private bool Authenticate()
		{
			DataTable user = Pb.ExecuteQuery(
				"select userid, username from brabevex_user where upper(userid) = upper(@p0) and active " +
				"and pwdhash = encode(sha256(convert_to(@p1, 'UTF8')), 'hex')", UserId, brabevexThread.Session.UserPassword ?? "");
			if (user.Rows.Count != 1)
			{
				brabevexThread.Exception.Raise(PACKAGE, ERR_LOGIN, UserId);
				return false;
			}
			brabevexUserName = Convert.ToString(user.Rows[0]["username"]);
			return true;
		}

		/// <summary>
		/// Runs a screen's operation in one transaction, kept only when the operation ends without refusal (an exception set in its
		/// answer) or error (thrown: Serve rolls back).
		/// </summary>
		private DataSet Operation(Request operation)
		{
			Pb.BeginTransaction();
			BrabevexTransaction transaction = Pb.Transaction;
			DataSet retSet = operation();
			if (Brabevex.BrabevexExceptionSet.GetRow(retSet) != null)
				transaction.RollBack();
			else if (transaction.IsOpen)
				transaction.Commit();
			return retSet;
		}

		#endregion

		#region Session

		public DataSet Login()
		{
			return Serve(true, delegate
			{
				DataSet retSet = new DataSet("BrabevexLogin");
				DataTable login = new DataTable("BrabevexLogin");
				foreach (string col in new string[] { "Id", "UserId", "UserPwd", "UserName", "TitleCompl", "DocUrlSufix" })
					login.Columns.Add(col, typeof(string));
				foreach (string col in new string[] { "OpenedAt", "UpdatedAt", "ClosedAt", "FirstLogin", "LastLogin" })
					login.Columns.Add(col, typeof(DateTime));
				login.Columns.Add("SelTopLimit", typeof(int));
				DataRow row = login.NewRow();
				row["Id"] = Guid.NewGuid().ToString();
				row["UserId"] = UserId;
				row["UserName"] = brabevexUserName;
				row["DocUrlSufix"] = "";
				row["OpenedAt"] = DateTime.Now;
				row["UpdatedAt"] = DateTime.Now;
				row["SelTopLimit"] = SEL_TOP_LIMIT;
				login.Rows.Add(row);
				retSet.Tables.Add(login);

				retSet.Tables.Add(FavoritesTable());
				// The session's current company (a company code; "" when the table holds none), unless the client holds one:
				// a session that logged in with none reads it again at its next login.
				IDictionary customs = brabevexThread.Session.CustomValue;
				if (Convert.ToString(customs["EmpresaCorrente"]).Length == 0)
				{
					DataTable empresas = Pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1");
					customs["EmpresaCorrente"] = empresas.Rows.Count > 0 ? Convert.ToString(empresas.Rows[0][0]) : "";
				}
				return retSet;
			});
		}

		public DataSet ChangeUserPwd(string newPwd)
		{
			return Serve(true, delegate
			{
				Pb.ExecuteNonQuery("update brabevex_user set pwdhash = encode(sha256(convert_to(@p1, 'UTF8')), 'hex') " +
					"where upper(userid) = upper(@p0)", UserId, newPwd ?? "");
				return null;
			});
		}

		/// <summary>The users table keeps no birth date nor mail address, so a forgotten password can't be registered.</summary>
		public DataSet RegisterForgottenPwd(string userId, string birthDate, string configSufix)
		{
			return Serve(false, delegate { return Refuse(ERR_UNSUPPORTED, "RegisterForgottenPwd"); });
		}

		/// <summary>Records the exception a client shows in the server's log folder.</summary>
		public DataSet ShowException(DataSet exception, string[] info)
		{
			return Serve(false, delegate
			{
				string folder = brabevexThread.Session.Application.ELogPath;
				Directory.CreateDirectory(folder);
				using (StringWriter text = new StringWriter())
				{
					if (exception != null) exception.WriteXml(text);
					File.AppendAllText(Path.Combine(folder, "exceptions.log"), DateTime.Now.ToString("s") + " " + UserId + " " +
						string.Join(" | ", info ?? new string[0]) + Environment.NewLine + text + Environment.NewLine);
				}
				return null;
			});
		}

		#endregion

		#region Presentation

		public DataSet GetPresentationInfo(string[] pvdInfo)
		{
			return GetRPresentationInfo(pvdInfo, null);
		}

		/// <summary>
		/// Localized texts (BrabevexPsLoc, from brabevex_loc), where the object server is (BrabevexOServer) and the
		/// report printers (BrabevexRptPrinters, only when there is one: the client selects the first) and save formats (BrabevexRptFormats) the renderer offers.
		/// </summary>
		public DataSet GetRPresentationInfo(string[] pvdInfo, string[] adPars)
		{
			return Serve(false, delegate
			{
				DataSet retSet = new DataSet("BrabevexPresentation");
				DataTable loc = Pb.ExecuteQuery("select name, value from brabevex_loc order by name");
				loc.TableName = "BrabevexPsLoc";
				retSet.Tables.Add(loc);
				DataTable server = new DataTable("BrabevexOServer");
				server.Columns.Add("Url", typeof(string));
				server.Columns.Add("DirSep", typeof(string));
				server.Rows.Add(GetOServerUrl(), Path.DirectorySeparatorChar.ToString());
				retSet.Tables.Add(server);
				DataTable printers = BrabevexReportRenderer.Printers();
				if (printers.Rows.Count > 0)
					retSet.Tables.Add(printers);
				retSet.Tables.Add(BrabevexReportRenderer.Formats());
				return retSet;
			});
		}

		public DataSet GetDocUrl(string objName)
		{
			return Serve(true, delegate { return Refuse(ERR_UNSUPPORTED, "GetDocUrl: " + objName); });
		}

		public DataSet GetRTopics(string objName)
		{
			return Serve(true, delegate { return Refuse(ERR_UNSUPPORTED, "GetRTopics: " + objName); });
		}

		#endregion

		#region Screens

		/// <summary>
		/// The server class of a screen that is a kind: the class pvdInfo ([1] assembly, [2] namespace, [3] class)
		/// names, or its "Sv" twin (namespace + "Sv", class + "Sv"); null when the screen has none.
		/// </summary>
		internal static Type ServerType(string[] pvdInfo, Type kind)
		{
			if (pvdInfo == null || pvdInfo.Length < 4 || (pvdInfo[3] ?? "").Length == 0) return null;
			string ns = pvdInfo[2] ?? "", cls = pvdInfo[3];
			System.Reflection.Assembly asm = typeof(BrabevexBoundaryBroker).Assembly;
			Type type = asm.GetType(ns.Length > 0 ? ns + "." + cls : cls, false);
			if ((type == null || !kind.IsAssignableFrom(type)) && !cls.EndsWith("Sv"))
				type = asm.GetType((ns.EndsWith("Sv") || ns.Length == 0 ? ns : ns + "Sv") + (ns.Length > 0 ? "." : "") + cls + "Sv", false);
			return type != null && kind.IsAssignableFrom(type) ? type : null;
		}

		/// <summary>
		/// The screen's own server form, or else the generic data entry server for the entity that the
		/// screen works on (objInfo[2] as the client sends it, or the entity a mounted tree names).
		/// </summary>
		private BrabevexDataEntrySv FormServer(string[] pvdInfo, string entity)
		{
			Type type = ServerType(pvdInfo, typeof(BrabevexDataEntrySv));
			if (type != null)
				return (BrabevexDataEntrySv)Activator.CreateInstance(type, Pb);
			if ((entity ?? "").Length == 0)
			{
				brabevexThread.Exception.Raise(PACKAGE, ERR_CLASS, pvdInfo != null && pvdInfo.Length > 3 ? pvdInfo[2] + "." + pvdInfo[3] : "");
				throw new InvalidOperationException(brabevexThread.Exception.Description);
			}
			return new BrabevexDataEntrySv(Pb, entity);
		}

		private static string Info(string[] info, int index)
		{
			return info != null && info.Length > index ? info[index] ?? "" : "";
		}

		private static BrabevexHashTable Types(string typeList)
		{
			BrabevexHashTable types = new BrabevexHashTable(20);
			if ((typeList ?? "").Length > 0) types.LoadString(typeList);
			return types;
		}

		private static string TreeEntity(DataSet objTree, string tableName)
		{
			DataTable table = objTree.Tables[tableName];
			return Convert.ToString(table.ExtendedProperties["Namespace"]) + "." + Convert.ToString(table.ExtendedProperties["ClassName"]);
		}

		/// <summary>objInfo: [0] object name, [1] level index, [2] entity full name.</summary>
		public DataSet MountObjectTree(string[] objInfo, string[] pvdInfo, DataSet adPars)
		{
			return Serve(true, delegate
			{
				if (ServerType(pvdInfo, typeof(IBrabevexProcessSv)) != null)
					return ParameterTree(objInfo);
				using (BrabevexDataEntrySv form = FormServer(pvdInfo, Info(objInfo, 2)))
					return Mount(form, adPars);
			});
		}

		/// <summary>
		/// Objects of a report or action screen: the parameters typed on it, one row of table objInfo[0] keyed by
		/// BrabevexPKey; the client adds a column per field.
		/// </summary>
		private static DataSet ParameterTree(string[] objInfo)
		{
			DataTable table = new DataTable(Info(objInfo, 0));
			DataColumn key = table.Columns.Add("BrabevexPKey", typeof(int));
			key.AutoIncrement = true;
			table.PrimaryKey = new DataColumn[] { key };
			table.ExtendedProperties["PopulationType"] = BrabevexDataEntrySv.POPULATION_TREE;
			table.ExtendedProperties["PKey"] = key.ColumnName;
			table.ExtendedProperties["RelationsCount"] = 0;
			DataSet objTree = new DataSet("BrabevexObjTree");
			objTree.Tables.Add(table);
			return objTree;
		}

		private static DataSet Mount(BrabevexDataEntrySv form, DataSet adPars)
		{
			DataSet objTree = new DataSet("BrabevexObjTree");
			object customPar = adPars;
			form.MountObjectTree(objTree, new BrabevexHashTable(20), new BrabevexHashTable(20), new BrabevexHashTable(20), ref customPar);
			return objTree;
		}

		/// <summary>Description of a screen and its sub-screens (type, lookup and localization tables) with its links in BrabevexVInfo.</summary>
		public DataSet GetInitInfoSet(string[] objInfo, string[] pvdInfo, string typeList)
		{
			return Serve(true, delegate
			{
				DataSet objSet = new DataSet("BrabevexInitInfo");
				BrabevexHashTable hRefs = new BrabevexHashTable(20), vRefs = new BrabevexHashTable(20);
				object customPar = null;
				using (BrabevexDataEntrySv form = ServerType(pvdInfo, typeof(IBrabevexProcessSv)) == null ? FormServer(pvdInfo, Info(objInfo, 2)) : null)
				{
					if (form != null)
						form.FillInitInfoSet(objSet, Types(typeList), new BrabevexHashTable(20), hRefs, vRefs, ref customPar);
					AddAppObjectTypes(objSet, Types(typeList));
					AddEntityTypes(objSet, Types(typeList), form);
				}
				DataTable vInfo = new DataTable("BrabevexVInfo");
				foreach (string col in new string[] { "Version", "ClCVersion", "HRefs", "VRefs" })
					vInfo.Columns.Add(col, typeof(string));
				vInfo.Rows.Add("", "", hRefs.ToString(), vRefs.ToString());
				objSet.Tables.Add(vInfo);
				return objSet;
			});
		}

		/// <summary>The lists of fixed values (BrabevexAppObjectSv classes) that the client's type list names, as "Type_" tables.</summary>
		private static void AddAppObjectTypes(DataSet objSet, BrabevexHashTable types)
		{
			foreach (object key in types.Keys)
			{
				string tableId = BrabevexDataEntrySv.TYPE_PREFIX + key;
				Type type = typeof(BrabevexBoundaryBroker).Assembly.GetType(Convert.ToString(key), false);
				if (type != null && typeof(BrabevexAppObjectSv).IsAssignableFrom(type) && !type.IsAbstract && !objSet.Tables.Contains(tableId))
					objSet.Tables.Add(((BrabevexAppObjectSv)Activator.CreateInstance(type)).MountTypeTable(tableId));
			}
		}

		/// <summary>
		/// List fields whose ServerProvider is a persistent entity with a declared key: its rows as "Type_" tables (PK = AutoId,
		/// EK = its key column, PF = its Descricao when it has one), in key order. On a data entry screen, an entity with no declared
		/// key that the screen's objects don't refer to (an enumeration whose code its fields hold: PagamentoDesconto) is keyed by its
		/// code (PF = its Descricao or Nome), as it is on a report or action screen (TipoPessoa, whose default is its code).
		/// </summary>
		private void AddEntityTypes(DataSet objSet, BrabevexHashTable types, BrabevexDataEntrySv form)
		{
			DataSet tree = null;
			foreach (object key in types.Keys)
			{
				string tableId = BrabevexDataEntrySv.TYPE_PREFIX + key;
				Type type = typeof(BrabevexBoundaryBroker).Assembly.GetType(Convert.ToString(key), false);
				if (type == null || !typeof(BrabevexPersistentObject).IsAssignableFrom(type) || type.IsAbstract || objSet.Tables.Contains(tableId))
					continue;
				BrabevexPersistentDef def = ((BrabevexPersistentObject)Activator.CreateInstance(type, Pb)).Def;
				bool porCodigo = def.KeyColumns == null && (form == null || !(tree = tree ?? Mount(form, null)).Tables.Contains(tableId));
				if (!porCodigo && (def.KeyColumns == null || def.KeyColumns.Length != 1))
					continue;
				string ek = (porCodigo ? BrabevexTypeDef.Of(type).EKColumn : def.KeyColumns[0]).ToLower();
				DataTable rows = Pb.ExecuteQuery("select * from " + def.TableName.ToLower() + " order by " + ek);
				string pf = rows.Columns.Contains("descricao") ? "descricao" : porCodigo && rows.Columns.Contains("nome") ? "nome" : ek;
				DataTable table = BrabevexType.Mount(tableId, "", true, porCodigo ? "System.String" : "System.Int32", 10, true, false);
				table.ExtendedProperties["PopulationType"] = BrabevexDataEntrySv.POPULATION_TYPE;
				foreach (DataRow row in rows.Rows)
				{
					string code = Convert.ToString(row[ek]).Length > 0 ? Convert.ToString(row[ek]) : Convert.ToString(row["autoid"]);
					BrabevexType.AddObject(table, porCodigo ? code : row["autoid"], code, code, Convert.ToString(row[pf]), false, null);
				}
				objSet.Tables.Add(table);
			}
		}

		/// <summary>
		/// Search or load: mounts the screen's tree and fills it. filterInfo: [0] edit mode, [1] top limit,
		/// [2] use like, [3] bookmark (the row offset of the page).
		/// </summary>
		public DataSet FillObjectTree(DataSet filterSet, string[] sorts, string[] filterInfo, string[] objInfo, string[] pvdInfo, string typeList, DataSet adPars)
		{
			return Serve(true, delegate
			{
				using (BrabevexDataEntrySv form = FormServer(pvdInfo, Info(objInfo, 2)))
				{
					DataSet objTree = Mount(form, adPars);
					object customPar = adPars;
					form.FillObjectTree(objTree, filterSet, sorts, Info(filterInfo, 0) == bool.TrueString,
						Convert.ToInt16(Info(filterInfo, 1).Length > 0 ? Info(filterInfo, 1) : "0"), Info(filterInfo, 2) == bool.TrueString,
						Convert.ToInt16(Info(filterInfo, 3).Length > 0 ? Info(filterInfo, 3) : "0"), Types(typeList), ref customPar);
					return objTree;
				}
			});
		}

		/// <summary>
		/// Save or delete: objInfo [2] names the table and [3] the row of the changed root object. The
		/// tree is written in one transaction; the answer is the root object read back (empty after a delete).
		/// </summary>
		public DataSet UpdateObjectTree(DataSet objTree, string[] objInfo, string[] frmPvdInfo, string typeList, DataSet adPars)
		{
			return Serve(true, delegate
			{
				using (BrabevexDataEntrySv form = FormServer(frmPvdInfo, TreeEntity(objTree, objInfo[2])))
				{
					DataRow root = objTree.Tables[objInfo[2]].Rows[Convert.ToInt32(objInfo[3])];
					TELOSOBJECT_EVENT_TYPE rootEvent;
					object rootPK, customPar = adPars;
					string rootPKProp;
					Pb.BeginTransaction();
					form.UpdateObjectTree(objTree, root, null, null, TELOSOBJECT_EVENT_TYPE.NONE, null, new BrabevexHashTable(20),
						out rootEvent, out rootPK, out rootPKProp, ref customPar);
					Pb.Transaction.Commit();

					// A deleted object has nothing to refresh: no reply set, the client drops its row.
					if (rootEvent == TELOSOBJECT_EVENT_TYPE.Delete)
						return null;
					DataSet refreshed = Mount(form, adPars);
					DataSet filters = BrabevexFilter.MountSet();
					BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), rootPKProp, rootPK, filters);
					customPar = adPars;
					form.FillObjectTree(refreshed, filters, null, true, 1, false, 0, Types(typeList), ref customPar);
					return refreshed;
				}
			});
		}

		/// <summary>
		/// A method of the screen's server (objInfo [2] names it; [0] "Brabevex" with no provider is the
		/// framework's own: "Logoff", and "Level" for the menu table).
		/// </summary>
		public DataSet ProcessOperation(DataSet parameters, string[] objInfo, string[] pvdInfo)
		{
			return Serve(true, delegate
			{
				if (Info(objInfo, 0) == "Brabevex" && Info(pvdInfo, 3).Length == 0)
				{
					switch (Info(objInfo, 2))
					{
						case "Logoff":
							return null;
						case "Level":
							DataTable level = Pb.ExecuteQuery(
								"select code as \"Code\", menu as \"Menu\", label as \"Label\", seq as \"Seq\", assembly as \"Assembly\", " +
								"namespace as \"NameSpace\", classname as \"ClassName\", classcompl as \"ClassCompl\" " +
								"from brabevex_level order by menu nulls first, seq, code");
							level.TableName = "Level";
							DataSet levelSet = new DataSet("Level");
							levelSet.Tables.Add(level);
							return levelSet;
						default:
							return Refuse(ERR_UNSUPPORTED, Info(objInfo, 2));
					}
				}
				using (BrabevexDataEntrySv form = FormServer(pvdInfo, ""))
					return Operation(delegate { return form.ProcessOperation(Info(objInfo, 2), parameters); });
			});
		}

		/// <summary>Code of an entity typed in a lookup field: typeInfo [1..3] name the entity; "Object" (PK, EK, EK_PF, PF) answers.</summary>
		public DataSet LoadTypeObject(string ek, string[] typeInfo)
		{
			return Serve(true, delegate { return BrabevexDataEntrySv.LoadTypeObject(Pb, Info(typeInfo, 2) + "." + Info(typeInfo, 3), ek); });
		}

		/// <summary>
		/// Action or report: runs the screen's server class (IBrabevexProcessSv). A report names its layout;
		/// its data then go to the renderer and BrabevexConfig names the document. activationArs [3]:
		/// "1" preview, "2" print (plain text) on printer [5], "3" save in format [6].
		/// </summary>
		public DataSet Process(DataSet filterSet, string[] objInfo, string[] pvdInfo)
		{
			return Serve(true, delegate
			{
				Type type = ServerType(pvdInfo, typeof(IBrabevexProcessSv));
				if (type == null)
					return Refuse(ERR_CLASS, Info(pvdInfo, 2) + "." + Info(pvdInfo, 3));
				string layout = "";
				DataSet result;
				IBrabevexProcessSv server = (IBrabevexProcessSv)Activator.CreateInstance(type, Pb);
				try
				{
					result = Operation(delegate { return server.Process(filterSet, objInfo, ref layout); });
				}
				finally
				{
					server.Dispose();
				}
				if (layout.Length == 0) return result;

				string folder = brabevexThread.Session.Application.FullOnlineRptExpPath;
				string document = BrabevexReportRenderer.Render(result, layout, folder, Info(objInfo, 3) == "3" ? Info(objInfo, 6) : Info(objInfo, 3) == "2" ? "txt" : "");
				if (Info(objInfo, 3) == "2") BrabevexReportRenderer.Print(Path.Combine(folder, document), Info(objInfo, 5));
				DataTable config = new DataTable("BrabevexConfig");
				config.Columns.Add("ReportName", typeof(string));
				config.Columns.Add("ReportServer", typeof(string));
				config.Rows.Add(document, folder);
				DataSet retSet = new DataSet("BrabevexReport");
				retSet.Tables.Add(config);
				return retSet;
			});
		}

		#endregion

		#region Favorites

		private DataTable FavoritesTable()
		{
			DataTable favorites = Pb.ExecuteQuery(
				"select url as \"Url\", label as \"Label\" from brabevex_favorite where upper(userid) = upper(@p0) order by seq", UserId);
			favorites.TableName = "BrabevexFavorite";
			return favorites;
		}

		private DataSet FavoritesSet()
		{
			DataSet retSet = new DataSet("BrabevexFavorite");
			retSet.Tables.Add(FavoritesTable());
			return retSet;
		}

		/// <summary>urlInfo: [0] url, [1] label.</summary>
		public DataSet AddToFavorites(string[] urlInfo)
		{
			return Serve(true, delegate
			{
				Pb.ExecuteNonQuery("insert into brabevex_favorite (userid, url, label, seq) " +
					"select @p0, @p1, @p2, coalesce(max(seq), 0) + 1 from brabevex_favorite where userid = @p0 " +
					"on conflict (userid, url) do nothing", UserId, urlInfo[0], urlInfo.Length > 1 ? urlInfo[1] ?? "" : "");
				return FavoritesSet();
			});
		}

		public DataSet RemoveFromFavorites(string[] urlInfo)
		{
			return Serve(true, delegate
			{
				Pb.ExecuteNonQuery("delete from brabevex_favorite where userid = @p0 and url = @p1", UserId, urlInfo[0]);
				return FavoritesSet();
			});
		}

		/// <summary>urlInfo: [0] url, [1] new label (when given), [3] "-1" moves up, "1" moves down.</summary>
		public DataSet UpdateFavorite(string[] urlInfo)
		{
			return Serve(true, delegate
			{
				string label = urlInfo.Length > 1 ? urlInfo[1] ?? "" : "";
				int move = urlInfo.Length > 3 && (urlInfo[3] ?? "").Length > 0 ? Convert.ToInt32(urlInfo[3]) : 0;
				if (label.Length > 0)
					Pb.ExecuteNonQuery("update brabevex_favorite set label = @p2 where userid = @p0 and url = @p1", UserId, urlInfo[0], label);
				if (move != 0)
				{
					Pb.BeginTransaction();
					DataTable next = Pb.ExecuteQuery("select b.url, a.seq as seqa, b.seq as seqb from brabevex_favorite a join brabevex_favorite b " +
						"on b.userid = a.userid where a.userid = @p0 and a.url = @p1 and " +
						(move < 0 ? "b.seq < a.seq order by b.seq desc" : "b.seq > a.seq order by b.seq") + " limit 1", UserId, urlInfo[0]);
					if (next.Rows.Count > 0)
					{
						DataRow row = next.Rows[0];
						Pb.ExecuteNonQuery("update brabevex_favorite set seq = @p2 where userid = @p0 and url = @p1", UserId, urlInfo[0], row["seqb"]);
						Pb.ExecuteNonQuery("update brabevex_favorite set seq = @p2 where userid = @p0 and url = @p1", UserId, row["url"], row["seqa"]);
					}
					Pb.Transaction.Commit();
				}
				return FavoritesSet();
			});
		}

		#endregion
	}
}
