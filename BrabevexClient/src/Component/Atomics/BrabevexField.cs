using      System;
using      System.Collections;
using      System.Data;
using      System.Drawing;
using      System.Windows.Forms;
using      System.ComponentModel;
using      Brabevex;
using      Brabevex.Collections;
using      Brabevex.Context;
using      Brabevex.Primitive;
using      Brabevex.Reflection;
using      Brabevex.Event;
using      Brabevex.Client.Data;
using      Brabevex.Client.Component.Atomics;
using      Brabevex.Client.Component.Compounds;
using      Brabevex.Client.Component.Compounds.Forms;

namespace Brabevex.Client.Component.Atomics
{
    /// <summary>
    /// <b>Norm</b> BrabevexField has the general interface to all Brabevex fields.
    /// </summary>
    public partial class BrabevexField : BrabevexEditableComponent, IBrabevexFieldComponent
    {
        //===========================================================
		// Declarations
		//===========================================================

        /// <summary>EventHandler certified through control GotFocus a method 
        /// from show status and desc footer, aciation description and PF fills</summary>
        public EventHandler GotFocusHandler
        {
            get
            {
                return brabevexGotFocusHandler;
            }
            set
            {
                brabevexGotFocusHandler = value;
            }
        }

        /// <summary>EventHandler that certified through control Validating a method 
        /// from values validations</summary>
        public CancelEventHandler ValidatingHandler
        {
            get
            {
                return brabevexValidatingHandler;
            }
            set
            {
                brabevexValidatingHandler = value;
            }
        }

        /// <summary>Container. Form/view that contains this field.</summary>
        public IBrabevexFormComponent Container
        {
            get
            {
                return brabevexContainer;
            }
            set
            {
                // A field is registered under its name only once both a non-empty name and a
                // container exist. Name and Container each call Add, so the registration comes
                // from whichever setter runs second.
                brabevexContainer = value;

                //Se o campo possuir nome, deve ser adicionado na lista
                //de componentes do contńiner.
                if (brabevexName.Length > 0)
                {
                    brabevexContainer.Compons.Add(brabevexName, this);
                }
            }
        }

        /// <summary>Field name</summary>
        public new string Name
        {
            get
            {
                return brabevexName;
            }
            set
            {
                // Renaming while a container is set calls Add again under the new name. The entry
                // under the old name is not removed here.
                brabevexName = value;

                //Uma vez atualizado o nome, se tiver um contŕiner associado, faz a adińŃo dele
                if (brabevexContainer != null)
                {
                    brabevexContainer.Compons.Add(brabevexName, this);
                }
            }
        }

        /// <summary>Rotine to be executed when this field willl be filled</summary>
        public BrabevexFieldFillHandler FillHandler
        {
            get
            {
                return brabevexFillHandler;
            }
            set 
            {
                // The field joins AutomaticCompons only if the container is already set, so
                // Container must be assigned before FillHandler. Clearing the handler does not
                // remove the entry.
                brabevexFillHandler = value;

                // Se indicado o FillHandler, significa que o campo vai ser filled.
                if (value != null)
                {
                    if (brabevexContainer != null)
                    {
                        brabevexContainer.AutomaticCompons.Add(this);
                    }
                }
            }
        }

        /// <summary>Field label</summary>
        public Label LabelControl
        {
            get
            {
                return brabevexLbCtrl;
            }
            set
            {
                brabevexLbCtrl = value;
            }
        }

        /// <summary>Check if the field can be required for entry</summary>
        /// <value>True when the field can be required, false when not</value>
        /// <returns>Return a boolean indicating if the field value can be required</returns>
        public override bool Required
        {
            set
            {
                // Update the required value
                base.Required = value;

                // Repaint the component to show the required change
                if (brabevexContainer != null)
                {
                    // No repaint happens while the form is still being configured.
                    if (brabevexContainer.Status != BRABEVEX_FORM_STATUS.CONFIGURING)
                    {
                        // Repaint
                        Paint();
                    }
                }
            }
        }

        /// <summary>Field text</summary>
        internal virtual string Label
        {
            get
            {
                // Falls back to the field name, so log definitions still name a field that has no
                // label control.
                if (brabevexLbCtrl != null)
                {
                    return brabevexLbCtrl.Text;
                }
                else
                {
                    return brabevexName;
                }
            }
        }

        /// <summary>System.Windows.Forms.TabControl object that encapsulates 
        /// the general views that must be shown when 
        /// user select only this field</summary>
        public TabControl GnrzViewControl
        {
            get
            {
                return this.brabevexGnrzViewCtrl;
            }
            set
            {
                this.brabevexGnrzViewCtrl = value;
            }
        }

		//===========================================================
		// Declarations
		//===========================================================
        /// <summary>brabevexContainer represents the form that the field is contained</summary>
        protected internal IBrabevexFormComponent brabevexContainer = null;

        /// <summary>brabevexLbCtrl represents the label control associated to field</summary>
        protected internal Label brabevexLbCtrl = null;

        /// <summary>Value of brabevexGotFocusHandler (Default value is null)</summary>
        /// <returns>EventHandler indicating the method that must be executed when field gets its focus</returns>
        private EventHandler brabevexGotFocusHandler = null;

        /// <summary>Value of brabevexValidatingHandler (Default value is null)</summary>
        /// <returns>EventHandler indicating the method that must be executed when field validating</returns>
        private CancelEventHandler brabevexValidatingHandler = null;

        /// <summary>brabevexFillHandler represents the routine executed to fill the field</summary>
        private BrabevexFieldFillHandler brabevexFillHandler = null;

