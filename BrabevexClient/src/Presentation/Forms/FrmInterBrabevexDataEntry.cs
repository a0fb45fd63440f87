using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms.Controls;
using Brabevex.Collections;
using Brabevex.Reflection;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Formulario de Inter-Brabevex de Entrada de Datos del Repositorio Maestro de Objetos Cliente.
	/// </summary>
	public class FrmInterBrabevexDataEntry : FrmBrabevexDataEntry, IFrmBrabevexNet
	{
		/// <summary>
		/// Variable requerida por el diseñador.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Culture and form id are stored by AddComponents and later passed to the localization
		/// editor.
		/// </summary>
		private string		brabevexCulture = "";
		private int			brabevexFormId = 0;
		/// <summary>
		/// Kept for AddComponents, which needs the shared image list from the presentation.
		/// </summary>
		private BrabevexThreadContext brabevexThread = null;

		/// <summary>
		/// Crear una nueva instancia de un formulario de inter-Brabevex para entrada de datos.
		/// </summary>
		/// <param name="thread">Instancia con la información del hilo de ejecución actual.</param>
		public FrmInterBrabevexDataEntry(BrabevexThreadContext thread) : base(thread)
		{
			brabevexThread = thread;

			// Designer components must exist before the skin, texts and size below are applied to
			// them.
			InitializeComponent();

			// The skin is applied before the size is set, so the size below overrides any size the
			// skin sets.
			thread.Presentation.SetSkin(this);

			btnBrabevexClose.Text = thread.Presentation.BackText;

			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// No se necesitan los botones de herramientas
			BrabevexNewCtrl.Visible = false;
			// This form is view-only, so the edit, persistence, search and help buttons are all
			// hidden.
			BrabevexEditCtrl.Visible = false;
			BrabevexDeleteCtrl.Visible = false;
			BrabevexUndoCtrl.Visible = false;
			BrabevexSaveCtrl.Visible = false;
			BrabevexSearchCtrl.Visible = false;
			BrabevexAdSearchCtrl.Visible = false;
			BrabevexHelpCtrl.Visible = false;

			// Agregar el manejador de la Localización
			this.DoubleClick += new System.EventHandler(this.control_DoubleClick);
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">True si los recursos administrados se deben eliminar; False en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base is always called, so the inherited form resources are released as well.
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmBrabevexDataEntry));

			this.pnlBrabevexTools2.SuspendLayout();
			this.pnlBrabevexTools3.SuspendLayout();
			this.pnlBrabevexFooter.SuspendLayout();
			this.pnlBrabevexTools1.SuspendLayout();
			this.SuspendLayout();

			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(752, 621);

			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.pnlBrabevexTools1,
																		  this.pnlBrabevexFooter,
																		  this.pnlBrabevexTools3,
																		  this.pnlBrabevexTools2});
			this.Location = new System.Drawing.Point(0, 0);

			this.Name = "FrmBrabevexDataEntry";

			this.pnlBrabevexTools2.ResumeLayout(false);
			this.pnlBrabevexTools3.ResumeLayout(false);
			this.pnlBrabevexFooter.ResumeLayout(false);
			this.pnlBrabevexTools1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Adicionar los componentes visuales a este formulario asociados con el Contenedor pasado como parámetro.
		/// </summary>
		/// <param name="formContainer">Contenedor de controles Brabevex que define la interfaz visual de este formulario.</param>
		/// <param name="formId">Identificador del objeto de presentación del formulario.</param>
		/// <param name="culture">Conjunto de Información de localización.</param>
		public void AddComponents(BrabevexContainer formContainer, int formId, string culture)
		{
			Control netControl;
			// Starts at -1; each control that takes a tab stop advances this counter through the
			// ref chain.
			int	tabIndex = -1;

			brabevexFormId = formId;
			brabevexCulture = culture;

			// The form keeps the full container in Tag, while only its first child is built below.
			this.Tag = formContainer;

			BrabevexHashTable handlers;
			// Needs at least one child, and that child must be a BrabevexContainer; otherwise
			// realContainer is null and the call below throws.
			BrabevexContainer realContainer = formContainer.Controls[0] as BrabevexContainer;

			handlers = new BrabevexHashTable(2);
			// Under the "Localization" key every generated control receives the double-click
			// handler that opens the translation editor.
			handlers["Localization"] = new System.EventHandler(this.control_DoubleClick);

			// Builds in RUNTIME mode, using this form's tooltip and the shared image list from the
			// thread presentation.
			netControl = realContainer.GetNetControl(ref tabIndex, (int) BrabevexFormControl.BRABEVEX_VIEW_TYPE.RUNTIME, this.BrabevexTipCtrl, brabevexThread.Presentation.ImageList, handlers);
			Controls.Add(netControl);
			netControl = null;

			// The handlers table is disposed once the tree is built; controls keep the delegates
			// that were attached to them.
			handlers.Dispose();
			handlers = null;
		}

		/// <summary>
		/// Manejador del evento de clic del Botón de Regreso; este cierra el formulario.
		/// </summary>
		/// <param name="sender">Componente que genera el evento (irrelevante).</param>
		/// <param name="e">Argumentos del evento de clic (irrelevante).</param>
		private void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Manejador del evento de doble clic de cualquiera de los Controles .Net asociados con Controles Brabevex.
		/// Despliega el formulario de localización del elemento asociado al control.
		/// </summary>
		/// <param name="sender">Componente que genera el evento; en este caso un Control Net de Windows Forms.</param>
		/// <param name="e">Argumentos del evento de clic (irrelevante).</param>
		internal void control_DoubleClick(object sender, System.EventArgs e)
		{
			DataSet					newParamsSet;
			BrabevexReturnedInfo		newReturnedInfo;
			BrabevexActivationInfo	newActivationInfo;
			BrabevexProviderInfo		providerInfo;
			BrabevexThreadContext		thread;
			BrabevexHashTable			parameters;
			Control					ctrl;
			BrabevexFormControl		brabevexCtrl;

			// The sender must be a Control whose Tag holds a BrabevexFormControl, since both are
			// dereferenced below without any check.
			ctrl = sender as Control;
			brabevexCtrl = ctrl.Tag as BrabevexFormControl;

			// Names the localization form and assembly that ExpandObject opens.
			providerInfo = new BrabevexProviderInfo("", "FrmLocBrabevexForm", "Brabevex.Ide.LForms", "FrmLocBrabevexForm", "", "");
			newActivationInfo = new BrabevexActivationInfo(0, (int) BrabevexComponent.BRABEVEX_PERSIST_RELATION.WITH_RELATION);
			newReturnedInfo = new BrabevexReturnedInfo();
			thread = base.Thread as BrabevexThreadContext;

			parameters = new BrabevexHashTable(4);
			// The four keys are the parameters passed to the localization form: object name,
			// culture and the two localization ids.
			parameters["ObjId"] = ctrl.Name;
			parameters["Culture"] = this.brabevexCulture;
			parameters["LocId"] = brabevexCtrl.LocId;
			parameters["LocSourceId"] = brabevexCtrl.LocSourceId;

			// The parameter set is built through the thread's data broker before the editor opens.
			newParamsSet = thread.RMDataBroker.MountParametersSet(parameters);

			// Opens the localization editor at this form's location, with APPLY behavior.
			BrabevexEntryForm.ExpandObject(this.brabevexFormId, newParamsSet, providerInfo, "Localize Item", (int) BrabevexComponent.BRABEVEX_BEHAVIOR.APPLY, newActivationInfo, this.Location, thread);

			parameters.Dispose();
			parameters = null;
			// The parameter set may come back null, so it is disposed only when present.
			if (newParamsSet != null )
			{
				newParamsSet.Dispose();
				newParamsSet = null;
			}

			newReturnedInfo.Dispose();
			newReturnedInfo = null;
			newActivationInfo.Dispose();
			newActivationInfo = null;

			thread = null;
			ctrl = null;
			brabevexCtrl = null;
		}

		#region Interfaz IFrmBrabevexNet

		void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}

		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}

		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return this.StartPosition;
			}
			set
			{
				this.StartPosition = value;
			}
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return this.FormBorderStyle;
			}
			set
			{
				this.FormBorderStyle = value;
			}
		}

		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get
			{
				return this.Location;
			}
			set
			{
				this.Location = value;
			}
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get
			{
				return this.MdiParent;
			}
			set
			{
				this.MdiParent = value;
			}
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			get
			{
				return this.DialogResult;
			}
			set
			{
				this.DialogResult = value;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return this.BrabevexTools1Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return this.BrabevexTools2Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return this.BrabevexTools3Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return this.BrabevexFooterCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return this.BrabevexCloseCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return this.BrabevexHelpCtrl;
			}
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return this.BrabevexTipCtrl;
			}
		}

		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return this.BrabevexFooterMsgCtrl;
			}
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return this.BrabevexFooterSignCtrl;
			}
		}

		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return this.FormControls;
			}
		}

		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get
			{
				return this.Size;
			}
			set
			{
				this.Size = value;
			}
		}

		#endregion

	}
}
