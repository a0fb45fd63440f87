/*
 * Read-only detail form for one scale weighing alarm. The constructor builds a panel, then
 * ConfigureComponentHandler creates a hidden AutoId key and two hidden, optional ticket
 * references, one for each ticket type. It then adds six disabled fields, each placed by its row
 * index through Campo, and finally registers the form with the framework. Every visible field is
 * disabled, so the values only show what was recorded.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Detalhe de uma linha das grades de alarmes de pesagem dos tickets (FrmTicketMP, FrmSaidaMateriaPrima, FrmTicketPA e as saídas
	/// de produto acabado): o alarme só é mostrado, é gravado pela balança.</summary>
	public class FrmAlarmePesagemBalanca : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo as the form version.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Campo adds every label and text box to this panel, so it must exist before
		/// ConfigureComponentHandler runs.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private BrabevexAutoNum componAutoId;
		private BrabevexUserObject componTicketMP;
		private BrabevexUserObject componTicketPA;
		private BrabevexDateTime componDataHora;
		private BrabevexText componMotivo;
		private BrabevexNum componValorMedido;
		private BrabevexNum componValorEsperado;
		private BrabevexPercent componVariacao;
		private BrabevexPercent componTolerancia;

		public FrmAlarmePesagemBalanca(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// InitializeComponent must run before ConfigureComponentHandler, because Campo adds
			// controls to the panel it creates.
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new Panel();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(700, 460);
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmAlarmePesagemBalanca";
			this.Text = "Alarme de Pesagem";
			this.ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			// The hidden AutoId is the form's only primary key component, set in PKCompons[0]
			// below.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			// Both ticket references are built, and neither is required, so an alarm row can carry
			// either a TicketMP or a TicketPA.
			componTicketMP = Ticket("TicketMP");
			componTicketPA = Ticket("TicketPA");
			// The last argument is the row. Rows 0 to 5 give label tops of 10, 56, 102, 148, 194
			// and 240 within the panel.
			componDataHora = Campo(new BrabevexDateTime(), "DataHora", "Data e Hora", "BrabevexDateTime", "", 0);
			componMotivo = Campo(new BrabevexText(), "Motivo", "Motivo (T tara do veículo, F peso do fornecedor)", "BrabevexString", "v,1", 1);
			componValorMedido = Campo(new BrabevexNum(), "ValorMedido", "Valor Medido (kg)", "BrabevexNatural", "v,7", 2);
			componValorEsperado = Campo(new BrabevexNum(), "ValorEsperado", "Valor Esperado (kg)", "BrabevexNumber", "v,10,3", 3);
			componVariacao = Campo(new BrabevexPercent(), "Variacao", "Variação", "BrabevexPercent", "", 4);
			componTolerancia = Campo(new BrabevexPercent(), "Tolerancia", "Variação Tolerada", "BrabevexPercent", "", 5);
			componBrabevexFrm.Form = this;
			// The date and time field is the one used to describe the record.
			componBrabevexFrm.DescLineCompons[0] = componDataHora;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// Search goes through SelTicketMP, whichever ticket type the alarm belongs to.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP", "", "frm:2090", "");
			componBrabevexFrm.SetComplInfo("5505", FORM_VERSION, "Alarme de Pesagem", "PelsaZa.SGE.Siderurgia.Entidade.AlarmePesagemBalanca", false);
			SetFormHandlers();
		}

		/// <summary>The hidden reference to the alarmed ticket (the grid's parent).</summary>
		private BrabevexUserObject Ticket(string nome)
		{
			BrabevexUserObject ticket = new BrabevexUserObject();
			ticket.Name = nome;
			ticket.SourceName = nome;
			ticket.Container = componBrabevexFrm;
			ticket.Required = false;
			ticket.Visible = false;
			// On the client the reference is typed as a BrabevexAutoNum primitive. On the server
			// it resolves to the entity class whose name equals the field name.
			ticket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			ticket.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", nome, "", "");
			return ticket;
		}

		/// <summary>A read-only field with its label, in the given row of the panel.</summary>
		private T Campo<T>(T compon, string nome, string rotulo, string primitivo, string formato, int linha) where T : BrabevexText
		{
			Label lbl = new Label();
			lbl.Name = "lbl" + nome;
			lbl.Text = rotulo;
			// Each row is 46 pixels tall. For row 2, the label sits at y 102 and the text box at y
			// 119, 17 pixels below it.
			lbl.Location = new System.Drawing.Point(10, 10 + 46 * linha);
			lbl.Size = new System.Drawing.Size(400, 17);
			TextBox cpo = new TextBox();
			cpo.Name = "cpo" + nome;
			cpo.Location = new System.Drawing.Point(10, 27 + 46 * linha);
			cpo.Size = new System.Drawing.Size(200, 21);
			// Tab order follows the row, starting at 2.
			cpo.TabIndex = 2 + linha;
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lbl, cpo });
			compon.Name = nome;
			compon.SourceName = nome;
			compon.Container = componBrabevexFrm;
			compon.LabelControl = lbl;
			compon.EKControl = cpo;
			compon.Required = false;
			// A disabled component keeps the field read-only, so values are displayed but not
			// edited.
			compon.Enabled = false;
			compon.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			compon.GotFocusHandler = new EventHandler(compon.GotFocus);
			// Any exception from Validate cancels the Validating event, which keeps focus in the
			// text box instead of passing the error on.
			compon.ValidatingHandler = new System.ComponentModel.CancelEventHandler(delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { compon.Validate(cpo.Text); } catch { e.Cancel = true; }
			});
			return compon;
		}
	}
}
