/*
 * Edits a value picked from a lookup table, shown in a ComboBox whose items are rows of a type
 * table with key column "PK" and display column "PF". The table is found by name in the container
 * object type's type set, either under a name built for custom fields or under the server
 * provider's full name. PrepareTypeTable binds the combo to that table, copying it under a
 * numbered name when another combo already uses it. Validate turns typed text into a row, first by
 * display text and then by key, and pushes key and text through Fill. Fill from a data row looks
 * up the display text in the type table, and Refresh moves the combo selection to match the stored
 * PF.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Brabevex.Reflection;
using Brabevex.Primitive;
using Brabevex.Context;
using Brabevex.Client.Data;
using Brabevex.Collections;
using Brabevex.Flow;

namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Control de entrada de datos de tipo BrabevexAppObject
	/// </summary>
	public class BrabevexAppObject : BrabevexField, IBrabevexEditableAppObject
	{
        private BrabevexProviderInfo brabevexSvPvd = null;
		private System.Windows.Forms.ComboBox brabevexEKCtrl = null;
		/// <summary>
		/// Set on each FindPf call and cleared by FindPk on a hit; exposed through FindFailed.
		/// </summary>
		private bool brabevexFindFailed = false;

		#region "Propiedades Properties"

        /// <summary>
        /// Stays empty until Prepare or ValidateConfig builds a name for a custom field, or
        /// PrepareTypeTable sets a numbered copy's name; while empty, TypeTableName falls back to
        /// the server provider.
        /// </summary>
        private string brabevexTableName = "";

		public BrabevexAppObject() : base()
		{
			brabevexTp = EDITABLE_COMPON_TYPE.TELOSLIST;
		}

        /// <summary>
        /// The value must not be null: the setter stores it as the base's generic control, tags it
        /// with the field's Name and routes its KeyDown to Field_KeyDown.
        /// </summary>
        public System.Windows.Forms.ComboBox EKControl
        {
            set
            {
				brabevexEKCtrl = value;
				brabevexGenEKCtrl = value;
                brabevexEKCtrl.Tag = Name;
                brabevexEKCtrl.KeyDown += new KeyEventHandler(Field_KeyDown);
            }
            get
            {
                return brabevexEKCtrl;
            }
        }

		internal override Control GenEKControl
		{
			get
			{
				return EKControl;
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

        /// <summary>
        /// Example: a custom field named Color on an object type whose table is Item uses
        /// "Item.ColorType"; otherwise the provider's FullName is used, or "" when there is no
        /// provider or its AssemblyName is null.
        /// </summary>
        public string TypeTableName
        {
            get
            {
                if (brabevexTableName.Length == 0)
                {
                    if (brabevexSvPvd == null || brabevexSvPvd.AssemblyName == null)
                    {
                        return "";
                    }
                    return brabevexSvPvd.FullName;
                }
                return brabevexTableName;
            }
        }

		/// <summary>
		/// Gives null both when the type set has no table of that name and when any step of the
		/// lookup throws, such as a missing container, so callers test for null instead of
		/// catching.
		/// </summary>
		public DataTable TypeTable
		{
			get
			{
                string typeTableName = TypeTableName;
                try
                {
                    if (base.brabevexContainer.Objects.ObjectType.BrabevexTypeSet.Tables.Contains(typeTableName))
                    {
                        return base.brabevexContainer.Objects.ObjectType.BrabevexTypeSet.Tables[typeTableName];
                    }
                    return null;
                }
                catch
                {
                    return null;
                }
			}
		}

		/// <summary>
		/// Fill treats a null result here as a stored key that is not in the type table.
		/// </summary>
		public DataRow TypeRow
		{
			get
			{
				return BrabevexDataTable.FindTypeRow(TypeTable, base.brabevexValuePK, Thread);
			}
		}

		internal bool FindFailed
		{
			get
			{
				return brabevexFindFailed;
			}
		}

		#endregion


		#region "Generic"

		/// <summary>
		/// The custom table name is built only for visible fields, while generalization views are
		/// removed in every case.
		/// </summary>
		protected internal override void Prepare()
		{
			base.Prepare();

			BrabevexStructException tsEx = null;

			try
			{
				if (brabevexVisible)
				{
					if (brabevexCustom)
					{
                        brabevexTableName = base.brabevexContainer.Objects.ObjectType.TableName + "." + brabevexName + "Type";
					}

					SetEKControlHandlers(brabevexEKCtrl);
				}
				RemoveGnrzViews();
			}
			catch(Exception ex)
			{
				// When no error is registered on the thread yet, the failure is wrapped and
				// registered as unexpected with the field name in brackets; otherwise the
				// exception already registered stands.
				if (Thread.Exception.Number <= 0)
				{
					tsEx = new BrabevexStructException(ex.Message, ex);
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						"[" + brabevexName + "] " + tsEx.Message, tsEx);
					throw tsEx;
				}
				throw ex;
			}
		}

		/// <summary>
		/// Checks run only when the field is not invisible at design time: a missing combo and, for
		/// non-custom fields, an empty provider class name are modeling errors with code 5.
		/// </summary>
		protected internal override void ValidateConfig()
		{
			base.ValidateConfig();

			if (! brabevexDsgnInvisible)
			{
				if (brabevexEKCtrl == null)
				{
                    Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", EKControl]");
					throw new BrabevexModelingException(Thread);
				}
				if (! brabevexCustom)
				{
					// brabevexSvPvd is dereferenced unguarded here, so a non-custom visible field
					// must have its ServerProvider assigned before this runs.
					if (System.Convert.ToString(brabevexSvPvd.ClassName).Length == 0)
					{
                        Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", ServerProvider]");
						throw new BrabevexModelingException(Thread);
					}
				}
				else
				{
                    // Builds the same custom table name as Prepare, so TypeTable can resolve
                    // before Prepare runs.
                    brabevexTableName = base.brabevexContainer.Objects.ObjectType.TableName + "." + brabevexName + "Type";
				}
			}
		}

		public override void Clear()
		{
			// Clearing also empties the generalization views and then redraws the combo from the
			// now empty value.
			if (CanClear)
			{
				base.Clear();
				ClearGrnzViews();
				Refresh();
			}
		}

		public override void SelectValue()
		{
			if (brabevexEKCtrl != null)
			{
				// Selects the whole text so that typing replaces it.
				brabevexEKCtrl.Select(0, brabevexEKCtrl.Text.Length);
			}
		}

		public override void Validate(object vl, bool forceValidating)
		{
			bool result = true;
			brabevexValueChanged = false;
			object objValue;
			DataRowView drvModify = null;
			string strValue;

			// When validation is not due, or the input equals the stored PF, nothing is filled and
			// result stays true.
			if (CanValidate(forceValidating))
			{
				ProcessReservedKeys(ref vl);
				if (System.Convert.ToString(vl) != brabevexValuePF)
				{
					try
					{
						objValue = vl;
						if (BrabevexString.Len(System.Convert.ToString(vl)) > 0)
						{
							// Example: with a row PK 3, PF "Red", typing "Red" or "3" selects that
							// row; if both lookups miss, SelectedItem is null, the next line
							// throws, and the catch registers error 47 with the typed text.
							int index = FindPf(System.Convert.ToString(vl));
							brabevexEKCtrl.SelectedIndex = index >= 0 ? index : FindPk(System.Convert.ToString(vl));
							drvModify = brabevexEKCtrl.SelectedItem as DataRowView;
							strValue = System.Convert.ToString(drvModify["PK"]);
							// The key's text serves as both ek and ekPF, and the combo's shown
							// text as pf.
							Fill(drvModify["PK"], strValue, strValue, brabevexEKCtrl.Text);
							drvModify = null;
						}
						else
						{
							Fill(System.DBNull.Value, "", "", "");
						}
						// These run only after a successful fill, since any throw above skips
						// straight to the catch.
						AcceptValidate();
						SelectGnrzView();
						FillAffectedCompons();
						RefreshContainerDescLine();
					}
					catch
					{
						if (Thread.Exception.Number <= 0)
						{
							Thread.Exception.Raise("BrabevexCl", 47, System.Convert.ToString(vl));
						}
						result = false;
					}
				}
			}

			// The outcome is shown before any throw; on failure the text is reselected and the
			// registered exception, or a user exception built from the thread, is thrown.
			ShowEventResult(result);

			if (! result)
			{
				SelectValue();
				if (Thread.Exception.SException != null)
				{
					throw Thread.Exception.SException;
				}
				else
				{
					throw new BrabevexUserException(Thread);
				}
			}
		}

		/// <summary>
		/// The default is converted to display text through the type table; a default missing from
		/// the table or the combo selects nothing, yet Refresh still runs.
		/// </summary>
		public override void FillDefaultValue()
		{
			object objValue = this.DefaultValue;
			string strValue;
			int index;

			if (objValue != null)
			{
				strValue = GetText(objValue);
				if (strValue.Length > 0)
				{
					index = FindPf(strValue);
					if (index >= 0)
					{
						brabevexEKCtrl.SelectedIndex = index;
						SetValueHandler(strValue);
					}
				}
			}
			Refresh();
		}

		public override void Refresh()
		{
			BrabevexStructException tsEx = null;

			if (brabevexVisible)
			{
				if (brabevexEKCtrl != null)
				{
					if (brabevexValuePF.Length == 0)
					{
						// twice: a bound list's first -1 moves its position to 0, which selects the first entry again (Mono)
						brabevexEKCtrl.SelectedIndex = -1;
						brabevexEKCtrl.SelectedIndex = -1;
					}
					else
					{
						try
						{
							brabevexEKCtrl.SelectedIndex = -1;
							// A PF not among the items gives -1, leaving no selection and setting
							// FindFailed.
							brabevexEKCtrl.SelectedIndex = FindPf(System.Convert.ToString(brabevexValuePF));
						}
						catch (Exception ex)
						{
							// Failures are registered as error 8 and shown to the user before
							// being thrown.
							tsEx = new BrabevexStructException(ex.Message, ex);
							Thread.Exception.Raise("BrabevexCl", 8,
								brabevexName + ": " + tsEx.Message, tsEx);
							Thread.Presentation.ShowSystemException();
							throw tsEx;
						}
					}
				}
			}
		}

		public override void Fill(DataRow obj, BrabevexHashTable objLog)
		{
			DataRow typeRow;
			BrabevexStructException tsEx = null;

			try
			{
				// Stored values are loaded from the row and its log first; when a key is present,
				// the display text is then replaced by the type row's PF.
				SetValues(obj, objLog);
				if (BrabevexString.Len(System.Convert.ToString(brabevexValuePK)) > 0)
				{
					typeRow = TypeRow;
					if (typeRow != null)
					{
						SetValues(brabevexValuePK, brabevexValueEK, brabevexValueEKPF, System.Convert.ToString(typeRow["PF"]));
					}
					else
					{
						// A key absent from the type table clears the value, then registers and
						// shows error 8 before throwing.
						SetValues(System.DBNull.Value, "", "", "");
						Thread.Exception.Raise("BrabevexCl", 8, "[" + brabevexName + "].Value=" + System.Convert.ToString(brabevexValuePK));
						Thread.Presentation.ShowSystemException();
						throw new BrabevexStructException(Thread);
					}
					typeRow = null;
				}
				else
				{
					SetValues(System.DBNull.Value, "", "", "");
				}
				Refresh();
				SelectGnrzView();
			}
			catch (Exception e)
			{
				if (Thread.Exception.Number <= 0)
				{
					tsEx = new BrabevexStructException(e.Message, e);
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,
						"[" + brabevexName + "] " + tsEx.Message, tsEx);
					throw tsEx;
				}
				throw e;
			}
		}

		/// <summary>A value given by its key alone (a grid's fixed filter gives the code as text) shows its description from the type table.</summary>
		public override void Fill(object pk, string ek, string ekPF, string pf)
		{
			string text = "";
			// Null and DBNull keys skip the lookup and keep the given pf. Example: pk 3 with a row
			// (3, "Red") passes "Red" whatever pf was given. Rows.Find needs a single-column
			// primary key, and a FormatException while finding leaves text empty so pf is used.
			DataTable table = pk == null || pk is DBNull ? null : TypeTable;
			if (table != null && table.PrimaryKey.Length == 1)
				try { text = GetText(pk); }
				catch (FormatException) { }
			base.Fill(pk, ek, ekPF, text.Length > 0 ? text : pf);
		}

		/// <summary>
		/// Loads from the container's current object row. Unlike Fill(DataRow, log), every failure
		/// is shown here, wrapped as error 12 when none is registered yet.
		/// </summary>
		public override void Fill()
		{
			BrabevexHashTable objLog;
			try
			{
				DataRow objCur = base.brabevexContainer.Objects.CurrentObject.BrabevexRow;
				objLog = BrabevexDataRow.GetLog(objCur);

				Fill(objCur, objLog);
				objCur = null;
				objLog = null;
			}
			catch (Exception e)
			{
				if (Thread.Exception.Number <= 0)
				{
					BrabevexStructException tsEx = new BrabevexStructException(e.Message, e);
                    Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + tsEx.Message, tsEx);
					e = tsEx;
				}
				Thread.Presentation.ShowSystemException();
				throw e;
			}
		}

        /// <summary>
        /// For provider-backed fields: ServerProvider must be set with an AssemblyName (else error
        /// 5), and a table under its full name must already exist (else error 10).
        /// </summary>
        public void PrepareTypeTable()
        {
            DataTable typeTable;

            if (brabevexSvPvd.AssemblyName == null)
            {
                Thread.Exception.Raise("BrabevexCl", 5, 
                    "[" + brabevexName + "].[ServerProvider]");
                throw new BrabevexModelingException(Thread);
            }
            typeTable = null;
            typeTable = TypeTable;
            if (typeTable == null)
            {
                Thread.Exception.Raise("Cl", 10, 
                    "[" + brabevexName + "] ");
                throw new BrabevexModelingException(Thread);
            }

            PrepareTypeTable(typeTable);
            typeTable = null;
        }

        /// <summary>
        /// The first call creates an empty table under TypeTableName and adds it to the type set.
        /// After binding, a field that is not required gets an entry with key -1 and empty text,
        /// added to whichever table the combo was bound to.
        /// </summary>
        internal void PrepareCustomTypeTable()
        {
            DataTable typeTable = TypeTable;
            if (typeTable == null)
            {
                typeTable = BrabevexType.Mount(TypeTableName, "", true, true, false);
                typeTable.ExtendedProperties.Add("PopulationType", 0);
                this.brabevexContainer.Objects.ObjectType.BrabevexTypeSet.Tables.Add(typeTable);
            }

            PrepareTypeTable(typeTable);

            if (! brabevexRequired)
            {
                AddTypeInstance(-1, "");
            }

            typeTable = null;
        }

		private void PrepareTypeTable(DataTable typeTable)
		{
			int index;
            DataSet brabevexTypeSet;
            DataTable typeTableClone;

            if (brabevexContainer == null || brabevexContainer.Objects.ObjectType.BrabevexTypeSet == null)
            {
                Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + "].[Container]");
                throw new BrabevexModelingException(Thread);
            }

            // The first combo on a table binds it directly and sets CombosCount to 1. Each later
            // one gets a copy named with the current count; e.g. the second on "Item.ColorType"
            // gets "Item.ColorType1" and the count becomes 2, so each combo has its own table and
            // list position.
            if (typeTable.ExtendedProperties.Contains("CombosCount"))
            {
                brabevexTypeSet = null;
                try
                {
                    brabevexTypeSet = brabevexContainer.Objects.ObjectType.BrabevexTypeSet;
                }
                catch (Exception e)
                {
                    if (!(e is BrabevexException))
                    {
                        e = new BrabevexStructException(e.Message, e);
                    }
                    Thread.Exception.Raise("Cl", 10,
                        "[" + brabevexName + "] " + e.Message, e);
                    throw e;
                }

                index = System.Convert.ToInt32(typeTable.ExtendedProperties["CombosCount"]);
                typeTable.ExtendedProperties["CombosCount"] = index + 1;
                // Pointing the table name at the copy makes TypeTable and TypeRow resolve to it
                // from now on.
                brabevexTableName = typeTable.TableName + System.Convert.ToString(index);
                // The copy takes the type and length of the source's first primary key column, so
                // the source needs a primary key.
                typeTableClone = BrabevexType.Mount(brabevexTableName, "", true, typeTable.PrimaryKey[0].DataType.FullName, typeTable.PrimaryKey[0].MaxLength, true, false);

                BrabevexDataTable.Clone(typeTable, typeTableClone);
                typeTableClone.ExtendedProperties.Add("PopulationType", 0);
                brabevexTypeSet.Tables.Add(typeTableClone);
                typeTable = typeTableClone;
                typeTableClone = null;
                brabevexTypeSet = null;
            }
            else
            {
                typeTable.ExtendedProperties["CombosCount"] = 1;
            }

			if (brabevexEKCtrl != null)
			{
				brabevexEKCtrl.BeginUpdate();
				// A data-bound combo cannot be sorted, so item order follows the table's rows.
				brabevexEKCtrl.Sorted = false;
				brabevexEKCtrl.DataSource = typeTable;
				brabevexEKCtrl.DisplayMember = "PF";
				brabevexEKCtrl.ValueMember = "PK";
				brabevexEKCtrl.EndUpdate();
				// a list bound before its form is shown shows its first entry once shown (Mono): show the value again then
				brabevexEKCtrl.VisibleChanged -= EKControlVisibleChanged;
				brabevexEKCtrl.VisibleChanged += EKControlVisibleChanged;
			}
		}

		private void EKControlVisibleChanged(object sender, EventArgs e)
		{
			if (brabevexEKCtrl.Visible)
				Refresh();
		}

		/// <summary>
		/// Gives the PF of the row whose primary key equals vl, or "" when there is no table or no
		/// such row.
		/// </summary>
		private string GetText(object vl)
		{
			DataTable brabevexTypeTable;
			DataRow typeRow;
			string strText = "";

            brabevexTypeTable = TypeTable;
			if (brabevexTypeTable == null)
			{
				return "";
			}
			typeRow = brabevexTypeTable.Rows.Find(vl);
			if (typeRow != null)
			{
				strText = System.Convert.ToString(typeRow["PF"]);
			}
			typeRow = null;
			brabevexTypeTable = null;
			return strText;
		}

		private int FindPf(string pf)
		{
			int index = -1;

			if (brabevexEKCtrl != null)
			{
				// FindStringExact matches the whole display text, ignoring case.
				index = brabevexEKCtrl.FindStringExact(pf);
				if (index < 0)
				{
					brabevexFindFailed = true;
				}
				else
				{
					brabevexFindFailed = false;
				}
			}
			else
			{
				brabevexFindFailed = true;
			}

			return index;
		}

		/// <summary>The entry whose key is pk (a value suggested by its code rather than typed by its text); -1 when none.</summary>
		private int FindPk(string pk)
		{
			// Keys are compared as strings, so "3" matches an integer key 3; an empty pk never
			// matches, and a miss leaves FindFailed as FindPf set it.
			if (brabevexEKCtrl != null)
				for (int i = 0; i < brabevexEKCtrl.Items.Count; i++)
				{
					DataRowView item = brabevexEKCtrl.Items[i] as DataRowView;
					if (item != null && pk.Length > 0 && System.Convert.ToString(item["PK"]) == pk)
					{
						brabevexFindFailed = false;
						return i;
					}
				}
			return -1;
		}

		public void AddTypeInstance(object pk, string pf)
		{
			// Only custom fields add rows; pf is passed for each of the three text arguments.
			if (Custom)
			{
				BrabevexDataTable.NewTypeRow(TypeTable, pk, pf, pf, pf, Thread);
			}
		}

		public override void SetEKControlValue(object vl)
		{
			if (brabevexEKCtrl != null)
			{
				// Sets the shown text directly, without lookup or validation.
				this.brabevexEKCtrl.Text = System.Convert.ToString(vl);
			}
		}

		internal override IBrabevexSintaticProvider SortProvider
		{
			get
			{
				// Always built from the default provider info, never from ServerProvider.
				return GetSintaticProvider(BrabevexEditableComponent.DefaultProviderInfo);
			}
		}

		#endregion

	}
}