        /// <summary>brabevexGnrzViewCtrl represents a general view control</summary>
        protected internal TabControl brabevexGnrzViewCtrl = null;

        /// <summary>brabevexGnrzTabs represents a hash table that holds a list of general views</summary>
        protected internal BrabevexHashTable brabevexGnrzTabs = null;

        /// <summary> indicates when the form desc line must be refreshed when the field is filled</summary>
        protected internal bool brabevexAffectDescLine = false;

		//===========================================================
		// Constructor
		//===========================================================

        /// <summary>Generical Constructor Method</summary>
        public BrabevexField()
        {
        }

		//===========================================================
		// Destructor
		//===========================================================

        /// <summary>This method frees the internal resources used by the class.</summary>
        public override void Dispose()
        {
            // Libera a lista de abas visitas no campo se ela n„o for nula
            if (brabevexGnrzTabs != null)
            {
                // The table of stored general-view pages is released before the base dispose.
                brabevexGnrzTabs.Dispose();
                brabevexGnrzTabs = null;
            }

            // Descarrega todo o resto
            base.Dispose();
        }

		//===========================================================
		// Initialize
		//===========================================================

        /// <summary>
        /// Draw the field through the color of label and control associated.
        /// </summary>
        public override void Paint()
        {
            // Chama o paint com os par‚metros padr„o
            Paint(false);
        }

        /// <summary>
        /// Draw the field through the color of label and control associated.
        /// </summary>
        /// <param name="testDisabled">true to force to show the disabled one, otherwise, 
        /// false to respect the field status</param>
        public void Paint(bool testDisabled)
        {
            // Show the field
            base.Paint();

            // So easy to do the job if the field is visible
            if (brabevexVisible)
            {
                // Colours come from Thread.Presentation. Without a thread, nothing is coloured,
                // and brabevexMustPaint records that the paint is still owed.
                if (Thread != null)
                {
                    // Fore and backcolor differ if the field is filtered or not.

                    // If the field or a field with fill dependent from this one is not filtered.
                    // Does NOT change any other attribute when hidden or disabled after filled through selection 
                    // form or the form is under user-filtering
                    if (brabevexLbCtrl != null)
                    {
                        if (Required)
                        {
                            brabevexLbCtrl.ForeColor = Thread.Presentation.FormReqLabelForeColor;
                        }
                        else
                        {
                            brabevexLbCtrl.ForeColor = Thread.Presentation.FormOptLabelForeColor;
                        }
                    }
                    if (brabevexGenEKCtrl != null)
                    {
                        // CheckBox proper colors are set in the overril method of CheckBox class
                        if (!(brabevexGenEKCtrl is CheckBox))
                        {
                            // Filtered or design-disabled fields, and disabled ones when
                            // testDisabled is set, take the filtered colour and the parent's
                            // background. This test wins over the event colours.
                            if ((brabevexFiltered == true) || (brabevexDsgnDisabled == true) || (testDisabled == true && brabevexEnabled == false))
                            {
                                // To filtered or indirect filtered (fill dependency)
                                brabevexGenEKCtrl.ForeColor = Thread.Presentation.FilteredForeColor;
                                // The control must have a Parent here.
                                brabevexGenEKCtrl.BackColor = brabevexGenEKCtrl.Parent.BackColor;
                            }
                            else
                            {
                                // The white background is set only when testDisabled is true;
                                // otherwise the back colour is left as it is.
                                if (testDisabled)
                                {
                                    brabevexGenEKCtrl.BackColor = System.Drawing.Color.White;
                                }
                                if (brabevexEnabled == true)
                                {
                                    // UNDEFINED matches no case, so a field outside a data-entry form, or
                                    // one without Objects, gets the default enabled colour.
                                    TELOSOBJECT_EVENT_TYPE currentEvent = TELOSOBJECT_EVENT_TYPE.UNDEFINED;
                                    if (brabevexContainer != null)
                                    {
                                        if (brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
                                        {
                                            if (brabevexContainer.Objects != null)
                                            {
                                                currentEvent = brabevexContainer.Objects.CurrentEvent;
                                            }
                                        }
                                    }

                                    // According to the current event, display field.
                                    switch (currentEvent)
                                    {
                                        case TELOSOBJECT_EVENT_TYPE.CREATING:
                                            {
                                                brabevexGenEKCtrl.ForeColor = Thread.Presentation.CreatingForeColor;
                                                break;
                                            }
                                        case TELOSOBJECT_EVENT_TYPE.EDITING:
                                            {
                                                brabevexGenEKCtrl.ForeColor = Thread.Presentation.EditingForeColor;
                                                break;
                                            }
                                        case TELOSOBJECT_EVENT_TYPE.DELETING:
                                            {
                                                brabevexGenEKCtrl.ForeColor = Thread.Presentation.DeletingForeColor;
                                                break;
                                            }
                                        case TELOSOBJECT_EVENT_TYPE.SEARCHING:
                                            {
                                                brabevexGenEKCtrl.ForeColor = Thread.Presentation.AdSearchingForeColor;
                                                break;
                                            }
                                        default:
                                            {
                                                brabevexGenEKCtrl.ForeColor = Thread.Presentation.EnabledForeColor;
                                                break;
                                            }
                                    }
                                }
                                else
                                {
                                    brabevexGenEKCtrl.ForeColor = Thread.Presentation.DisabledForeColor;
                                }
                            }
                        }
                        // Caso seja uma caixa de sele‡Ćo
                        else
                        {
                            // A CheckBox carries its own caption, so it takes the required and
                            // optional label colours.
                            if (Required)
                            {
                                brabevexGenEKCtrl.ForeColor = Thread.Presentation.FormReqLabelForeColor;
                            }
                            else
                            {
                                brabevexGenEKCtrl.ForeColor = Thread.Presentation.FormOptLabelForeColor;
                            }
                        }
                    }

                    brabevexMustPaint = false;
                }
                // We need the thread to use the right colors and status.
                // We must wait to seble the thread to paint the control.
                else
                {
                    brabevexMustPaint = true;
                }
            }
        }

        #region Enabled+

        public override bool Enabled
        {
            set
            {
                // Check if the can change the enabled status or if it must keep its own 
                // design time enabled status
                if (CanChangeEnabled)
                {
                    // Without a container the value is ignored, as it is when CanChangeEnabled is
                    // false.
                    if (brabevexContainer != null)
                    {
                        // Only change the field status when the form is entering or in edit mode. When 
                        // the form is searching, the field status is changed by other algorithm.
                        if (brabevexContainer.Status < BRABEVEX_FORM_STATUS.SEARCHING)
                        {
                            // If disabled, just change the basic Brabevex controls
                            if (value == false)
                            {
                                // Only a disable turns TabStop off; enabling does not restore it.
                                TabStop = false;
                                Disable();
                            }
                            else
                            {
                                Enable();
                            }
                
                            // In any mode, just keep the control status
                            brabevexDsgnDisabled = !value;
                            // brabevexDsgnDisabled, set just above, is the design-time state read
                            // by Paint and CanValidate. It only changes before the form starts
                            // searching.
                            brabevexEnabled = value;

                            if (value == false)
                            {
                                // Disable runs a second time, now that brabevexDsgnDisabled and
                                // brabevexEnabled hold the new value.
                                Disable();
                            }
                        }
                        else
                        {
                            // From searching on, only the runtime state changes. The design-time
                            // flag and TabStop keep their values.
                            if (value == false)
                            {
                                Disable();
                            }
                            else
                            {
                                Enable();
                            }
                            brabevexEnabled = value;
                        }
                    }
                }                
            }
        }

        #endregion

        #region Visible+

        public override bool Visible
        {
            set
            {
                if (CanChangeVisible)
                {
                    base.Visible = value;

                    if (brabevexLbCtrl != null)
                    {
                        brabevexLbCtrl.Visible = value;
                    }

                    if (brabevexContainer != null)
                    {
                        // Only change the field definition while the form is configured
                        if (brabevexContainer.Status == BRABEVEX_FORM_STATUS.CONFIGURING)
                        {
                            // The design-time visibility only follows changes made while configuring.
                            // Later changes (at Prepare or in an event) only hide or show the controls.
                            brabevexDsgnInvisible = !value;
                        }
                    }
                }
            }
        }

        #endregion

        #region Validate+

        /// <summary>
        /// This method validates the class initialization parameters.
        /// </summary>
        protected internal override void ValidateConfig()
        {
            // Validation from component
            base.ValidateConfig();

            // Source name not defined
            if (brabevexContainer == null)
            {
                // A field without a container fails configuration here with a modeling exception.
                Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", Container]");
                throw new BrabevexModelingException(Thread);
            }
        }

