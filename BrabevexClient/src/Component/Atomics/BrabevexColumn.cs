/*
 * Defines a grid column: a component that registers itself in its owning BrabevexGrid under its
 * name and turns a data row's field into text for a list view row. Setting Name or Container calls
 * AddColumnToContainer, which adds the column to the grid's Compons table once both are known and
 * takes the grid's NextIndex as the column's index. At run time Fill calls the virtual GetValue,
 * which reads the field named by SourceName and picks one of four value forms through GetColValue;
 * subclasses override GetValue to build those forms differently. Failures are raised on the
 * thread's exception context and rethrown, mostly as BrabevexStructException.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Reflection;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace Brabevex.Client.Component.Atomics {
	/// <summary>
	/// A column that belongs to a BrabevexGrid.
	/// </summary>
	public interface IBrabevexColumnComponent : IBrabevexEditableComponent {
		/// <summary>
		/// The owning grid; the column implementation registers itself in it when this is set.
		/// </summary>
		BrabevexGrid Container {
			get;
			set;
		}
	}

	//--------------------------------------------------------------------------
	// BrabevexColumn
	//--------------------------------------------------------------------------
		
	public partial class BrabevexColumn: BrabevexEditableComponent
	,	IBrabevexColumnComponent
	,	IBrabevexEditableComponent {
		/// <summary>
		/// Null until Container is set; ValidateConfig rejects a column still without a grid.
		/// </summary>
		protected internal BrabevexGrid		brabevexContainer = null;
		protected internal string			brabevexLabel = "";
		/// <summary>
		/// Taken from the grid's NextIndex when the column is first registered, and kept here
		/// rather than in a control's TabIndex as the base class does.
		/// </summary>
		protected internal int				brabevexIndex = 0;
		protected internal DATA_ALIGN		brabevexDataAlign = DATA_ALIGN.LEFT;
		protected internal int				brabevexDataLength = 0;
		protected internal int				brabevexPfLength = 0;
		protected internal int				brabevexPfType = 0;
			
		public BrabevexColumn() {}
		
		//----------------------------------------------------------
		// Interface IBrabevexColumnComponent - Design-Time
		//----------------------------------------------------------
	
		public BrabevexGrid Container {
			get {
				return brabevexContainer;
			}
			set {
				brabevexContainer = value;
				// Registration runs on every set, but AddColumnToContainer skips a name the grid
				// already holds, so whichever of Container and Name is set last registers the
				// column.
				AddColumnToContainer();
			}
		}

		//-------------------------------------------
		// Propriedades de design-time
		//-------------------------------------------
		
		public string Name {
			get {
				return brabevexName;
			}
			set {
				brabevexName = value;
				// Same registration as the Container setter, so Name and Container may be set in
				// either order.
				AddColumnToContainer();
			}
		}

		public string Label {
			get {
				return brabevexLabel;
			}
			set {
				brabevexLabel = value;
			}
		}

		/// <summary>
		/// Overrides the base Index, which goes through the editor control's TabIndex, with a plain
		/// stored field.
		/// </summary>
		public override int Index {
			get {
				return brabevexIndex;
			}
			set {
				brabevexIndex = value;
			}
		}

		public override bool Visible {
			// Only the setter is overridden; reads use the base getter. Hiding a column lowers the
			// grid's NextIndex by one before the base setter runs, while showing it leaves
			// NextIndex unchanged.
			set {
				if (value == false)
					brabevexContainer.NextIndex--;
				base.Visible = value; 
			}
		}

		public DATA_ALIGN DataAlign {
			get {
				return brabevexDataAlign;
			}
			set {
				brabevexDataAlign = value;
			}
		}

		public int DataLength {
			get {
				return brabevexDataLength;
			}
			set {
				brabevexDataLength = value;
			}
		}

		public int PfLength {
			get {
				return brabevexPfLength;
			}
			set {
				brabevexPfLength = value;
			}
		}

		public int PfType {
			get {
				return brabevexPfType;
			}
			set {
				brabevexPfType = value;
			}
		}

		/// <summary>
		/// Runs the base check that Name is non-empty, then requires a non-null Label and an owning
		/// grid; each failure raises a modeling error naming the column and the missing property,
		/// then throws.
		/// </summary>
		protected internal override void ValidateConfig() {
			base.ValidateConfig();
			if (brabevexLabel == null) {
				Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", Label]");
				throw new BrabevexModelingException(Thread);
			}
			if (brabevexContainer == null) {
				Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", Container]");
				throw new BrabevexModelingException(Thread);
			}


		}

		public void Validate(object vl) {
			Validate(vl, false);
		}

		/// <summary>
		/// Does nothing here; the two-argument form is the one subclasses can override.
		/// </summary>
		public virtual void Validate(object vl, bool forceValidating) {
		}
		
		/// <summary>
		/// Always returns true, unlike the base version, which returns false when no editor control
		/// exists.
		/// </summary>
		public override bool Focus() {
			return true;
		}
	
		/// <summary>
		/// A key found in objLog takes precedence over the row's field; objLog may be null, in
		/// which case the row is always used. EK, EK_PF and PF all receive the same string, so only
		/// PK keeps the raw object: a field holding 42 gives PK 42 and "42" for the other three.
		/// </summary>
		internal virtual object GetValue(DataRow obj, BrabevexHashTable objLog, EDITABLE_COMPON_VALUE_TYPE valueTp) {
			object value = null;
			string s = "";
			try {
				if (objLog != null && objLog.Contains(brabevexSourceName))
					value = objLog[brabevexSourceName];
				else
					value = obj[brabevexSourceName];
			
				// Convert.ToString gives an empty string for both null and DBNull, so s is never
				// null.
				s = Convert.ToString(value);
			} catch (System.Exception e) {
				// A missing column or a failed conversion is wrapped with the original as inner
				// exception and raised against the column name before rethrowing.
				BrabevexStructException ex = new BrabevexStructException(e.Message, e);
				Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + ex.Message, ex);
				throw ex;
			}
			// Only a DBNull returned as PK becomes null; the string forms are already empty for a
			// null field.
			return GetColValue(value, s, s, s, valueTp);
		}

		public void Fill(DataRow obj, BrabevexHashTable objLog, ListViewItem row) {
			try {
				// Appends the PF form as a new subitem, so subitems follow the order in which
				// columns call Fill.
				object value = GetValue(obj, objLog, EDITABLE_COMPON_VALUE_TYPE.PF);
				row.SubItems.Add(Convert.ToString(value));
			} catch (System.Exception e) {
				// GetValue raises before it throws, so a Number above zero means the error is
				// already recorded; only otherwise is the exception wrapped and raised here. In
				// both cases the system exception is shown before rethrowing.
				if (Thread.Exception.Number <= 0) {
					BrabevexStructException ex = new BrabevexStructException(e.Message, e);
					Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + ex.Message, ex);
					e = ex;
				}
				Thread.Presentation.ShowSystemException();
				throw e;
			}
		}

		/// <summary>
		/// Any value type without its own case falls back to pk. Only DBNull is turned into null,
		/// so an empty string stays empty.
		/// </summary>
		protected internal object GetColValue(object pk, string ekPf, string ek, string pf, EDITABLE_COMPON_VALUE_TYPE valueTp) {
			object value;
			switch(valueTp) {
				case EDITABLE_COMPON_VALUE_TYPE.PK:
					value = pk;
					break;
				case EDITABLE_COMPON_VALUE_TYPE.EK:
					value = ek;
					break;
				case EDITABLE_COMPON_VALUE_TYPE.EK_PF:
					value = ekPf;
					break;
				case EDITABLE_COMPON_VALUE_TYPE.PF:
					value = pf;
					break;
				default:
					value = pk;
					break;
			}
			if (value == DBNull.Value)
				return null;
			else 
				return value;
		}

		/// <summary>
		/// Finds pk in the table named by the provider's full name inside the grid's type set and
		/// returns that row's EK, EK_PF and PF as strings. The outputs are reset to empty first.
		/// </summary>
		protected void GetTypeInfo(BrabevexProviderInfo svPvd, object pk, out string ek, out string ekPf, out string pf) {
			DataTable refTable;
			DataRow sourceRow = null;
			ek = "";
			ekPf = "";
			pf = "";
			string fullName = svPvd.FullName;
			try {
				refTable = brabevexContainer.Objects.ObjectType.BrabevexTypeSet.Tables[fullName];
				// Rows.Find needs the table to have a primary key; a missing table or a missing
				// key definition throws here and is wrapped and raised.
				sourceRow = refTable.Rows.Find(pk);
			} catch (System.Exception e) {
				BrabevexStructException ex = new BrabevexStructException(e.Message, e);
				Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + ex.Message, ex);
				throw ex;
			}
			// A key with no matching row is an error reported with the column name and the key.
			if (sourceRow == null) {
				Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": ?" + Convert.ToString(pk));
				throw new BrabevexStructException(Thread);
			}
			// Each field is read in its own try so the raised message names the failing field
			// through its suffix.
			try {
				ek = Convert.ToString(sourceRow["EK"]);
			} catch (System.Exception e) {
				BrabevexStructException ex = new BrabevexStructException(e.Message, e);
				Thread.Exception.Raise("BrabevexCl", 12, brabevexName + "_EK: " + ex.Message, ex);
				throw ex;
			}
			try {
				ekPf = Convert.ToString(sourceRow["EK_PF"]);
			} catch (System.Exception e) {
				BrabevexStructException ex = new BrabevexStructException(e.Message, e);
				Thread.Exception.Raise("BrabevexCl", 12, brabevexName + "_EK_PF: " + ex.Message, ex);
				throw ex;
			}
			try {
				pf = Convert.ToString(sourceRow["PF"]);
			} catch (System.Exception e) {
				BrabevexStructException ex = new BrabevexStructException(e.Message, e);
				Thread.Exception.Raise("BrabevexCl", 12, brabevexName + "_Pf: " + ex.Message, ex);
				throw ex;
			}
			refTable = null;
			sourceRow = null;
		}

		/// <summary>
		/// Registers only when the name is non-empty, the grid is set and the name is not yet in
		/// Compons. If NextIndex is 2, the column gets index 2 and NextIndex becomes 3.
		/// </summary>
		void AddColumnToContainer() {
			if (brabevexName.Length > 0) {
				if (brabevexContainer != null) {
					if (!brabevexContainer.Compons.Contains(brabevexName)) {
						brabevexIndex = brabevexContainer.NextIndex;
						brabevexContainer.Compons.Add(brabevexName, this);
						brabevexContainer.NextIndex++;
					}
				}
			}
		}
	}
}
