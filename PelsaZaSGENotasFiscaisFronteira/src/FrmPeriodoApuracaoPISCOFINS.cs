/*
 * Builds an edit form for PIS/COFINS assessment periods. InitializeComponent lays out labelled
 * text boxes and a check box inside one root panel. ConfigureComponentHandler then binds each
 * control to a framework component by a shared name and registers the form's key, description
 * line, search target and entity. The constructor must run those two steps in that order, because
 * binding reads the controls the layout created. A hidden company component takes its default from
 * the session, and one pair of focus and validation handlers serves every visible field by mapping
 * the sender's control name back to its component.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro dos períodos de apuração PIS/COFINS da empresa da sessão (frm:3958; os campos Período de 031 e 093 o abrem).</summary>
	public class FrmPeriodoApuracaoPISCOFINS : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componEmpresaApuradora;
		/// <summary>
		/// Date and numeric components are also held in these text-typed fields, because Campo
		/// takes and returns BrabevexText.
		/// </summary>
		private BrabevexText componDataInicial, componDataFinal, componIncidenciaTributaria, componMetodoApropriacao, componTipoContribuicao, componIndicadorCriterioRegimeCumulat;
		private BrabevexBoolean componAutomatizarF200;
		private Panel cpoBrabevexRoot;
		private Label lblDataInicial, lblDataFinal, lblIncidenciaTributaria, lblMetodoApropriacao, lblTipoContribuicao, lblIndicadorCriterioRegimeCumulat;
		private TextBox cpoDataInicial, cpoDataFinal, cpoIncidenciaTributaria, cpoMetodoApropriacao, cpoTipoContribuicao, cpoIndicadorCriterioRegimeCumulat;
		private CheckBox cpoAutomatizarF200;

		public FrmPeriodoApuracaoPISCOFINS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Runs before ConfigureComponentHandler so that the labels and boxes handed to Campo
			// already exist; in the other order they would be bound as null.
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new Point(10, 112);
			cpoBrabevexRoot.Size = new Size(700, 330);
			Caixa("DataInicial", "Data Inicial", 10, 10, 90, 2, out lblDataInicial, out cpoDataInicial);
			Caixa("DataFinal", "Data Final", 200, 10, 90, 3, out lblDataFinal, out cpoDataFinal);
			Caixa("IncidenciaTributaria", "Incidência Tributária (1 = Não-cumulativo, 2 = Cumulativo, 3 = Ambos)", 10, 60, 40, 4, out lblIncidenciaTributaria, out cpoIncidenciaTributaria);
			Caixa("MetodoApropriacao", "Método de Apropriação de Créditos (1 = Direta, 2 = Rateio)", 10, 110, 40, 5, out lblMetodoApropriacao, out cpoMetodoApropriacao);
			Caixa("TipoContribuicao", "Tipo de Contribuição (1 = Alíquota básica, 2 = Alíquotas específicas)", 10, 160, 40, 6, out lblTipoContribuicao, out cpoTipoContribuicao);
			Caixa("IndicadorCriterioRegimeCumulat", "Critério do Regime Cumulativo (1 = Caixa, 2 = Competência consolidada, 9 = Competência detalhada)", 10, 210, 40, 7, out lblIndicadorCriterioRegimeCumulat, out cpoIndicadorCriterioRegimeCumulat);
			cpoAutomatizarF200 = new CheckBox { Name = "cpoAutomatizarF200", Text = "Automatizar F200", Location = new Point(10, 260), Size = new Size(250, 21), TabIndex = 8 };
			cpoBrabevexRoot.Controls.Add(cpoAutomatizarF200);
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmPeriodoApuracaoPISCOFINS";
			Text = "Período de Apuração PIS/COFINS";
			ResumeLayout(false);
		}

		/// <summary>
		/// Adds a label over an input box at (x, y) and names them "lbl" and "cpo" plus nome, the
		/// prefix that Compon later strips. The box sits 17 pixels lower, under the 17-pixel label.
		/// The label is at least as wide as the box and grows by 7 pixels per character: "Data
		/// Inicial" has 12 characters, 84 against 90, so it stays 90 wide, while the 69-character
		/// Incidência caption gives 483.
		/// </summary>
		private void Caixa(string nome, string texto, int x, int y, int largura, int tab, out Label rotulo, out TextBox caixa)
		{
			rotulo = new Label { Name = "lbl" + nome, Text = texto, Location = new Point(x, y), Size = new Size(Math.Max(largura, texto.Length * 7), 17) };
			caixa = new TextBox { Name = "cpo" + nome, Location = new Point(x, y + 17), Size = new Size(largura, 21), TabIndex = tab };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { rotulo, caixa });
		}

		private void ConfigureComponentHandler()
		{
			// Hidden auto-number that becomes the form's primary key further down.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			componEmpresaApuradora = new BrabevexUserObject();
			componEmpresaApuradora.Container = componBrabevexFrm;
			componEmpresaApuradora.Name = "EmpresaApuradora";
			componEmpresaApuradora.SourceName = "EmpresaApuradora";
			componEmpresaApuradora.Required = true;
			componEmpresaApuradora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "");
			componEmpresaApuradora.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "");
			// The default comes from EmpresaCorrente, so this hidden, required company is filled
			// from the session rather than typed.
			componEmpresaApuradora.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(EmpresaCorrente);
			componEmpresaApuradora.Visible = false;
			// Each visible field is bound to its label and box under one name; only the Required
			// flag, the primitive and the format differ per call.
			componDataInicial = Campo(new BrabevexDate(), "DataInicial", lblDataInicial, cpoDataInicial, true, "BrabevexDate", "");
			componDataFinal = Campo(new BrabevexDate(), "DataFinal", lblDataFinal, cpoDataFinal, true, "BrabevexDate", "");
			componIncidenciaTributaria = Campo(new BrabevexNum(), "IncidenciaTributaria", lblIncidenciaTributaria, cpoIncidenciaTributaria, true, "BrabevexInteger", "");
			componMetodoApropriacao = Campo(new BrabevexNum(), "MetodoApropriacao", lblMetodoApropriacao, cpoMetodoApropriacao, false, "BrabevexInteger", "");
			componTipoContribuicao = Campo(new BrabevexNum(), "TipoContribuicao", lblTipoContribuicao, cpoTipoContribuicao, true, "BrabevexInteger", "");
			// Unlike the other coded fields, this one is a text component with the BrabevexAlpha
			// primitive rather than a number.
			componIndicadorCriterioRegimeCumulat = Campo(new BrabevexText(), "IndicadorCriterioRegimeCumulat", lblIndicadorCriterioRegimeCumulat, cpoIndicadorCriterioRegimeCumulat, false, "BrabevexAlpha", "v,1");
			componAutomatizarF200 = new BrabevexBoolean();
			componAutomatizarF200.Name = "AutomatizarF200";
			componAutomatizarF200.SourceName = "AutomatizarF200";
			componAutomatizarF200.Container = componBrabevexFrm;
			// The check box gets no label control and shares cpo_Validating, which hands it the
			// Checked value instead of text.
			componAutomatizarF200.EKControl = cpoAutomatizarF200;
			componAutomatizarF200.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componAutomatizarF200.GotFocusHandler = new EventHandler(cpo_GotFocus);

			componBrabevexFrm.Form = this;
			// The start date describes a record, and the hidden AutoId identifies it.
			componBrabevexFrm.DescLineCompons[0] = componDataInicial;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracaoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelPeriodoApuracaoPISCOFINS", "", "frm:3958", "");
			// The form number "3958" matches the frm:3958 given to the search provider above.
			componBrabevexFrm.SetComplInfo("3958", FORM_VERSION, "Período de Apuração PIS/COFINS", "PelsaZa.SGE.Entidade.PeriodoApuracaoPISCOFINS", false);
			// Called last, once every component has been attached to componBrabevexFrm.
			SetFormHandlers();
		}

		/// <summary>
		/// Shared setup for a visible field: Name and SourceName both take nome, which must equal
		/// the box's name minus its "cpo" prefix for Compon to find it. It returns the same object
		/// it was given, so the caller can store it.
		/// </summary>
		private BrabevexText Campo(BrabevexText c, string nome, Label rotulo, TextBox caixa, bool obrigatorio, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = rotulo;
			c.EKControl = caixa;
			c.Required = obrigatorio;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			c.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			c.GotFocusHandler = new EventHandler(cpo_GotFocus);
			return c;
		}

		/// <summary>A empresa da sessão (a que o login escolheu).</summary>
		private object EmpresaCorrente()
		{
			// Casts the session's custom value to a Hashtable; a missing key yields null, and a
			// value of any other type throws InvalidCastException.
			return ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
		}

		private BrabevexField Compon(object sender)
		{
			// Drops the first three characters of the sender's name, so "cpoDataInicial" looks up
			// the component "DataInicial".
			return (BrabevexField)componBrabevexFrm.Compons[((Control)sender).Name.Substring(3)];
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Compon(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				CheckBox marca = sender as CheckBox;
				// The check box validates its bool; every other control validates its raw text.
				Compon(sender).Validate(marca != null ? marca.Checked : ((Control)sender).Text);
			}
			catch
			{
				// Any exception from Validate cancels the event, which in Windows Forms keeps
				// focus on the control; with a null e, the error is simply swallowed.
				if (e != null)
					e.Cancel = true;
			}
		}
	}
}