        // SetEKControlHandlers+

        protected internal void SetEKControlHandlers(Control ekControl)
        {
            // Se ainda n„o definiu o m?todo de show comentario e profissŃo do associado no campo para a EK controle principal do campo.
            if (GotFocusHandler == null)
            {
                // Each delegate is created once and reused, so a handler assigned beforehand
                // replaces the default one. Calling this twice on the same control subscribes it
                // twice.
                GotFocusHandler = new EventHandler(GotFocus);
            }
            ekControl.GotFocus += GotFocusHandler;

            // Se ainda n„o definiu o m?todo de valida‡Ćo dos campo Textbox
            if (ValidatingHandler == null)
            {
                ValidatingHandler = new CancelEventHandler(Validating);
            }
            ekControl.Validating += ValidatingHandler;
        }

        // GotFocus+

        /// <summary>
        /// Handler method called when field receives its focus
        /// </summary>
        public virtual void GotFocus(object sender, EventArgs e)
        {
            // Se visivel
            if (brabevexVisible)
            {
                // Se indicou que est? validando, significa validar.
                if (InValidating == true)
                {
                    // Show the control tooltip in the footer.
                    if (brabevexGenEKCtrl != null)
                    {
                        // The footer shows the tooltip only while the container has a current
                        // event. Failures are raised with code 8, shown and rethrown.
                        try
                        {
                            brabevexContainer.ShowFooterMsg(brabevexContainer.GenForm.BrabevexTipCtrl.GetToolTip(brabevexGenEKCtrl));
                        }
                        catch (Exception ex)
                        {
                            if (!(ex is BrabevexException))
                            {
                                ex = new BrabevexStructException(ex.Message, ex);
                            }
                            Thread.Exception.Raise("BrabevexCl", 8, brabevexName + ": " + ex.Message, ex);
                            Thread.Presentation.ShowSystemException();
                            throw ex;
                        }
                    }
                }
            }
        }

        #endregion

        #region Set+

        /// <summary>
        /// Set basic public internal the field values
        /// </summary>
        /// <param name="pk">PK Containeredor of the associado</param>
        /// <param name="ek">EK Data</param>
        /// <param name="ekPF">EK Data specific coded to interface</param>
        /// <param name="pf">PF Data</param>
        protected internal virtual void SetValues(object pk, string ek, string ekPF, string pf)
        {
            // Stores the four values only; the control is not refreshed here.
            brabevexValuePK = pk;
            brabevexValueEK = ek;
            brabevexValueEKPF = ekPF;
            brabevexValuePF = pf;
        }

