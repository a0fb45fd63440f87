using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>
	/// One series of the new plan (a row of 028 ActMudancaPlanoCarteira's "Parametrização" grid): the new model's group and the simulated
	/// dates, instalments and values; the user may change the updated value, the instalments and the dates. Its rows live in the grid that opened it.
	/// </summary>
	public class ParParametrizacaoMudancaPlano : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParParametrizacaoMudancaPlano));
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private BrabevexUserObject componGrupoPadrao;
		private Panel cpoBrabevexRoot;

		public ParParametrizacaoMudancaPlano(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexParameterForm(Thread);
			cpoBrabevexRoot = new Panel();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(700, 380);
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = "Parametrização";
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			ConfigureComponentHandler();
			thread.Presentation.SetSkin(this);
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = Oculto("BrabevexPKey");
			componBrabevexParent = Oculto("BrabevexParent");
			Label lblGrupo = Rotulo("Novo Grupo de Recebimento", 0);
			TextBox cpoGrupo = Caixa(0, 60);
			Button btnGrupo = new Button();
			btnGrupo.Location = new System.Drawing.Point(72, 27);
			btnGrupo.Size = new System.Drawing.Size(21, 21);
			btnGrupo.Text = "...";
			btnGrupo.TabStop = false;
			Label lblGrupoPF = new Label();
			lblGrupoPF.Location = new System.Drawing.Point(100, 29);
			lblGrupoPF.Size = new System.Drawing.Size(400, 17);
			cpoBrabevexRoot.Controls.AddRange(new Control[] { btnGrupo, lblGrupoPF });
			componGrupoPadrao = new BrabevexUserObject();
			componGrupoPadrao.Name = "GrupoPadrao";
			componGrupoPadrao.SourceName = "GrupoPadrao";
			componGrupoPadrao.Container = componBrabevexFrm;
			componGrupoPadrao.LabelControl = lblGrupo;
			componGrupoPadrao.EKControl = cpoGrupo;
			componGrupoPadrao.SearchControl = btnGrupo;
			componGrupoPadrao.PFControl = lblGrupoPF;
			componGrupoPadrao.Required = true;
			componGrupoPadrao.Enabled = false;
			componGrupoPadrao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componGrupoPadrao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoRecebimentoPadrao", "", "");
			componGrupoPadrao.SearchProvider = new BrabevexProviderInfo("", "FrmGrupoRecebimentoPadrao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelGrupoRecebimentoPadrao", "", "frm:4395", "Novo Grupo de Recebimento");
			componGrupoPadrao.GotFocusHandler = new EventHandler(componGrupoPadrao.GotFocus);
			componGrupoPadrao.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { componGrupoPadrao.Validate(cpoGrupo.Text); } catch { e.Cancel = true; }
			};
			Campo(new BrabevexNum(), "ValorAtualizadoSerie", "Valor Atualizado", 1, "BrabevexCurrency", true);
			Campo(new BrabevexNum(), "ValorPrincipalSerie", "Valor Principal", 2, "BrabevexCurrency", false);
			Campo(new BrabevexNum(), "QuantidadeParcelas", "Quantidade de Parcelas", 3, "BrabevexNatural", true);
			Campo(new BrabevexDate(), "DataPrimeiroVencimento", "Data de Primeiro Vencimento", 4, "BrabevexDate", true);
			Campo(new BrabevexDate(), "DataInicioReajuste", "Data de Início de Reajuste", 5, "BrabevexDate", true);
			Campo(new BrabevexNum(), "ValorAtualizadoParcelas", "Valor Atualizado das Parcelas", 6, "BrabevexCurrency", false);
			Campo(new BrabevexNum(), "ValorPrincipalParcelas", "Valor Principal das Parcelas", 7, "BrabevexCurrency", false);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componGrupoPadrao;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("5473", FORM_VERSION, "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		private BrabevexNum Oculto(string nome)
		{
			BrabevexNum c = new BrabevexNum();
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.Required = false;
			c.Visible = false;
			return c;
		}

		private Label Rotulo(string texto, int linha)
		{
			Label l = new Label();
			l.Text = texto;
			l.Location = new System.Drawing.Point(10, 10 + linha * 45);
			l.Size = new System.Drawing.Size(250, 17);
			cpoBrabevexRoot.Controls.Add(l);
			return l;
		}

		private TextBox Caixa(int linha, int largura)
		{
			TextBox t = new TextBox();
			t.Location = new System.Drawing.Point(10, 27 + linha * 45);
			t.Size = new System.Drawing.Size(largura, 21);
			t.TabIndex = 2 + linha;
			cpoBrabevexRoot.Controls.Add(t);
			return t;
		}

		private void Campo(BrabevexText c, string nome, string rotulo, int linha, string primitivo, bool editavel)
		{
			TextBox caixa = Caixa(linha, 120);
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componBrabevexFrm;
			c.LabelControl = Rotulo(rotulo, linha);
			c.EKControl = caixa;
			c.Required = false;
			c.Enabled = editavel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, "", "");
			c.GotFocusHandler = new EventHandler(c.GotFocus);
			c.ValidatingHandler = delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { c.Validate(caixa.Text); } catch { e.Cancel = true; }
			};
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexParameterForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE undoEvent;
				componBrabevexFrm.UndoObjectEventPre(out undoEvent);
				componBrabevexFrm.UndoObjectEvent(ref undoEvent);
				componBrabevexFrm.UndoObjectEventPos(undoEvent);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool save;
				componBrabevexFrm.ClosePre(out result, out save);
				componBrabevexFrm.Close(result, save);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void brabevexDescLine_Refresh()
		{
			componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		private void Falha(Exception ex)
		{
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
			Thread.Presentation.ShowException();
		}
	}
}
