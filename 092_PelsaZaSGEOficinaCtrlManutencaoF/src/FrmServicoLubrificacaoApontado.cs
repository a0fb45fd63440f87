using System;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Lubrificações" de FrmApontamentoDeControle (ServicoLubrificacaoApontado); salvo com o apontamento.</summary>
	public class FrmServicoLubrificacaoApontado : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componApontamento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componLubrificanteUtilizado;
		private System.Windows.Forms.Label lblLubrificanteUtilizado;
		private System.Windows.Forms.TextBox cpoLubrificanteUtilizado;
		private System.Windows.Forms.Label lblLubrificanteUtilizadoPF;
		private System.Windows.Forms.Button btnLubrificanteUtilizado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmServicoLubrificacaoApontado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			lblLubrificanteUtilizado = new System.Windows.Forms.Label();
			cpoLubrificanteUtilizado = new System.Windows.Forms.TextBox();
			lblLubrificanteUtilizadoPF = new System.Windows.Forms.Label();
			btnLubrificanteUtilizado = new System.Windows.Forms.Button();
			lblQuantidade = new System.Windows.Forms.Label();
			cpoQuantidade = new System.Windows.Forms.TextBox();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(780, 460);
			lblLubrificanteUtilizado.Name = "lblLubrificanteUtilizado";
			lblLubrificanteUtilizado.Text = "Lubrificante";
			lblLubrificanteUtilizado.Location = new System.Drawing.Point(10, 10);
			lblLubrificanteUtilizado.Size = new System.Drawing.Size(300, 17);
			cpoLubrificanteUtilizado.Name = "cpoLubrificanteUtilizado";
			cpoLubrificanteUtilizado.Location = new System.Drawing.Point(10, 27);
			cpoLubrificanteUtilizado.Size = new System.Drawing.Size(120, 21);
			cpoLubrificanteUtilizado.TabIndex = 2;
			btnLubrificanteUtilizado.Name = "btnLubrificanteUtilizado";
			btnLubrificanteUtilizado.Text = "S";
			btnLubrificanteUtilizado.Location = new System.Drawing.Point(132, 27);
			btnLubrificanteUtilizado.Size = new System.Drawing.Size(21, 21);
			lblLubrificanteUtilizadoPF.Name = "lblLubrificanteUtilizadoPF";
			lblLubrificanteUtilizadoPF.Location = new System.Drawing.Point(156, 27);
			lblLubrificanteUtilizadoPF.Size = new System.Drawing.Size(200, 21);
			lblQuantidade.Name = "lblQuantidade";
			lblQuantidade.Text = "Quantidade";
			lblQuantidade.Location = new System.Drawing.Point(390, 10);
			lblQuantidade.Size = new System.Drawing.Size(300, 17);
			cpoQuantidade.Name = "cpoQuantidade";
			cpoQuantidade.Location = new System.Drawing.Point(390, 27);
			cpoQuantidade.Size = new System.Drawing.Size(120, 21);
			cpoQuantidade.TabIndex = 6;
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblLubrificanteUtilizado, cpoLubrificanteUtilizado, btnLubrificanteUtilizado, lblLubrificanteUtilizadoPF, lblQuantidade, cpoQuantidade });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmServicoLubrificacaoApontado";
			Text = "Lubrificações";
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Required = true;
			componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "");
			componAutoId.Visible = false;
			componApontamento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componApontamento.Container = componBrabevexFrm;
			componApontamento.Name = "Apontamento";
			componApontamento.SourceName = "Apontamento";
			componApontamento.Required = true;
			componApontamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "");
			componApontamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ApontamentoDeControle", "");
			componApontamento.Visible = false;
			componLubrificanteUtilizado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componLubrificanteUtilizado.Container = componBrabevexFrm;
			componLubrificanteUtilizado.Name = "LubrificanteUtilizado";
			componLubrificanteUtilizado.SourceName = "LubrificanteUtilizado";
			componLubrificanteUtilizado.Required = true;
			componLubrificanteUtilizado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
			componLubrificanteUtilizado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Lubrificante", "");
			componLubrificanteUtilizado.PFControl = lblLubrificanteUtilizadoPF;
			componLubrificanteUtilizado.SearchControl = btnLubrificanteUtilizado;
			componLubrificanteUtilizado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLubrificante", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelLubrificante", "", "", "Lubrificante");
			componLubrificanteUtilizado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLubrificante", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmLubrificante", "", "", "Lubrificante");
			componLubrificanteUtilizado.LabelControl = lblLubrificanteUtilizado;
			componLubrificanteUtilizado.EKControl = cpoLubrificanteUtilizado;
			componLubrificanteUtilizado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componLubrificanteUtilizado.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componQuantidade = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componQuantidade.Container = componBrabevexFrm;
			componQuantidade.Name = "Quantidade";
			componQuantidade.SourceName = "Quantidade";
			componQuantidade.Required = true;
			componQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3");
			componQuantidade.LabelControl = lblQuantidade;
			componQuantidade.EKControl = cpoQuantidade;
			componQuantidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componQuantidade.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componLubrificanteUtilizado;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelApontamentoDeControle", "", "", "");
			componBrabevexFrm.SetComplInfo("3580", FORM_VERSION, "Lubrificações", "PelsaZa.SGE.Entidade.ServicoLubrificacaoApontado", false);
			SetFormHandlers();
		}

		private Brabevex.Client.Component.Atomics.BrabevexField Campo(object caixa)
		{
			return (Brabevex.Client.Component.Atomics.BrabevexField)componBrabevexFrm.Compons[((System.Windows.Forms.Control)caixa).Name.Substring(3)];
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			Campo(sender).GotFocus(sender, e);
		}

		public void cpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				Campo(sender).Validate(((System.Windows.Forms.TextBox)sender).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