        /// <summary>
        /// Set the values of the new table field, when a row is put on auxiliar buffer
        /// </summary>
        protected internal virtual void SetValues(DataRow obj, BrabevexHashTable objLog)
        {
            // The column value becomes the PK and its text the EK. DBNull or null gives an empty
            // EK, which GetEKPF leaves unconverted. The provider may rewrite the EK, and the
            // resulting EKPF is stored as both EKPF and PF.
            // A field bound to no column (SourceName "") keeps what the screen put in it.
            if (brabevexSourceName.Length == 0)
                return;
            try
            {                
                // Get the PK value from the row
                 object pk = BrabevexDataRow.GetColValue(obj, objLog, brabevexSourceName);

                // Get the informated value as EK
                string ek = Convert.ToString(pk);

                // Get the EKPF of the informed EK
                string ekPF = GetEKPF(ref ek);
                
                // Atualiza os campos do controle
                SetValues(pk, ek, ekPF, ekPF);
            }
            catch (Exception ex)
            {
                // A non-zero exception number means an error was already raised further down. Only
                // unnumbered failures are raised here under code 12.
                if (Thread.Exception.Number <= 0)
                {
                    ex = new BrabevexStructException(ex.Message, ex);
                    Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + ex.Message, ex);
                }
                Thread.Presentation.ShowSystemException();
                throw ex;
            }
        }

