/*
 * Base class for editable components: it holds a component's value in four forms (PK, EK, EKPF,
 * PF), its enabled, visible and filtered state, and up to twenty provider descriptions used to
 * load syntactic providers. Most run-time hooks such as Fill, Paint, Refresh and Search are empty
 * virtuals for subclasses, and Prepare calls ValidateConfig before Paint. SetFilter fills the
 * value, then disables the component and drops it from the tab order; RemoveFilter restores both
 * from the design-time flag. The CanChange properties decide which state changes setters accept,
 * and the optional editor control receives Visible, Enabled, TabStop, TabIndex and focus when it
 * exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Reflection;
using Brabevex.Client.Component;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using System.Data;

namespace Brabevex.Client.Component.Atomics {
	public class BrabevexEditableComponent: BrabevexFormComponent {
		/// <summary>
		/// Starts at 1, and each following name is one higher; the text and number column
		/// constructors pick TELOSTEXT and TELOSNUMBER.
		/// </summary>
		public enum TOKEN_TYPE {
			TELOSAUTO = 1,
			TELOSBOOL,
			TELOSDATE,
			TELOSDATETIME,
			TELOSTIME,
			TELOSTEXT,
			TELOSNUMBER,
			TELOSURL,
			TELOSPERCENT,
			TELOSIMAGE,
			TELOSPASSWORD
		};
		/// <summary>
		/// Only three distinct values exist, LEFT = 1, CENTER = 2 and RIGHT = 3; every other member
		/// is an alias of one of them, so aliases compare equal and ToString may print any alias of
		/// a value.
		/// </summary>
		public enum DATA_ALIGN {
			LEFT = 1,
			CENTER,
			RIGHT,
			MIDDLE = CENTER,
			RIGHT_ALIGN = RIGHT,
			Left = LEFT, Center = CENTER, Right = RIGHT, DATA_LEFT = LEFT, DATA_RIGHT = RIGHT, AUTO = LEFT, DATA_ALIGN_LEFT = LEFT, NONE = LEFT, DATA_ALIGN_CENTER = CENTER, DATA_ALIGN_RIGHT = RIGHT,
			ALIGN_RIGHT = RIGHT, ALIGN_CENTER = CENTER, OnEdge = RIGHT, _RIGHT = RIGHT, DA_LEFT = LEFT, DA_CENTER = CENTER, DA_RIGHT = RIGHT, RightNumber = RIGHT, TEXT = LEFT, ALIGN_LEFT = LEFT, ALIGN_JUSTIFIED = LEFT,
			BRABEVEX_ALIGN_LEFT = LEFT, BRABEVEX_ALIGN_RIGHT = RIGHT, DATA_ALIGN_NONE = LEFT,
			LEFT_ALIGN = LEFT, ESQUERDA = LEFT, CENTER_ALIGN = CENTER, CENTRO = CENTER, DIREITA = RIGHT, G_CENTER = CENTER, TOPLEFT = LEFT,
			LEFT_DATA_ALIGN = LEFT, CENTER_DATA_ALIGN = CENTER, RIGHT_DATA_ALIGN = RIGHT,
			EsqKeDirEe = LEFT, EsqErdDirEe = RIGHT, DATA_CENTER = CENTER, esquerda = LEFT, direita = RIGHT, centro = CENTER}
		/// <summary>Another version's names of a column's PfType values (PfType is int): the column shows its value as it is.</summary>
		public static class PF_TYPE { public const int PF_NONE = 0; public const int PF_TEXT = 0; }
		/// <summary>
		/// Callback that computes the default value each time DefaultValue is read.
		/// </summary>
		public delegate object GetDValueHandler();
		protected internal bool							brabevexMustPaint = false;
		/// <summary>
		/// Filled by SetBaseDefaultValue from the data column's DValue property; returned only when
		/// no DValueHandler is set.
		/// </summary>
		protected internal object							brabevexBaseDValue = null;
		protected internal bool							brabevexFiltered = false;
		protected internal bool							brabevexEnabled = true;
		protected internal bool							brabevexVisible = true;
		/// <summary>
		/// Set by the Enabled setter to the inverse of the value; RemoveFilter restores the enabled
		/// state from it.
		/// </summary>
		protected internal bool							brabevexDsgnDisabled = false;
		/// <summary>
		/// When true, CanChangeVisible rejects every Visible change.
		/// </summary>
		protected internal bool							brabevexDsgnInvisible = false;
		protected internal bool							brabevexCustom = false;
		protected internal EDITABLE_COMPON_TYPE			brabevexTp = EDITABLE_COMPON_TYPE.TELOSNONE;
		/// <summary>
		/// Clear resets PK to null and the three strings below to empty, and GetFilterValues copies
		/// all four into a filter row.
		/// </summary>
		protected internal object							brabevexValuePK = null;
		protected internal string						brabevexValueEK = "";
		protected internal string						brabevexValueEKPF = "";
		protected internal string						brabevexValuePF = "";
		private GetDValueHandler						brabevexDValueHandler = null;
		protected internal bool							brabevexValueChanged = false;
		protected internal object							brabevexLastValue = null;
		/// <summary>
		/// Holds up to BRABEVEX_PVD_LIMIT providers. Slot 0 is the one used for sorting and
		/// formatting.
		/// </summary>
		protected internal BrabevexProviderInfoCollection  brabevexClPvd = new BrabevexProviderInfoCollection(BRABEVEX_PVD_LIMIT);
		/// <summary>
		/// Optional editor control; every member here that touches it checks for null first, so a
		/// component without one keeps its state only in these fields.
		/// </summary>
		protected internal Control						brabevexGenEKCtrl = null;
	
		/// <summary>
		/// Capacity of the provider collection and the bound of the FillPvdInstances loop.
		/// </summary>
		protected internal const int					BRABEVEX_PVD_LIMIT = 20;
		protected internal const string					BRABEVEX_TYPE_SEARCH_KEY = "?";
		protected internal const string					BRABEVEX_LAST_VALUE_KEY = ".";
		protected internal const string					BRABEVEX_CURRENT_VALUE_KEY = "-";
		protected internal const string					BRABEVEX_DEFAULT_VALUE_KEY = "!";

		public BrabevexEditableComponent() {}

		//--------------------------------------
		// Propriedades de design-time
		//--------------------------------------
		
		public GetDValueHandler DValueHandler {
			get {
				return brabevexDValueHandler;
			}
			set {
				brabevexDValueHandler = value;
			}
		}

		//--------------------------------------------------------
		// Propriedades de runtime combináveis com design-time
		//--------------------------------------------------------

		public string SourceName {
			get {
				return brabevexSourceName;
			}
			set {
				brabevexSourceName = value;
			}
		}

		public bool Filtered {
			get {
				return brabevexFiltered;
			}
		}

		public virtual bool Enabled {
			get {
				return brabevexEnabled;
			}
			set {
				// Records the design-time choice as well; the control itself changes only through
				// Enable and Disable.
				brabevexDsgnDisabled = !value;
				brabevexEnabled = value;
			}
		}

		public virtual bool Visible {
			get {
				return brabevexVisible;
			}
			set {
				// Ignored while design-time invisible; otherwise the control, if any, changes with
				// the flag.
				if (CanChangeVisible) {
					if (brabevexGenEKCtrl != null)
						brabevexGenEKCtrl.Visible = value;
					brabevexVisible = value;
				}
			}
		}

		public virtual bool Custom {
			get {
				return brabevexCustom;
			}
			set {
				brabevexCustom = value;
			}
		}

		public EDITABLE_COMPON_TYPE Tp {
			get {
				return brabevexTp;
			}
			set {
				brabevexTp = value;
			}
		}

		public virtual bool Required {
			get {
				return brabevexRequired;
			}
			set {
				brabevexRequired = value;
			}
		}

		public object DefaultValue {
			get {
				// The handler runs on every read, so its result can differ between reads.
				if (DValueHandler == null)
					return brabevexBaseDValue;
				else
					return DValueHandler();
			}
		}

		public BrabevexProviderInfoCollection ClientProviders {
			get {
				return brabevexClPvd;
			}
			set {
				brabevexClPvd = value;
			}
		}

		//----------------------------------
		// Propriedades de runtime
		//----------------------------------

		public object PKValue {
			get {
				return brabevexValuePK;
			}
		}

		public string EKValue {
			get {
				return brabevexValueEK;
			}
		}

		public string EKPFValue {
			get {
				return brabevexValueEKPF;
			}
		}

		public string PFValue {
			get {
				return brabevexValuePF;
			}
		}

		public bool ValueChanged {
			get {
				return brabevexValueChanged;
			}
		}

		//------------------------------------------------------------------------
		// Método da Interface do componente combinável - Run-Time e Design-Time
		//------------------------------------------------------------------------

		public void SetFilter(object pk, string ek, string ekPF, string pf) {
			// Fills the value, then locks the component.
			if (CanChangeFiltered) {
				Fill(pk, ek, ekPF, pf);
				// TabStop is cleared while brabevexEnabled is still true, because CanChangeTabStop
				// rejects changes once the component is disabled.
				this.TabStop = false;
				// Set directly rather than through Enabled so the design-time flag survives for
				// RemoveFilter.
				brabevexEnabled = false;
			
				brabevexFiltered = true;
				this.Disable();
				this.Paint();
			}
		}

		public void ClearFilter() {

		}

		protected internal virtual void Prepare() {
			// ValidateConfig throws on a bad configuration, so Paint runs only on a component that
			// passed it.
			ValidateConfig();
			Paint();
		}

		protected internal virtual void ValidateConfig() {	
			// The base check only requires a non-empty Name; subclasses add their own checks after
			// calling it.
			if (brabevexName.Length == 0) {
				Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", Name]");
				throw new BrabevexModelingException(Thread);
			}
		}
		
		/// <summary>
		/// Resets only the value; filter, enabled and visible state are untouched, and CanClear is
		/// not consulted.
		/// </summary>
		public virtual void Clear() {
			brabevexValuePK = null;
			brabevexValueEK = "";
			brabevexValueEKPF = "";
			brabevexValuePF = "";
		}
		
		public virtual void Paint() {
			
		}

		public virtual void SelectValue() {}

		public virtual void Refresh() {
			
		}

		public virtual void Fill() {}
		public virtual void Fill(object pk, string ek, string ekPF, string pf) {
		
		}
				
		/// <summary>
		/// Copies the DValue extended property of the column named by SourceName when both exist;
		/// otherwise the previous base default stays.
		/// </summary>
		internal void SetBaseDefaultValue(DataTable objTable) {
			DataColumn objCol;

			if(brabevexSourceName.Length > 0) {
				if(objTable.Columns.Contains(brabevexSourceName)) {
					objCol = objTable.Columns[brabevexSourceName];
					if(objCol.ExtendedProperties.Contains("DValue")) {
						brabevexBaseDValue = objCol.ExtendedProperties["DValue"];
					}
					objCol = null;
				}
			}
		}

		public virtual int Index {
			// Without a control the index reads as -1 and writes are dropped.
			get {
				if (brabevexGenEKCtrl != null)
					return brabevexGenEKCtrl.TabIndex;
				else
					return -1;
			}
			set {
				if (brabevexGenEKCtrl != null)
					brabevexGenEKCtrl.TabIndex = value;
			}
		}

		public virtual bool TabStop {
			// Reads false without a control; writes pass only when CanChangeTabStop holds, meaning
			// enabled and visible.
			get {
				if (brabevexGenEKCtrl != null)
					return brabevexGenEKCtrl.TabStop;
				else
					return false;
			}
			set {
				if (CanChangeTabStop) {
					if (brabevexGenEKCtrl != null)
						brabevexGenEKCtrl.TabStop = value;
				}
			}
		}
		public virtual void Expand() {

		}

		public virtual void Search() {
			
		}

		protected internal virtual void Enable() {
			if (brabevexGenEKCtrl != null)
				brabevexGenEKCtrl.Enabled = true;
		}

		protected internal virtual void Disable() {
			if (brabevexGenEKCtrl != null)
				brabevexGenEKCtrl.Enabled = false;
		}

		public virtual bool Focus() {
			// Returns the control's own Focus result, or false without a control.
			if (brabevexGenEKCtrl != null) {
				return brabevexGenEKCtrl.Focus();
			}
			return false;
		}

		public void RemoveFilter() {
			// Does nothing unless filtered. Enabled comes back as the inverse of the design-time
			// disabled flag, and the control is re-enabled only then; TabStop is set last, because
			// CanChangeTabStop needs brabevexEnabled to be true. A component disabled at design
			// time therefore stays disabled and out of the tab order.
			if (brabevexFiltered) {
				brabevexFiltered = false;
				this.Enabled = !brabevexDsgnDisabled;
				if (brabevexEnabled)
					this.Enable();
				this.TabStop = true;
			}
		}

		protected internal void FillPvdInstances() {
			try {
				// Stops at the first empty slot by pushing i to the limit, so providers after a
				// gap are never loaded. The loaded instances are not kept; the call only surfaces
				// loader exceptions early.
				for (int i = 0; i < BRABEVEX_PVD_LIMIT; i++) {
					BrabevexProviderInfo providerInfo = brabevexClPvd[i];
					if (providerInfo == null)
						i = BRABEVEX_PVD_LIMIT;
					else
						Thread.InstanceLoader.GetSintaticProvider(providerInfo.AssemblyName, providerInfo.NameSpace, providerInfo.ClassName, providerInfo.ClassCompl, BrabevexTypeEnum.Client);
				}
			} catch (System.Exception e) {
				// Other exceptions are wrapped; an error is raised only if none is recorded yet,
				// and then the recorded error is raised again with the component name in front of
				// its description.
				if (!(e is BrabevexException))
					e = new BrabevexStructException(e.Message, e);
				if (Thread.Exception.Number <= 0)
					Thread.Exception.Raise("BrabevexCl", (int)BrabevexCError.TELOSCERROR_CTRLLOAD, e.Message, e);
				Thread.Exception.Raise(Thread.Exception.Package, Thread.Exception.Number, "[" + brabevexName + "] " + Thread.Exception.Description, Thread.Exception.DescCompl, "", null, null, null, "", -1, e, false);
				throw e;
			}
		}

		internal IBrabevexSintaticProvider GetProviderInstance(BrabevexProviderInfo providerInfo) {
			IBrabevexSintaticProvider provider = Thread.InstanceLoader.GetSintaticProvider(providerInfo.AssemblyName, providerInfo.NameSpace, providerInfo.ClassName, providerInfo.ClassCompl, BrabevexTypeEnum.Client);
			// Unlike FillPvdInstances, a null result from the loader becomes a load error naming
			// the provider's full name and ClassCompl.
			if (provider == null) {
				Thread.Exception.Raise("BrabevexCl", (int)BrabevexCError.TELOSCERROR_CTRLLOAD, providerInfo.FullName + "_" + providerInfo.ClassCompl);
				throw new BrabevexLoadException(Thread);
			}
			return provider;
		}

		public virtual void GetFilterValues(DataRow filterRow) {
			// The filter row needs PK, EK, EK_PF and PF columns; a null PK is stored as
			// DBNull.Value, which DataRow uses for an empty field.
			try {
				if (brabevexValuePK == null)
					filterRow["PK"] = System.DBNull.Value;
				else
					filterRow["PK"] = brabevexValuePK;
				filterRow["EK"] = brabevexValueEK;
				filterRow["EK_PF"] = brabevexValueEKPF;
				filterRow["PF"] = brabevexValuePF;
			} catch (System.Exception e) {
				if (!(e is BrabevexException))
					e = new BrabevexStructException(e.Message, e);
				Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + e.Message, e);
				Thread.Presentation.ShowSystemException();
				throw e;
			}
		}

		protected internal bool CanChangeVisible {
			get {
				if (brabevexDsgnInvisible)
					return false;
				return true;
			}
		}
		
		protected internal bool CanChangeFiltered {
			get {
				return true;
			}
		}

		/// <summary>
		/// A filtered or hidden component never changes. A BrabevexUserObject ignores the
		/// design-time disabled flag.
		/// </summary>
		protected internal bool CanChangeEnabled {
			get {
				if (brabevexFiltered || !brabevexVisible)
					return false;
				else if (this is BrabevexUserObject)
						return true;
				else if (brabevexDsgnDisabled)
						return false;
				else 
					return true;
			}
		}

		protected internal bool CanChangeTabStop {
			get {
				if (brabevexEnabled && brabevexVisible)
					return true;
				return false;
			} 
		}

		protected internal bool CanClear {
			get {
				// Clear itself does not check this.
				if (brabevexFiltered)
					return false;
				else
					return true;
			}
		}

		internal virtual IBrabevexSintaticProvider SortProvider {
			get {
				// An empty slot 0 falls back to the default string provider through
				// GetSintaticProvider.
				return GetSintaticProvider(brabevexClPvd[0]);
			}
		}

		internal static BrabevexProviderInfo DefaultProviderInfo {
			get {
				// Builds a new instance on every read.
				return new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,50");
			}
		}

		protected internal IBrabevexSintaticProvider GetSintaticProvider(BrabevexProviderInfo providerInfo) {
			if (providerInfo == null)
				providerInfo = DefaultProviderInfo;
			return GetProviderInstance(providerInfo);
		}

	}
}
