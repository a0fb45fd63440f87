/*
 * A form field that picks a referenced object by its external code (EK). The user either types the
 * code into a text box or opens a search form with a button, and the field keeps four values: PK,
 * EK, EK_PF and PF. Validate resolves a typed code against a cached type table in the container's
 * type set, keyed by the server provider's FullName. If the cache has no match, it asks the server
 * provider, through a remote web-service broker or a local broker, and adds the answer to that
 * cache. Search and Fill use the same table: Search adds the picked row to it, and Fill reads the
 * row of the current PK to redraw the text box and the PF label.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;

using Brabevex.Primitive;
using Brabevex.Security;
using Brabevex.Security.Cryptography;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Requesting;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;

namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Informacao do Componente influenciada pelo Cliente
	/// </summary>
	public class BrabevexUserObject: BrabevexField, IBrabevexEditableUserObject
	{
		#region Atributos
        /// <summary>
        /// Text box for the code. Refresh puts the EK_PF text in it, and GotFocus swaps in the bare
        /// EK while validating so the user edits only the code.
        /// </summary>
        private TextBox brabevexEKCtrl = null;
        /// <summary>
        /// Button that opens the search form. Prepare attaches SearchHandler to its Click, and
        /// DisableSearch sets its Enabled state.
        /// </summary>
        private Button brabevexSearchCtrl = null;
        /// <summary>
        /// Label that shows the PF value. When Prepare runs on a visible field, double-clicking it
        /// shows its text in a message box.
        /// </summary>
        private Label brabevexPFCtrl = null;

        /// <summary>
        /// Set only after Search has put a chosen code into the text box. Validate and Clear reset
        /// it, and while it is set GotFocus leaves the text box as it is.
        /// </summary>
        private bool brabevexSearched = false;

        /// <summary>
        /// Provider whose class resolves a typed code on the server. Its FullName also names the
        /// cached type table, see TypeTableName.
        /// </summary>
        private BrabevexProviderInfo brabevexSvPvd = null;
        /// <summary>
        /// Provider of the entry form that Expand opens. ValidateConfig requires it only on
        /// DATA_ENTRY containers, and DisableSearch checks its ClassId against the container's
        /// permitted refs.
        /// </summary>
        private BrabevexProviderInfo brabevexExpandPvd = null;
        /// <summary>
        /// Provider of the search form class. When its ClassCompl is non-empty, Search parses it as
        /// the controller number.
        /// </summary>
        private BrabevexProviderInfo brabevexSearchPvd = null;

        /// <summary>
        /// Filter definition that Search turns into a filter DataSet each time it mounts a new
        /// search form. Dispose releases it.
        /// </summary>
        private BrabevexFiltersDef brabevexSearchFt = new BrabevexFiltersDef(20);

        /// <summary>
        /// Click handler of the search button. Prepare puts Search_Click here only when nothing was
        /// assigned before, and Validate calls it directly when the user types "?".
        /// </summary>
        private EventHandler brabevexSearchHandler = null;

        /// <summary>
        /// When true, Expand refreshes the parent entry form even when the expand call reports the
        /// UNKNOWN event.
        /// </summary>
        private bool brabevexForceRefresh = false;
		#endregion

		#region Construtores
		public BrabevexUserObject()
		{
			brabevexTp = EDITABLE_COMPON_TYPE.TELOSTABLE;

			brabevexSearched = false;
		}
		#endregion
		#region V1 Ressurreicao
		public override void Dispose()
		{
			// SearchFiltersDef has a public setter, so the filter definition may be null by the
			// time Dispose runs.
			if(brabevexSearchFt != null)
				brabevexSearchFt.Dispose();

			base.Dispose ();
		}
		#endregion

		#region Acesso a propriedades
		internal override Control GenEKControl
		{
			get
			{ return EKControl; }
		}

		public TextBox EKControl
		{
			get
			{
				return brabevexEKCtrl;
			}
			set
			{
				// The setter also stores the box as the generic control used by GenEKControl. It
				// tags it with the field name and adds a KeyDown subscription on every assignment.
				brabevexEKCtrl = value;
				brabevexGenEKCtrl = value;
				brabevexEKCtrl.Tag = Name;
				brabevexEKCtrl.KeyDown += new KeyEventHandler(Field_KeyDown);
			}
		}

		public Button SearchControl
		{
			get
			{
				return brabevexSearchCtrl;
			}
			set
			{
				brabevexSearchCtrl = value;
			}
		}

		public Label PFControl
		{
			get
			{
				return brabevexPFCtrl;
			}
			set
			{
				brabevexPFCtrl = value;
			}
		}

		public BrabevexProviderInfo ServerProvider
		{
			get
			{
				return brabevexSvPvd;
			}
			set
			{
				brabevexSvPvd = value;
			}
		}

		public BrabevexProviderInfo ExpandProvider
		{
			get
			{
				return brabevexExpandPvd;
			}
			set
			{
				brabevexExpandPvd = value;
			}
		}

		public BrabevexProviderInfo SearchProvider
		{
			get
			{
				return brabevexSearchPvd;
			}
			set
			{
				brabevexSearchPvd = value;
			}
		}

		public BrabevexFiltersDef SearchFiltersDef
		{
			get
			{
				return brabevexSearchFt;
			}
			set
			{
				brabevexSearchFt = value;
			}
		}

		public bool Searched
		{
			get
			{
				return brabevexSearched;
			}
		}

		public EventHandler SearchHandler
		{
			get
			{
				return brabevexSearchHandler;
			}
			set
			{
				brabevexSearchHandler = value;
			}
		}

		public bool ForceRefresh
		{
			get
			{
				return brabevexForceRefresh;
			}
			set
			{
				brabevexForceRefresh = value;
			}
		}
		#endregion

		#region Arcabouco do Servico

		/// <summary>
		/// Wires the controls after the base preparation. The text box, search button and PF label
		/// get handlers only on a visible field, but FillPvdInstances runs either way.
		/// </summary>
		protected internal override void Prepare()
		{
			base.Prepare ();

			if (brabevexVisible)
			{
				SetEKControlHandlers(brabevexEKCtrl);

				// A handler assigned before Prepare takes the place of Search_Click, so a caller
				// can route the button elsewhere.
				if(SearchHandler == null)
					SearchHandler = new EventHandler(Search_Click);
				brabevexSearchCtrl.Click += SearchHandler;

				if(brabevexPFCtrl != null)
				{
					brabevexPFCtrl.Enabled = true;
					brabevexPFCtrl.DoubleClick += new EventHandler(ExpandPF_Click);
					brabevexPFCtrl.ForeColor = Thread.Presentation.FormPfLabelForeColor;
				}
			}

			FillPvdInstances();
		}

		/// <summary>
		/// A visible field must have all three controls and non-empty class names on its server and
		/// search providers. Each failure raises error 5 with the field and member name and throws
		/// a modeling exception.
		/// </summary>
		protected internal override void ValidateConfig()
		{
			base.ValidateConfig ();

			if(brabevexVisible)
			{
				if(brabevexEKCtrl == null)
				{
					Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", EKControl]");
					throw new BrabevexModelingException(Thread);
				}

				if(brabevexSearchCtrl == null)
				{
					Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", TypeControl]");
					throw new BrabevexModelingException(Thread);
				}

				if(brabevexPFCtrl == null)
				{
					Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", PfControl]");
					throw new BrabevexModelingException(Thread);
				}

				try
				{
					// Convert.ToString turns a null ClassName into "", so a null name fails the
					// length test. A null provider throws inside the try, and the bare catch turns
					// that into the same ServerProvider error.
					if(Convert.ToString(brabevexSvPvd.ClassName).Length <= 0)
					{
						Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ServerProvider]");
						throw new BrabevexModelingException(Thread);
					}
				}
				catch
				{
					Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ServerProvider]");
					throw new BrabevexModelingException(Thread);
				}

				try
				{
					if(Convert.ToString(brabevexSearchPvd.ClassName).Length <= 0)
					{
						Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", SearchProvider]");
						throw new BrabevexModelingException(Thread);
					}
				}
				catch
				{
					Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", SearchProvider]");
					throw new BrabevexModelingException(Thread);
				}

				// The expand provider is demanded only on data-entry forms, where Expand and
				// DisableSearch use it.
				if(brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
				{
					try
					{
						if(Convert.ToString(brabevexExpandPvd.ClassName).Length <= 0)
						{
							Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ExpandProvider]");
							throw new BrabevexModelingException(Thread);
						}
					}
					catch
					{
						Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ExpandProvider]");
						throw new BrabevexModelingException(Thread);
					}
				}
			}
		}

		#region V1 Ressurreicao
		/// <summary>
		/// Runs only when CanClear allows it. Refresh then redraws the controls from whatever
		/// values the base Clear left behind.
		/// </summary>
		public override void Clear()
		{
			if(CanClear)
			{
				base.Clear ();

				brabevexSearched = false;

				Refresh();
			}
		}
		#endregion

		/// <summary>
		/// Selects the whole code. Validate uses this to highlight a rejected entry before it
		/// rethrows.
		/// </summary>
		public override void SelectValue()
		{
			if(brabevexEKCtrl != null)
				brabevexEKCtrl.Select(0, brabevexEKCtrl.Text.Length);
		}

		/// <summary>
		/// The text box becomes editable only when the field is not disabled by design and
		/// DisableSearch left searching allowed. DisableSearch also sets the button state as a side
		/// effect.
		/// </summary>
		protected internal override void Enable()
		{
			bool disableSearch;
			DisableSearch(out disableSearch);

			if(brabevexEKCtrl != null)
			{
                if((!brabevexDsgnDisabled) && (!disableSearch))
                {
                    brabevexEKCtrl.ReadOnly = false;
                }
                else
                {
                    brabevexEKCtrl.ReadOnly = true;
                }
			}
		}

		/// <summary>
		/// The text box always becomes read-only, yet DisableSearch still recomputes the button.
		/// The search button can therefore stay enabled on a disabled field.
		/// </summary>
		protected internal override void Disable()
		{
			bool disableSearch;
			DisableSearch(out disableSearch);

			if(brabevexEKCtrl != null)
			{
				brabevexEKCtrl.ReadOnly = true;
			}
		}

		/// <summary>
		/// Decides whether the search button is disabled, and enables or disables the button to
		/// match. A filtered field always disables it. A design-disabled field disables it except
		/// on DATA_ENTRY forms. A container without Objects disables it. On DATA_ENTRY, the current
		/// object's event UNKNOWN or OBJECT_ERROR_THROWN disables it, and OBJECT_EXPANDED disables
		/// it only when an expand provider exists whose ClassId is not permitted. Example: a
		/// design-disabled field on a DATA_ENTRY form whose event is NEW passes every test, so the
		/// button stays enabled.
		/// </summary>
		private void DisableSearch(out bool disableSearch)
		{
            disableSearch = false;

            if (brabevexFiltered)
            {
                disableSearch = true;
            }
            else
            {
                if(brabevexDsgnDisabled)
                {
                    if (brabevexContainer.Tp != BRABEVEX_FORM_TYPE.DATA_ENTRY)
                    {
                        disableSearch = true;
                    }
                }
            }

            if (!disableSearch)
            {
                if (brabevexContainer.Objects == null)
                {
                    disableSearch = true;
                }
                else
                {
                    if (brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
                    {
                        // Events not listed here, such as NEW or EDIT, leave searching allowed.
                        switch (brabevexContainer.Objects.CurrentObject.Event)
                        {
                            case TELOSOBJECT_EVENT_TYPE.UNKNOWN:
                            case TELOSOBJECT_EVENT_TYPE.OBJECT_ERROR_THROWN:
                                disableSearch = true;
                                break;
                            case TELOSOBJECT_EVENT_TYPE.OBJECT_EXPANDED:
                                bool canExpand;
                                // With no expand provider the expanded state imposes no limit.
                                if (brabevexExpandPvd != null)
                                    canExpand = brabevexContainer.ActivationInfo.ContainsPermitedRef(brabevexExpandPvd.ClassId);
                                else
                                    canExpand = true;

                                if(!canExpand)
                                {
                                    disableSearch = true;
                                }
                                break;
                        }
                    }
                }
            }

			if (disableSearch)
			{
				if(brabevexSearchCtrl != null)
					brabevexSearchCtrl.Enabled = false;
			}
			else
			{
				if(brabevexSearchCtrl != null)
					brabevexSearchCtrl.Enabled = true;
			}
		}

		public override bool Visible
		{
			set
			{
				// When CanChangeVisible refuses, the field and both companion controls keep their
				// current visibility.
				if (CanChangeVisible)
				{
					base.Visible = value;

					if(brabevexSearchCtrl != null)
						brabevexSearchCtrl.Visible = value;

					if(brabevexPFCtrl != null)
						brabevexPFCtrl.Visible = value;
				}
			}
		}

		#region V1 Ressurreicao
		/// <summary>
		/// Resolves a typed code into PK, EK, EK_PF and PF. Both flags are cleared first, so a
		/// failed validation never leaves the field marked as searched or changed. "?" opens the
		/// search instead of validating. Any other code that equals the current EK only redraws the
		/// field. An empty code stores DBNull.Value and blanks the texts. Otherwise the code goes
		/// through client-side and then server-side validation. On failure the text is selected and
		/// the thread's stored exception, or a new user exception, is thrown.
		/// </summary>
		public override void Validate(object vl, bool forceValidating)
		{
			object newVl;
			bool isValidated = true;
			string newStrVl;

            brabevexValueChanged = false;
            brabevexSearched = false;

            if (CanValidate(forceValidating))
            {
                // Reserved keys may rewrite vl before it is compared.
                ProcessReservedKeys(ref vl);
                string strVl = Convert.ToString(vl);

                switch (strVl)
                {
                    // The box is emptied before the search runs, so a cancelled search leaves no
                    // stray "?" behind.
                    case "?":
                        brabevexEKCtrl.Text = "";
                        brabevexSearchCtrl.Focus();

                        SearchHandler(null, null);

                        FillAffectedCompons();
                        RefreshContainerDescLine();

                        break;
                    default:
                        Cursor.Current = Cursors.WaitCursor;

                        // Example: typing "ABC" when brabevexValueEK is already "ABC" takes the
                        // else branch and only calls Refresh, with no cache or server lookup.
                        if (strVl != brabevexValueEK)
                        {
                            try
                            {
                                newVl = vl;
                                newStrVl = Convert.ToString(vl);

                                if (System.Convert.ToString(vl).Length > 0)
                                {
                                    ValidateClientSide(vl, ref newVl, ref newStrVl);

                                    ValidateServerSide(vl, ref newVl);
                                }
                                else
                                {
                                    newVl = DBNull.Value;
                                    Fill(newVl, "", "", "");
                                }

                                AcceptValidate() ;
                                FillAffectedCompons();
                                RefreshContainerDescLine();
                            }
                            catch
                            {
                                isValidated = false;
                            }
                        }
                        else
                        {
                            Refresh();
                        }
                        Cursor.Current = Cursors.Default;

                        // ShowEventResult runs for both outcomes. isValidated turns false only
                        // when a validation step threw.
                        ShowEventResult(isValidated);
                        if (!isValidated)
                        {
                            SelectValue();

                            if (Thread.Exception.SException != null)
                                throw Thread.Exception.SException;
                            else
                                throw new BrabevexUserException(Thread);

                        }
                        break;
                }
            }
		}

        /// <summary>
        /// Looks the code up first in the cached type table. If the cache has no usable answer, it
        /// calls the server provider's LoadTypeObject and caches the row that comes back. vlIf
        /// receives the resolved PK. A missing AssemblyName raises error 26 of the "BrabevexGn"
        /// package and throws a modeling exception without any lookup.
        /// </summary>
        private void ValidateServerSide(object vl, ref object vlIf)
        {
            if (brabevexSvPvd.AssemblyName != null)
            {
                bool isValidated = false;

                // Clears any earlier error, so a later Number or SException check sees only errors
                // raised by this lookup.
                Thread.Exception.Clear();

                string typeName = TypeTableName;

                DataTable typeTable = null;

                try
                {
                    typeTable = TypeTable;

                    if (typeTable != null)
                    {
                        // Quotes are doubled for the DataTable filter syntax. Example: the code
                        // O'Neil becomes the filter EK = 'O''Neil'.
                        DataRow[] keyRows = typeTable.Select("EK = '" + Convert.ToString(vl).Replace("'", "''") + "'");

                        if (keyRows.Length > 0)
                        {
                            // More than one cached row with the same EK is reported as error 20
                            // with the row count, instead of picking one of them.
                            if (keyRows.Length > 1)
                            {
                                // Referência ambígua, multiplos componentes com a mesma EK

                                Thread.Exception.Raise("BrabevexCl", 20, typeName + ": " + vl + " --> " + keyRows.Length);
                                Thread.Presentation.ShowSystemException();

                                throw new BrabevexStructException(Thread);
                            }

                            DataRow keyRow = keyRows[0];

                            vlIf = keyRow["PK"];
                            Fill(vlIf, Convert.ToString(keyRow["EK"]), Convert.ToString(keyRow["EK_PF"]), Convert.ToString(keyRow["PF"]));
                            isValidated = true;
                        }
                    }
                    else
                    {
                        // Without a cache table, a DATA_ENTRY form raises error 19 here. Other
                        // form types fall through to the server call below.
                        if (brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
                        {
                            // Erro na implementação. Não pode validar no servidor e não existe cache de dados disponível.

                            Thread.Exception.Raise("BrabevexCl", 19, typeName + ": " + vl);
                            Thread.Presentation.ShowSystemException();

                            throw new BrabevexStructException(Thread);
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // Non-framework exceptions are wrapped in a structural exception before error
                    // 19 is raised, shown and rethrown. The exceptions thrown at 525 and 544 also
                    // pass through this handler.
                    System.Exception tse = e;

                    if (!(tse is BrabevexException))
                        tse = new BrabevexStructException(tse.Message, tse);

                    Thread.Exception.Raise("BrabevexCl", 19, typeName + ": " + vl + " --> " + tse.Message, tse);
                    Thread.Presentation.ShowSystemException();

                    throw tse;
                }

                // Reached when the cache is missing or has no row for the code. The request sends
                // the provider's assembly, namespace and class, with an empty first slot.
                if (!isValidated)
                {
                    string descr = "";
                    string[] assParameters;
                    DataSet filters = null;
                    DataRow row = null;

                    descr = brabevexSvPvd.MsgFormat;

                    assParameters = new string[4];
                    assParameters[0] = "";
                    assParameters[1] = brabevexSvPvd.AssemblyName;
                    assParameters[2] = brabevexSvPvd.NameSpace;
                    assParameters[3] = brabevexSvPvd.ClassName;

                    try
                    {
                        // The remote tier sends the passivated session to the web service and
                        // unzips the DataSet it returns. The local tier calls the form-event
                        // broker directly. Each branch disposes its broker in a finally block.
                        if (Thread.Session.Application.UseRemoteServerTiers)
                        {
                            Brabevex.Client.localhost.BrabevexSBroker sBroker = BrabevexRequestBroker.GetWsSProvider(30 * 1000, Thread);

                            try
                            {
                                filters = Brabevex.Compression.BrabevexCompressionBroker.UnZipDataSet(sBroker.LoadTypeObject(Convert.ToString(vl), assParameters, Thread.Session.Passivate()));
                            }
                            finally
                            {
                                sBroker.Dispose();
                            }
                            sBroker = null;
                        }
                        else
                        {
                            IBrabevexBoundaryBroker tsDbBroker = BrabevexRequestBroker.GetFormEventBroker(Thread);

                            try
                            {
                                filters = tsDbBroker.LoadTypeObject(Convert.ToString(vl), assParameters);
                            }
                            finally
                            {
                                ((IDisposable)tsDbBroker).Dispose();
                            }
                            tsDbBroker = null;
                        }

                        filters = Thread.Session.Activate(filters);

                        // An "Exception" table in the answer carries the server's error. Its first
                        // row is raised as is, and isValidated stays false.
                        if (filters.Tables.Contains("Exception"))
                        {
                            row = filters.Tables["Exception"].Rows[0];

                            Thread.Exception.Raise(Convert.ToString(row["Package"]),
                                                    Convert.ToInt32(row["Number"]),
                                                    Convert.ToString(row["Description"]),
                                                    Convert.ToString(row["DescCompl"]));
                        }
                        else
                        {
                            isValidated = true;
                        }

                        DataTable dataTable = null;

                        if(isValidated)
                        {
                            dataTable = filters.Tables["Object"];
                            // An empty "Object" table means the code is unknown, which raises
                            // error 15 with the provider's MsgFormat and the typed code.
                            if (dataTable.Rows.Count <= 0)
                            {
                                Thread.Exception.Raise("BrabevexCl", 15, descr + " = [" + Convert.ToString(vl) + "]");
                                isValidated = false;
                            }
                            else
                            {
                                row = dataTable.Rows[0];
                                
                                vlIf = row["PK"];
                            }
                        }

                        if (isValidated)
                        {
                            string ek = Convert.ToString(row["EK"]);
                            string ek_pf = Convert.ToString(row["EK_PF"]);
                            string pf = Convert.ToString(row["PF"]);

                            // On the first server hit the Object table itself becomes the cache.
                            // It must be removed from the result set first, because a DataTable
                            // can belong to only one DataSet. It is then renamed to the type name,
                            // given the ref column and PopulationType 1, and added to the type
                            // set.
                            if (typeTable == null)
                            {
                                filters.Tables.Remove(dataTable);
                                typeTable = dataTable;
                                dataTable = null;

                                typeTable.TableName = typeName;

                                BrabevexDataTable.AddRefCol(typeTable, false);

                                typeTable.ExtendedProperties.Add("PopulationType", 1);

                                brabevexContainer.Objects.ObjectType.BrabevexTypeSet.Tables.Add(typeTable);
                            }

                            BrabevexDataTable.NewTypeRow(typeTable, vlIf, ek, ek_pf, pf, Thread);
                            Fill(vlIf, ek, ek_pf, pf);

                            vl = ek;
                        }

                        dataTable = null;

                        row = null;

                        filters.Dispose();
                        filters = null;

                        typeTable = null;
                    }
                    catch (System.Exception e)
                    {
                        System.Exception tse = e;

                        // A Number of zero or less means nothing has been raised yet. The
                        // exception is then wrapped and raised as error 19, and otherwise the
                        // error already raised is kept.
                        if (Thread.Exception.Number <= 0)
                        {
                            tse = new BrabevexStructException(tse.Message, tse);

                            Thread.Exception.Raise("BrabevexCl", 19, typeName + ": " + vl + " --> " + tse.Message, tse);
                        }
                        Thread.Presentation.ShowSystemException();

                        throw tse;
                    }
                }

                // Covers the server-reported error and the empty result. The exception raised for
                // them is thrown, or a user exception when none was stored.
                if (!isValidated)
                {
                    if (Thread.Exception.SException != null)
                        throw Thread.Exception.SException;
                    else
                        throw new BrabevexUserException(Thread);
                }
            }
            else
            {
                Thread.Exception.Raise("BrabevexGn", 26, "ServerProvider");
                Thread.Presentation.ShowSystemException();

                throw new BrabevexModelingException(Thread);
            }
        }
		#endregion
		#endregion

		#region Uso em tempo de execucao

		/// <summary>
		/// The same name Search uses when it looks up or builds the cache table.
		/// </summary>
		public string TypeTableName
		{
			get { return brabevexSvPvd.FullName; }
		}

		/// <summary>
		/// Yields null when the table is absent or when any link of the chain to the type set
		/// fails. Validate then treats null as "no cache yet".
		/// </summary>
		public DataTable TypeTable
		{
			get {
                try
                {
                    return brabevexContainer.Objects.ObjectType.BrabevexTypeSet.Tables[TypeTableName];
                }
                catch
                {
                    return null;
                }
			}
		}

		public DataRow TypeRow
		{
            get { return BrabevexDataTable.FindTypeRow(TypeTable, brabevexValuePK, Thread); }
		}
		#endregion

		#region Operacoes sobre as Dependencias

		/// <summary>
		/// Adds a cache row only when no row already has this EK. A null ek is matched as an empty
		/// code.
		/// </summary>
		public void AddTypeObject(object pk, string ek, string ekPF, string pf)
		{
			DataTable object_Table = TypeTable;

			DataRow[] ek_rows = object_Table.Select("EK = '" + (ek ?? "").Replace("'", "''") + "'");
			if(ek_rows.Length <= 0)
			{
                BrabevexDataTable.NewTypeRow(object_Table, pk, ek, ekPF, pf, Thread);
			}
			ek_rows = null;
		}

		public void UpdateTypeObject(object pk, string ek, string ekPF, string pf)
		{
			BrabevexDataTable.UpdateTypeRow(TypeTable, pk, ek, ekPF, pf, Thread);
		}

		public DataRow FindTypeObject(object pk)
		{
            return BrabevexDataTable.FindTypeRow(TypeTable, pk, Thread);
		}

		public void RemoveTypeObject(object pk)
		{
            BrabevexDataTable.RemoveTypeRow(TypeTable, pk, Thread);
		}
		#endregion

		#region Arcabouco de eventos
        /// <summary>
        /// Opens the entry form of the current PK through the expand provider. It refreshes the
        /// parent entry form when ForceRefresh is set or the call reports an event other than
        /// UNKNOWN. Errors are raised, unexpected ones as ErrorCode.Unexpected, and shown but not
        /// rethrown. The finally block restores the cursor.
        /// </summary>
        public override void Expand()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                TELOSOBJECT_EVENT_TYPE eventInto;

                try
                {

                    BrabevexEntryForm.ExpandObject(brabevexValuePK, null, brabevexExpandPvd, brabevexName, brabevexContainer, out eventInto, Thread);

                    if ((brabevexForceRefresh) || (eventInto != TELOSOBJECT_EVENT_TYPE.UNKNOWN))
                    {
                        if (Container is BrabevexEntryForm)
                        {
                            BrabevexEntryForm parent = Container as BrabevexEntryForm;
                            // The wait cursor is set again here, ahead of the parent refresh.
                            Cursor.Current = Cursors.WaitCursor;

                            parent.RefreshObject();
                        }
                    }
                }
                catch (System.Exception e)
                {
                    if (Thread.Exception.Number <= 0)
                    {
                        e = new BrabevexUnknownException(e.Message, e);

                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                    }

                    Thread.Presentation.ShowSystemException();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

		/// <summary>
		/// Shows the search form as a dialog and, when an object was picked, puts its code into the
		/// text box. The child form is keyed by the window id Name + "_Search", so the first call
		/// builds and prepares it and later calls reuse it. The picked row is added to the cache
		/// table under the server provider's FullName so that the validation that follows can
		/// resolve it. Any failure is shown and thrown after the footer is handled.
		/// </summary>
		public override void Search()
		{
			bool success = true;

			IFrmBrabevex searchFrm = null;
			DataSet filters = null;
			string winId = Name + "_Search";

            Thread.Exception.Clear();

			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			brabevexSearched = false;

			BrabevexActivatedForm actChildForm = brabevexContainer.FindChildForm(winId);
			if (actChildForm == null)
			{
				object[] mountParameters = new object[1] { Thread };
				BrabevexActivationInfo aInfo;
                
				// The search form opens one hierarchy level below the container and searches for
				// objects of the server provider's class.
				aInfo = new BrabevexActivationInfo(0, (brabevexContainer.ActivationInfo.HLevelIndex + 1));
				aInfo.AssemblyName = brabevexSearchPvd.AssemblyName;
				aInfo.NameSpace = brabevexSearchPvd.NameSpace;
				aInfo.ClassName = brabevexSearchPvd.ClassName;
				// Example: ClassCompl "7" sets Controler to 7. A null or empty ClassCompl keeps
				// the container's controller.
				if ((brabevexSearchPvd.ClassCompl != null) && (brabevexSearchPvd.ClassCompl.Length > 0))
					aInfo.Controler = System.Convert.ToInt32(brabevexSearchPvd.ClassCompl);
				else aInfo.Controler = brabevexContainer.ActivationInfo.Controler; 
				aInfo.ObjectName = brabevexSvPvd.ClassName;
                aInfo.DisposeOnReturn = false;
                aInfo.ExpandOnDoubleClick = false;

                try
                {
                    BrabevexForm.GetInitInfo(aInfo, Thread);
                }
                catch (System.Exception e)
                {
                    if (!(e is BrabevexException))
                        e = new BrabevexUnknownException(e.Message, e);

                    Thread.Presentation.ShowSystemException();

                    throw e;
                }

				try
				{
                    searchFrm = BrabevexRequestBroker.GetFormProvider(brabevexSearchPvd, mountParameters, Thread);
					actChildForm = brabevexContainer.AddChildForm(winId, searchFrm, aInfo);

					filters = Thread.FilterBroker.MountSetByDef(brabevexSearchFt, true);
					aInfo.Filters = filters;

					// The form is placed borderless at the position the presentation layer
					// computes beside the container.
					searchFrm.StartPosition = FormStartPosition.Manual;
					searchFrm.FormBorderStyle = FormBorderStyle.None;
					searchFrm.Location = Thread.Presentation.HorizontalExpandLocation(brabevexContainer);

					searchFrm.Prepare(actChildForm.ActivationInfo, this.Container, actChildForm.ReturnedInfo);
				}
				catch(System.Exception e)
				{
                    if (!(e is BrabevexException))
                        e = new BrabevexUnknownException(e.Message, e);

					Thread.Presentation.ShowSystemException();

					throw e;
				}
			}
			else
			{
				searchFrm = actChildForm.Form;
				// A reused form gets its previous selection cleared, so an old pick is never
				// mistaken for a new one.
				actChildForm.ReturnedInfo.Clear();
                actChildForm.ActivationInfo.ForceFirstFieldFocus = true;
			}

			try
			{
				searchFrm.Text = "";
				searchFrm.ShowDialog();
			}
			catch
			{
				// Any exception from ShowDialog only marks the search failed. The error reported
				// is whatever the thread already holds.
				success = false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			if (success)
			{
				object ifPK = null;
				string ek = "";
				string ek_PF = "";
				string pf = "";
				string tableName = "";

                Compounds.Forms.BrabevexReturnedInfo returnedInfo = actChildForm.ReturnedInfo;

				try
				{
					Cursor.Current = Cursors.WaitCursor;
				
					// No selected PK means the dialog ended without a pick, and Refresh restores
					// the displayed values.
					if (returnedInfo.SelectedObject_PK != null)
					{
                        ifPK = returnedInfo.SelectedObject_PK;
                        ek = Convert.ToString(returnedInfo.SelectedObject_EK);
                        ek_PF = Convert.ToString(returnedInfo.SelectedObject_EK_PF);
                        pf = Convert.ToString(returnedInfo.SelectedObject_PF);

						if(ifPK != null)
						{
							tableName = brabevexSvPvd.FullName;
							DataTable object_Table = brabevexContainer.Objects.ObjectType.BrabevexTypeSet.Tables[tableName];
							if(object_Table != null)
							{
                                BrabevexDataTable.NewTypeRow(object_Table, ifPK, ek, ek_PF, pf, Thread);

								object_Table = null;
							}
							else
							{
								// A missing cache table is an error on DATA_ENTRY forms. PARAMETER
								// forms build it from the returned PK type and maximum length.
								// Other form types go on without caching the row.
								switch(brabevexContainer.Tp)
								{
                                    case BRABEVEX_FORM_TYPE.DATA_ENTRY:

                                        Thread.Exception.Raise("BrabevexCl", 19, tableName);
										success = false;
										break;

									case BRABEVEX_FORM_TYPE.PARAMETER:

                                        object_Table = BrabevexType.Mount(tableName, "", true, 
                                                                                                returnedInfo.SelectedObject_PK_Type, returnedInfo.SelectedObject_PK_MaxLength, true, false);

                                        BrabevexDataTable.AddRefCol(object_Table, false);
										object_Table.ExtendedProperties.Add("PopulationType", 1);

                                        brabevexContainer.Objects.ObjectType.BrabevexTypeSet.Tables.Add(object_Table);
										BrabevexDataTable.NewTypeRow(object_Table, ifPK, ek, ek_PF, pf, Thread);
										break;
								}
							}

							if (success)
							{
								// The flag makes GotFocus keep the chosen code in the box instead
								// of swapping it.
								brabevexSearched = true;
								brabevexEKCtrl.Text = ek;
							    brabevexEKCtrl.Focus();
							}
						}
						else Refresh();
					}
					else Refresh();
				}
				catch
				{
					// Raises error 19 only when no earlier error explains the failure.
					if(Thread.Exception.Number <= 0)
					{
                        Thread.Exception.Raise("BrabevexCl", 19, tableName);
					}
					success = false;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}	
			}
			// The footer is cleared whenever no object ended up chosen, whether the search failed
			// or was cancelled.
			if(!brabevexSearched)
			{
                brabevexContainer.ClearFooter();
			}

			if(!success)
			{
				Thread.Presentation.ShowSystemException();
                if (Thread.Exception.SException != null)
                    throw Thread.Exception.SException;
                else
                    throw new BrabevexStructException(Thread);
			}
		}
		#endregion

		#region Arcabouco internal do componente
		/// <summary>
		/// Refresca os dados do objeto em tela.
		/// </summary>
		public override void Refresh()
		{
			// Shows the combined EK_PF text in the box and PF in the label. GotFocus later
			// replaces EK_PF with the bare EK for editing.
			if(brabevexEKCtrl != null)
				brabevexEKCtrl.Text = brabevexValueEKPF;

			if(brabevexPFCtrl != null)
				brabevexPFCtrl.Text = brabevexValuePF;
		}
		#endregion

		#region Evento disparado no foco do controle
		#region V1 Ressurreicao
		public override void GotFocus(object sender, EventArgs e)
		{
			if(brabevexVisible)
			{
				// The swap happens only when InValidating is true and the box still shows EK_PF,
				// so text the user has already changed is never overwritten.
				if(InValidating)
				{
					if (brabevexEKCtrl != null)
					{
						try
						{
							if (!brabevexSearched)
							{
								if (brabevexEKCtrl.Text == brabevexValueEKPF)
								{
									brabevexEKCtrl.Text = brabevexValueEK;
								}
							}
                            // Shows the text box's tooltip as the footer message.
                            brabevexContainer.ShowFooterMsg(brabevexContainer.GenForm.BrabevexTipCtrl.GetToolTip(brabevexEKCtrl));
						}
						catch (System.Exception ek)
						{
                            if (!(ek is BrabevexException))
								ek = new BrabevexStructException(ek.Message, ek);

							Thread.Exception.Raise("BrabevexCl", 8, brabevexName + ": " + ek.Message, ek);
							Thread.Presentation.ShowSystemException();

							throw ek;
						}
					}
				}
			}
		}
		#endregion
		#endregion

		#region Servicos

		/// <summary>
		/// Copies the row's values through the base SetValues, then looks up EK, EK_PF and PF in
		/// the cache row of the PK. It stores all four values and redraws. Each column is read in
		/// its own try so the raised error 12 names the column that failed.
		/// </summary>
		public override void Fill(DataRow obj, BrabevexHashTable objLog)
		{
			string refEK = "";
			string refEK_PF = "";
			string refPF = "";

			base.SetValues(obj, objLog);

			// A DBNull key keeps the code and description empty; any other key must exist in the
			// cache table, or a structural error is thrown. A field bound to no column keeps what it shows.
			if(brabevexValuePK != DBNull.Value && brabevexSourceName.Length > 0)
			{
				DataRow refRow = null;

                try
                {
                    // Rows.Find needs a primary key on the cache table, and a null TypeTable also
                    // fails here. Both cases are wrapped and raised as error 12.
                    refRow = TypeTable.Rows.Find(brabevexValuePK);
                }
                catch (System.Exception ek)
                {
                    if (!(ek is BrabevexException))
                        ek = new BrabevexStructException(ek.Message, ek);

                    Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + ek.Message, ek);
                    Thread.Presentation.ShowSystemException();

                    throw ek;
                }

                // A PK that is not in the cache is reported with a "?" before the key value.
                if (refRow == null)
				{
					Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": ?" + Convert.ToString(brabevexValuePK));
					Thread.Presentation.ShowSystemException();

                    throw new BrabevexStructException(Thread);
				}
                
                try
                {
                    refEK = Convert.ToString(refRow["EK"]);
                }
                catch (System.Exception ek)
                {
                    if (!(ek is BrabevexException))
                        ek = new BrabevexStructException(ek.Message, ek);

                    Thread.Exception.Raise("BrabevexCl", 12, brabevexName + "_EK: " + ek.Message, ek);
                    Thread.Presentation.ShowSystemException();

                    throw ek;
                }

                try
                {
                    refEK_PF = Convert.ToString(refRow["EK_PF"]);
                }
                catch (System.Exception ek)
                {
                    if (!(ek is BrabevexException))
                        ek = new BrabevexStructException(ek.Message, ek);

                    Thread.Exception.Raise("BrabevexCl", 12, brabevexName + "_EK_PF: " + ek.Message, ek);
                    Thread.Presentation.ShowSystemException();

                    throw ek;
                }

                try
                {
                    refPF = Convert.ToString(refRow["PF"]);
                }
                catch (System.Exception ek)
                {
                    if (!(ek is BrabevexException))
                        ek = new BrabevexStructException(ek.Message, ek);

                    Thread.Exception.Raise("BrabevexCl", 12, brabevexName + "_Ef: " + ek.Message, ek);
                    Thread.Presentation.ShowSystemException();

                    throw ek;
                }
				refRow = null;
			}

			// Runs with the empty texts when the PK is DBNull or the field has no source, so the
			// display is blanked.
			SetValues(brabevexValuePK, refEK, refEK_PF, refPF);

			Refresh();
		}

		public override void Fill()
		{
            try
            {
                // Fills from the container's current object row and its change log.
                DataRow row = brabevexContainer.Objects.CurrentObject.BrabevexRow;

                BrabevexHashTable log = BrabevexDataRow.GetLog(row);

                Fill(row, log);

                row = null;
                log = null;

            }
            catch (System.Exception ek)
            {
                if (!(ek is BrabevexException))
                    ek = new BrabevexStructException(ek.Message, ek);

                Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + ek.Message, ek);
                Thread.Presentation.ShowSystemException();

                throw ek;
            }
		}

		public override void GetFilterValues(DataRow filterRow)
		{
            try
            {
                // A null PK is written as DBNull.Value. The other three columns take the current
                // texts.
                if (brabevexValuePK != null)
                {
                    filterRow["PK"] = brabevexValuePK;
                }
                else
                {
                    filterRow["PK"] = DBNull.Value;
                }

                filterRow["EK"] = brabevexValueEK;
                filterRow["EK_PF"] = brabevexValueEKPF;
                filterRow["PF"] = brabevexValuePF;
            }
            catch (System.Exception e)
            {
                if (!(e is BrabevexException))
                    e = new BrabevexStructException(e.Message, e);
                
                Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + e.Message, e);
                Thread.Presentation.ShowSystemException();

                throw e;
            }
		}
		#endregion

		#region Handles de Eventos do Objeto
		#region Controle

		/// <summary>
		/// Routes the button click by form type. SEARCH and ACTION forms always search. Other forms
		/// follow the current object's event: an expanded object, or a shown one with both an
		/// expand provider and a PK, opens the entry form. Searched, loaded-by-EK, new and edited
		/// objects search. Any other event does nothing. The footer is cleared on both success and
		/// failure.
		/// </summary>
		private void Search_Click(object sender, EventArgs e)
		{
			try
			{
				switch(brabevexContainer.Tp)
				{
					case BRABEVEX_FORM_TYPE.SEARCH:
						Search();
						break;

					case BRABEVEX_FORM_TYPE.ACTION:
						Search();
						break;

					default:
						if(brabevexContainer != null)
						{
							switch(brabevexContainer.Objects.CurrentEvent)
							{
								case TELOSOBJECT_EVENT_TYPE.OBJECT_EXPANDED:
									Expand();
									break;

								// a shown object (not being edited): its field's button opens the entry screen of the value
								case TELOSOBJECT_EVENT_TYPE.NONE:
									if (brabevexExpandPvd != null && brabevexValuePK != null)
										Expand();
									break;

								case TELOSOBJECT_EVENT_TYPE.OBJECT_SEARCHED:
									Search();
									break;

                                case TELOSOBJECT_EVENT_TYPE.OBJECT_LOADED_BY_EK:
                                    Search();
                                    break;

								// an object being created or edited (an entry form's, a report's filters) picks its value
								case TELOSOBJECT_EVENT_TYPE.NEW:
								case TELOSOBJECT_EVENT_TYPE.EDIT:
									Search();
									break;
							}
						}
						else
						{
							Search();
						}

						break;
				}
			}
			catch (System.Exception ek)
			{
				if (!(ek is BrabevexException))
					ek = new BrabevexStructException(ek.Message, ek);

				Thread.Presentation.ShowSystemException();
				brabevexContainer.ClearFooter();

				throw ek;
			}
			brabevexContainer.ClearFooter();
		}

		/// <summary>
		/// Defines the value of the EK
		/// Father control for getting and setting 'EK' value
		/// </summary>
		public override void SetEKControlValue(object vl)
		{
			// Writes the text only. No validation or value change happens here.
			if (brabevexEKCtrl != null)
			{
				brabevexEKCtrl.Text = Convert.ToString(vl);
			}
		}

		#endregion
		#region PF

		private void ExpandPF_Click(object sender, EventArgs e)
		{
			Label pfCtrl;
			if(sender is Label)
			{
				pfCtrl = sender as Label;
				// An empty label shows no message box.
				if(pfCtrl.Text.Length > 0)
				{
					MessageBox.Show(pfCtrl.Text);
				}
			}
		}
		#endregion
		#endregion


		internal override IBrabevexSintaticProvider SortProvider
		{
			// Uses the default provider info, not any of this field's three providers.
			get { return GetSintaticProvider(BrabevexEditableComponent.DefaultProviderInfo); }
		}
	}
}