        /// <summary>
        /// Get the EKPF to a informed EK
        /// </summary>
        /// <param name="ek">EK Informed</param>
        /// <returns>Return the EKPF</returns>
        private string GetEKPF(ref string ek)
        {
            // Only the first provider is used, and only for a non-empty EK on fields that are not
            // TELOSLIST or TELOSTABLE. Otherwise the EK comes back unchanged as the EKPF.
            IBrabevexSintaticProvider CurrentProvider = null;
            BrabevexProviderInfo SpecificProvider;

            // The default value has the same informed
            string ekPF = ek;

            // Se n?o for uma string vazio pode converter
            try
            {
                // Works only for non-empty strings EK
                if ((ek.Length > 0 && brabevexTp != EDITABLE_COMPON_TYPE.TELOSLIST) && (brabevexTp != EDITABLE_COMPON_TYPE.TELOSTABLE))
                {
                    // Informated provider
                    SpecificProvider = brabevexClPvd[0];
                    if (SpecificProvider != null)
                    {
                        // Get the Provider instance
                        CurrentProvider = GetProviderInstance(SpecificProvider);

                        // Load informed EK
                        CurrentProvider.Load(ek);

                        // Get the EK converted and the EKPF
                        ek = CurrentProvider.EKey;
                        // ek is a ref parameter, so the caller also receives the provider's form
                        // of the key.
                        ekPF = CurrentProvider.PsFormat();

                        // Release the provider instance
                        CurrentProvider = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Get the Caption association do campo
                string lbText;
                if (brabevexLbCtrl != null)
                {
                    lbText = brabevexLbCtrl.Text;
                }
                else
                {
                    lbText = brabevexName;
                }

                // Show error message
                if (!(ex is BrabevexException))
                {
                    ex = new BrabevexStructException(ex.Message, ex);
                }
                // The pending exception is raised again with the field label in front of its extra
                // description, so the user sees which field failed.
                Thread.Exception.Raise(Thread.Exception.Package, Thread.Exception.Number, Thread.Exception.Description, "[" + lbText + "]: " + Thread.Exception.DescCompl, "", null, null, null, "", -1, ex, false);
                Thread.Presentation.ShowSystemException();
                throw ex;
            }

            // Retorna o EK informado
            return ekPF;
        }

        /// <summary>
        /// Set the values of the current component to the object associated
        /// </summary>
        protected internal virtual void SetValues()
        {
            try
            {
                // The row of the container's current object is used. A failure here is reported
                // under code 12 unless a numbered error already exists.
                DataRow        LocalBrabevexRow = brabevexContainer.Objects.CurrentObject.BrabevexRow;
                BrabevexHashTable objLog        = BrabevexDataRow.GetLog(LocalBrabevexRow);
                
                // Set the values.  
                SetValues(LocalBrabevexRow, objLog);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number <= 0)
                {
                    ex = new BrabevexStructException(ex.Message, ex);
                    Thread.Exception.Raise("BrabevexCl", 12, brabevexName + ": " + ex.Message, ex);
                }
                Thread.Presentation.ShowSystemException();
                throw ex;
            }
        }

        #endregion

        #region Fill+

        /// <summary>
        /// Method that executes the rotines to fill the Valores configured in the class attributes.
        /// </summary>
        public override void Fill()
        {
            // Update the current object
            SetValues();

            // Refresh the control
            Refresh();
        }

        /// <summary>
        /// This method fills the control correct with the values. Does nothing when a field handler exists.
        /// </summary>
        /// <param name="obj">The basic object</param>
        /// <param name="objLog">The current log</param>
        public virtual void Fill(DataRow obj, BrabevexHashTable objLog)
        {
            // A fill handler replaces the whole default path, including the general-view refresh.
            if (brabevexFillHandler == null)
            {
                // Fill basic public internal the field
                SetValues(obj, objLog);

                // Refresh
                Refresh();

                // Show the general view of the current value
                SelectGnrzView();
            }
            else
            {
                brabevexFillHandler();
            }
        }

        /// <summary>
        /// This method fills the control correct with the values.
        /// </summary>
        public override void Fill(object pk, string ek, string ekPF, string pf)
        {
            // Fill basic public internal the field
            SetValues(pk, ek, ekPF, pf);

            // Refresh
            Refresh();
        }

        #endregion

        #region Validations+

        /// <summary>
        /// Handler method that calls the specific public internal class with the sender content
        /// </summary>
        public void Validating(object sender, CancelEventArgs e)
        {
            Control ctrl = null;
            string  vlText;

            // Any exception from Validate cancels the event, which in Windows Forms keeps focus in
            // the control.
            try
            {
                // Get the control and Convert the sender value to a string format to validate.
                ctrl   = sender as Control ?? GenEKControl;
                vlText = ctrl.Text;
                
                // Validate it (a check box by its state, not its caption)
                if (ctrl is CheckBox)
                    Validate(((CheckBox)ctrl).Checked);
                else
                    Validate(vlText);
            }
            catch 
            {
                if (e != null)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Public internal calls to validate the informed value.
        /// </summary>
        /// <param name="vl">Value fot to validate</param>
        public void Validate(object vl)
        {
            // The default route
            Validate(vl, false);
        }

        /// <summary>
        /// Class-inherited method.
        /// 
        /// This method validates the informed value to the component class. The EK informed will be converted to a standart value. Case the EK value
        /// informed not exists, an error message will be showed
        /// </summary>
        public virtual void Validate(object vl, bool forceValidating)
        {
            // Flag that indicates that it was successful to validate the value
            bool successValidate = true;

            // Initialize the flag that indicates if the field value changed
            brabevexValueChanged = false;

            // Validation only runs while the container has a current event, or on a forced call
            // for a design-disabled field (see CanValidate). brabevexValueChanged was reset above,
            // so a skipped call always leaves it false. Reserved keys are replaced before the
            // comparison below. "-" becomes the current EK, so it always takes the unchanged
            // branch. "." and "!" become the last accepted EK and the raw DefaultValue.
            if (CanValidate(forceValidating) == true)
            {
                // Process all reserved keys
                ProcessReservedKeys(ref vl);

                // Default intermediary values
                object vlIf = vl;
                string vlEKpf = Convert.ToString(vl);

                // If the informed value differs from the current EK
                if (Convert.ToString(vl) != brabevexValueEK)
                {
                    // Validation in component
                    // Case nothing to validade, ignore it
                    try
                    {
                        // Fill must run before AcceptValidate, because AcceptValidate writes
                        // brabevexValuePK to the row log and copies brabevexValueEK into the last
                        // value. An empty value clears the field: the PK becomes DBNull and both
                        // EK and EKPF become empty, without asking any provider.
                        if (BrabevexString.Len(Convert.ToString(vl)) > 0)
                        {
                            ValidateClientSide(vl, ref vlIf, ref vlEKpf);
                        }
                        else
                        {
                            vlIf = System.DBNull.Value;
                        }

                        // Case not occurred error during convertion or validation, fill the component values
                        Fill(vlIf, Convert.ToString(vl), vlEKpf, vlEKpf);

                        // Accepting the validation only when valid
                        AcceptValidate();

                        // Check if the control has the general views must be shown.
                        SelectGnrzView();

                        // Fill compons that are associated to this one and has the fill mode as Fill
                        FillAffectedCompons();

                        // Refresh the comprehensive field description line when the form is complete
                        RefreshContainerDescLine();
                    }
                    catch
                    {
                        // Any exception in the block above marks the validation as failed. This
                        // covers the provider check, AcceptValidate and the follow-up fills.
                        successValidate = false;
                    }
                }
                else
                {
                    // Validation in component
                    ValidateClientSide(vl, ref vlIf, ref vlEKpf);

                    // Only to panes the description
                    Fill(brabevexValuePK, brabevexValueEK, vlEKpf, vlEKpf);

                    // Fill compons that are associated to this one and has the fill mode as Fill
                    FillAffectedCompons();

                    // Refresh the comprehensive field description line when the form is complete
                    RefreshContainerDescLine();
                }

                // Show event result (Show or hide the Footer)
                ShowEventResult(successValidate);

                // The unchanged branch has no catch, so an exception there leaves before
                // ShowEventResult and SelectValue. That branch also skips AcceptValidate, so
                // brabevexValueChanged stays false and the last value is kept. On failure the value
                // is selected for correction. The error recorded during validation is rethrown, or
                // else a generic user exception.
                if (!successValidate)
                {
                    // Posiciona o campo para correŮŃo
                    SelectValue();

                    // Prepara excećŃo se caso exista exceńŃo definida mas n„o tenha estourando.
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
        }

        /// <summary>
        /// Method that handle the informed value to know if it must be validated or not
        /// </summary>
        /// <returns>True if must validate, false if not</returns>
        protected internal bool CanValidate(bool forceValidating)
        {
            // Case must change the validation must be forced
            if (forceValidating == true)
            {
                // A field disabled at design time is always validated when forced
                if (brabevexDsgnDisabled == true)
                {
                    // A forced call validates a design-disabled field even when there is no
                    // current event. Every other call needs InValidating.
                    return true;
                }
                else
                {
                    // Must validate only when the field is constructing
                    return InValidating;
                }
            }

            // Default process
            else
            {
                // Must validate only when the field is constructing
                return InValidating;
            }
        }

        /// <summary>
        /// Modify the informed value to a value allowed by the component
        /// </summary>
        protected internal void ProcessReservedKeys(ref object vl)
        {
            // Only a value that is exactly one of these characters is replaced; anything else
            // passes through unchanged. "!" gives DefaultValue without the NOW or TODAY conversion
            // done in FillDefaultValue.
            switch (Convert.ToString(vl))
            {
                // Keep the last value
                case ".":
                    {
                        vl = brabevexLastValue;
                        break;
                    }

                // Restore the original value
                case "-":
                    {
                        vl = brabevexValueEK;
                        break;
                    }

                // Destroy the current value and set to default one
                case "!":
                    {
                        // Renew the current value to the default one
                        vl = DefaultValue;
                        break;
                    }
            }
        }

        /// <summary>
        /// Accept validate to change the object/view associated
        /// </summary>
        protected internal void AcceptValidate()
        {
            // Flag that indicates if must accept the validation or not
            bool AcceptValidation = true;

            // Only try to update the current record when the field is associated
            if (brabevexContainer != null)
            {
                // A field with no source name, or with no current row view, is accepted without
                // touching the record.
                if (brabevexSourceName.Length > 0)
                {
                    try
                    {
                        // Get the row
                        DataRowView LocalBrabevexRow = brabevexContainer.Objects.CurrentObject.BrabevexRowView;

                        if (LocalBrabevexRow != null)
                        {
                            // Capture the current event
                            TELOSOBJECT_EVENT_TYPE CurrentEvent = brabevexContainer.Objects.CurrentEvent;

                            // Get log and change the value in the log
                            BrabevexHashTable objLog = BrabevexDataRow.GetLog(LocalBrabevexRow.Row);
                            // The new PK goes into the row log, not the row itself. The column's
                            // log definition gets the field name and label.
                            objLog[brabevexSourceName] = brabevexValuePK;

                            // Get the logDef and change the definition of the associated column
                            BrabevexHashTable objLogDef = BrabevexDataRow.GetLd(LocalBrabevexRow.Row);
                            BrabevexRowLogDef.SetItem(brabevexSourceName, brabevexName, Label, objLogDef);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!(ex is BrabevexException))
                        {
                            ex = new BrabevexStructException(ex.Message, ex);
                        }

                        // Capture an exception ocurred
                        Thread.Exception.Raise("BrabevexCl", 8, brabevexName + ": " + ex.Message, ex);
                        Thread.Presentation.ShowSystemException();

                        // Flag that indicates the acceptance of the validation
                        AcceptValidation = false;
                    }
                }
            }

            // When accept, save the last value and put the changed value to true
            if (AcceptValidation == true)
            {
                // The last value is the accepted EK, which the "." key brings back.
                brabevexLastValue = brabevexValueEK;
                brabevexValueChanged = true;
            }
            // Otherwise, show the error messages and raise a exception.
            else
            {
                // On failure, the last value and the changed flag are left as they were.
                if (Thread.Exception.SException != null)
                {
                    throw Thread.Exception.SException;
                }
                else
                {
                    throw new BrabevexStructException(Thread);
                }
            }
        }

        /// <summary>
        /// Class-inherited method.
        /// 
        /// This method validates the informed value to the component class. The EK informed will be converted to a standart value. Case the EK value
        /// informed not exists, an error message will be showed
        /// </summary>
        protected internal void ValidateClientSide(object vl, ref object vlIf, ref string vlEKPF)
        {
            // Delimitador Interface
            string nameDelimit = Convert.ToString(BrabevexObject.BRABEVEX_MEMBER_DELIMITER);
            int    indexInter = 0;
            // Slots 0 to 20 are scanned, so at most 21 providers take part. The first null slot
            // ends the list, and later slots are ignored.
            int    ultInter = 20;          // Ultimo indice do vetor de interfaces
            bool   continuaLoop = true;    // Indica quando continuar o loop no vetor de providers
            bool   Valido = true;          // Indica se os Valors s„o v?lidos

            IBrabevexSintaticProvider CurrentProvider = null;
            BrabevexProviderInfo      SpecificProvider;
            string interfaceLevel = "";
            string checkEK;

            // Limpa a exceńŃo porque entrou em validańŃo
            Thread.Exception.Clear();

            // The exception state was cleared just above, so an SException left by an earlier
            // field or value is not rethrown at the end. Empty text skips every check and leaves
            // vlIf and vlEKPF as the caller set them.
            string TestedValue = Convert.ToString(vl);

            // Only to valid non-empty strings
            if (TestedValue.Length > 0)
            {
                // Monta o texto das interfaces
                while (indexInter <= ultInter && continuaLoop)
                {
                    // Se n?o tem interface old
                    if (brabevexClPvd[indexInter] == null)
                    {
                        continuaLoop = false;
                    }
                    else
                    {
                        // Adiciona o delimitador entre as interface por primeiro
                        if (indexInter > 0)
                        {
                            // interfaceLevel joins each provider's MsgFormat with the member
                            // delimiter. For example, formats "A" and "B" give "A", delimiter,
                            // "B".
                            interfaceLevel = interfaceLevel + nameDelimit;
                        }

                        // Adiciona a interface old para exibir o erro apropriado
                        interfaceLevel = interfaceLevel + brabevexClPvd[indexInter].MsgFormat;
                        // indexInter ends as the count of leading non-null providers, and that
                        // count bounds the loop below.
                        indexInter     = indexInter + 1;
                    }
                }

                // Mostra a mensagem de erro e sai fora
                if (!Valido)
                {
                    // Indica a verificańŃo da referĂŞncia
                    Thread.Exception.Raise("BrabevexCl", 8, interfaceLevel);
                    throw new BrabevexModelingException(Thread);
                }

                // Realiza verificańŃo das referĂŞncias de ponteiros
                try
                {
                    // Conforme o Nř de interface na lista monta o objeto provider correspondente
                    for (int I = 0; (I < indexInter); I++)
                    {
                        // Get the Provider parameters
                        SpecificProvider = brabevexClPvd[I];

                        if (SpecificProvider != null)
                        {
                            // Get the provider instance
                            CurrentProvider = GetProviderInstance(SpecificProvider);

                            //====================================================================================================
                            // Get the EK informed in new format or not
                            // Just to convert to the id number
                            //====================================================================================================
                            if (indexInter > 1)
                            {
                                // Get the EK to a partial interface
                                checkEK = BrabevexString.ExtractStr(Convert.ToString(vl), I + 1, nameDelimit);
                            }
                            else
                            {
                                // Get the EK that não must be extracted
                                checkEK = Convert.ToString(vl);
                            }

                            // Only to valid the informed EK
                            if (checkEK.Length > 0)
                            {
                                // Loads the provider to the informed value
                                try
                                {
                                    // The first load that throws stops the loop and marks the
                                    // value invalid, so providers after it are not consulted.
                                    CurrentProvider.LoadByEKey(checkEK);

                                    // Values that will be set in the table config
                                    vlIf    = CurrentProvider.Vl;
                                    // Each provider that loads overwrites vlIf and vlEKPF, so the
                                    // last non-empty part decides what is stored.
                                    vlEKPF = CurrentProvider.PsFormat();
                                }
                                catch
                                {
                                    Valido = false;
                                    break;
                                }
                            }

                            // Release the current instance of the provider
                            CurrentProvider = null;
                        }
                        // Acabou a lista de interfaces
                        else
                        {
                            I = indexInter;
                        }
                    }
                    CurrentProvider = null;
                }
                // Any error
                catch (Exception ex)
                {
                    if (!(ex is BrabevexException))
                    {
                        // Failures outside the provider loads, such as getting the instance, are
                        // not treated as user errors. They are wrapped, shown as system exceptions
                        // and rethrown.
                        ex = new BrabevexUnknownException(ex.Message, ex);
                    }
                    Thread.Presentation.ShowSystemException();
                    throw ex;
                }

                // If the informed value is not valid
                if (!Valido)
                {
                    // Case just a user error, custom error message was accepted by the provider, 
                    // show it and exit with Invalid value
                    if (Thread.Exception.SException != null)
                    {
                        // A provider may leave its own message in SException. Otherwise a generic
                        // user exception reports the rejected value.
                        throw Thread.Exception.SException;
                    }
                    else
                    {
                        throw new BrabevexUserException(Thread);
                    }
                }
            }
        }

        #endregion

        #region Show+

        public virtual void FillDefaultValue()
        {
            object VlAux;

            // Convert the value
            VlAux = DefaultValue;
            if (VlAux != null)
            {
                // The tokens are matched without regard to case and replaced by the current time
                // or date. Any other default is passed on as it is, and a null default does
                // nothing.
                switch (Convert.ToString(VlAux).ToUpper())
                {
                    case ("SYSTEM.DATETIME.NOW"):
                    case ("NOW"):
                        {
                            VlAux = System.DateTime.Now;
                            break;
                        }

                    case ("SYSTEM.DATETIME.TODAY"):
                    case ("TODAY"):
                        {
                            VlAux = System.DateTime.Today;
                            break;
                        }
                }

                // The value goes through SetValueHandler, so the default is validated and stored
                // the same way as an entered value.
                SetValueHandler(VlAux);
            }
        }

        /// <summary>
        /// Show the cursor (status) and footer (description) in footer of the container form
        /// </summary>
        protected internal void ShowEventResult(bool result)
        {
            IBrabevexFormComponent BrabevexContainer;

            try
            {
                BrabevexContainer = brabevexContainer;
                // Success clears the footer; failure shows the message pending in the container.
                if (result == true)
                {                    
                    BrabevexContainer.ClearFooter();
                }
                else
                {
                    BrabevexContainer.ShowFooterMsg();
                }
            }
            catch (Exception ex)
            {
                // Show exception
                if (!(ex is BrabevexException))
                {
                    ex = new BrabevexUnknownException(ex.Message, ex);
                }
                Thread.Exception.Raise("BrabevexCl", 27, "", ex);
                Thread.Presentation.ShowException();
                throw ex;
            }
        }

        #endregion

        #region Manipulaes

        /// <summary>
        /// See if the control is under validation process
        /// </summary>
        protected internal bool InValidating
        {
            get
            {
                // NONE means no operation is running. With no container or no Objects, the field
                // is never validating.
                TELOSOBJECT_EVENT_TYPE currentEvent = TELOSOBJECT_EVENT_TYPE.NONE;

                // Captura o evento atual, caso tenha conteiners conectados
                if (brabevexContainer != null)
                {
                    if (brabevexContainer.Objects != null)
                    {
                        currentEvent = brabevexContainer.Objects.CurrentEvent;
                    }
                }

                // If there is a current event running, the object must be validated
                if (currentEvent != TELOSOBJECT_EVENT_TYPE.NONE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Virtual method that changes the value contained in the control (generical EK text encapsulate)
        /// </summary>
        /// <param name="vl">New value</param>
        public virtual void SetEKControlValue(object vl)
        {
        }

        /// <summary>
        /// Virtual method that handles the free choice of a new value to the control
        /// </summary>
        /// <param name="vl">New value</param>
        public void SetValueHandler(object vl)
        {
            // For tipical fields, handles the update to values, raising all the methods to do the job
            if (GenEKControl != null)
            {
                // Save the last active control, update the EK value and raise validating handler sendo the sender
                GotFocusHandler(GenEKControl, EventArgs.Empty);

                // Chama o m?todo de atualiza‡Ćo do valor da change do campo
                SetEKControlValue(vl);
                ValidatingHandler(GenEKControl, new CancelEventArgs());
            }
            else
            {
                // With no entry control, the value is validated directly.
                Validate(vl);
            }
        }

        internal virtual Control GenEKControl
        {
            get
            {
                // The base field has no entry control, so SetValueHandler goes straight to
                // Validate.
                return null;
            }         
		}

        /// <summary>
        /// Copy all the tab pages to hash table to maintain the records to can alternate them after
        /// </summary>
        protected internal void RemoveGnrzViews()
        {
            if (brabevexGnrzViewCtrl != null)
            {
                // Initializes the hash table
                brabevexGnrzTabs = new BrabevexHashTable(brabevexGnrzViewCtrl.TabPages.Count);

                // Clone all the tab pages to the hash table
                IEnumerator listEnumerator = brabevexGnrzViewCtrl.TabPages.GetEnumerator();
                while (listEnumerator.MoveNext())
                {
                    TabPage tab = (TabPage)listEnumerator.Current;
                    // Count grows with each insert, so it serves as the next free key.
                    brabevexGnrzTabs[brabevexGnrzTabs.Count] = tab;
                }
            }
        }

        /// <summary>
        /// Remove just the active control to can refresh it with a new object
        /// </summary>
        protected internal void ClearGrnzViews()
        {
            if (brabevexGnrzViewCtrl != null)
            {
                // Suspend layout before to change the general views
                brabevexGnrzViewCtrl.SuspendLayout();

                // Clear the tab pages
                ClearGnrzTabs();

                // Renew the records
                brabevexGnrzViewCtrl.ResumeLayout();
            }
        }

        /// <summary>
        /// Remove just the active control to can refresh it with a new object
        /// </summary>
        private void ClearGnrzTabs()
        {
            // All just when there is something inside tha tab controls			
            if (brabevexGnrzViewCtrl.TabPages.Count > 0)
            {
                // Clear all the tab pages
                for (int i = 0; i < brabevexGnrzTabs.Count; i++)
                {
                    // Only pages held in the table are removed. Any page added to the control by
                    // other code stays.
                    brabevexGnrzViewCtrl.TabPages.Remove((TabPage)(brabevexGnrzTabs[i]));
                }
            }
        }

        /// <summary>
        /// Complete refresh in the tab pages when an associated pk is changed
        /// </summary>
        internal void SelectGnrzView()
        {
            if (brabevexGnrzViewCtrl != null)
            {
                // Limpa os tabs
                brabevexGnrzViewCtrl.SuspendLayout();
                ClearGnrzTabs();

                // Restore the tag indicated beforehand
                TabPage activeTab;
                for (int i = 0; i < brabevexGnrzTabs.Count; i++)
                {
                    activeTab = (TabPage)brabevexGnrzTabs[i];
                    // Only the first stored page whose Tag text equals the PK text is shown. For
                    // example, PK 5 matches Tag "5". A DBNull PK converts to an empty string, so
                    // it matches a page with no Tag.
                    if (Convert.ToString(activeTab.Tag) == Convert.ToString(brabevexValuePK))
                    {
                        brabevexGnrzViewCtrl.TabPages.Add(activeTab);
                        break;
                    }
                }
                brabevexGnrzViewCtrl.ResumeLayout();
            }
        }

        /// <summary>
        /// Restore the tabs when the field is selected by user
        /// </summary>
        internal void FillGnrzViews()
        {
            if (brabevexGnrzViewCtrl != null)
            {
                // Remove the tabs
                brabevexGnrzViewCtrl.SuspendLayout();
                ClearGnrzTabs();

                // Restore the tag indicated beforehand
                TabPage activeTab;
                for (int i = 0; i < brabevexGnrzTabs.Count; i++)
                {
                    activeTab = (TabPage)brabevexGnrzTabs[i];
                    // Every stored page comes back in its original order, which undoes the
                    // single-page view of SelectGnrzView.
                    brabevexGnrzViewCtrl.TabPages.Add(activeTab);
                }
                brabevexGnrzViewCtrl.ResumeLayout();
            }
        }

        /// <summary>
        /// Refresh the form desc line every time the field is changed
        /// </summary>
        protected internal void RefreshContainerDescLine()
        {
            if (brabevexAffectDescLine == true)
            {
                if (brabevexContainer != null)
                {
                    // Only data-entry forms refresh a description line, and only fields with
                    // brabevexAffectDescLine set trigger it.
                    if (brabevexContainer.Tp == BRABEVEX_FORM_TYPE.DATA_ENTRY)
                    {
                        (brabevexContainer as BrabevexEntryForm).RefreshDescLineHandler();
                    }
                }
            }
        }
        
		/// <summary>
		/// Function that is executed when you press a key while the editor control has focus
		/// </summary>
		protected internal void Field_KeyDown(Object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				// Only show help for fields that are inside a form container
				if (Container != null)
				{
					// The control's Tag is passed along with the help address. Nothing opens when
					// the form has no help address.
					string sender_Tag = Convert.ToString((sender as Control).Tag);
					string helpUrl    = Container.GetHelpUrl();
					if (helpUrl.Length > 0)
					{
						Thread.Presentation.NavigateTo(helpUrl, sender_Tag);
					}
				}
			}
		}

        #endregion
    }
}
