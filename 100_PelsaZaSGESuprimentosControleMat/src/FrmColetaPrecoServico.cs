using System;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Serviços" de FrmColetaPrecoFornecedor (ColetaPrecoServico); salvo com a coleta.</summary>
	public class FrmColetaPrecoServico : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componColetaFornecedor;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componServicoCotado;
		private System.Windows.Forms.Label lblServicoCotado;
		private System.Windows.Forms.TextBox cpoServicoCotado;
		private System.Windows.Forms.Label lblServicoCotadoPF;
		private System.Windows.Forms.Button btnServicoCotado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPrecoUnitario;
		private System.Windows.Forms.Label lblPrecoUnitario;
		private System.Windows.Forms.TextBox cpoPrecoUnitario;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componISS;
		private System.Windows.Forms.Label lblISS;
		private System.Windows.Forms.TextBox cpoISS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componDescontoAbsoluto;
		private System.Windows.Forms.Label lblDescontoAbsoluto;
		private System.Windows.Forms.TextBox cpoDescontoAbsoluto;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componDescontoPercentual;
		private System.Windows.Forms.Label lblDescontoPercentual;
		private System.Windows.Forms.TextBox cpoDescontoPercentual;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorFinal;
		private System.Windows.Forms.Label lblValorFinal;
		private System.Windows.Forms.TextBox cpoValorFinal;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		public FrmColetaPrecoServico(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			lblServicoCotado = new System.Windows.Forms.Label();
			cpoServicoCotado = new System.Windows.Forms.TextBox();
			lblServicoCotadoPF = new System.Windows.Forms.Label();
			btnServicoCotado = new System.Windows.Forms.Button();
			lblQuantidade = new System.Windows.Forms.Label();
			cpoQuantidade = new System.Windows.Forms.TextBox();
			lblPrecoUnitario = new System.Windows.Forms.Label();
			cpoPrecoUnitario = new System.Windows.Forms.TextBox();
			lblISS = new System.Windows.Forms.Label();
			cpoISS = new System.Windows.Forms.TextBox();
			lblDescontoAbsoluto = new System.Windows.Forms.Label();
			cpoDescontoAbsoluto = new System.Windows.Forms.TextBox();
			lblDescontoPercentual = new System.Windows.Forms.Label();
			cpoDescontoPercentual = new System.Windows.Forms.TextBox();
			lblValorFinal = new System.Windows.Forms.Label();
			cpoValorFinal = new System.Windows.Forms.TextBox();
			SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			cpoBrabevexRoot.Size = new System.Drawing.Size(780, 460);
			lblServicoCotado.Name = "lblServicoCotado";
			lblServicoCotado.Text = "Serviço";
			lblServicoCotado.Location = new System.Drawing.Point(10, 10);
			lblServicoCotado.Size = new System.Drawing.Size(300, 17);
			cpoServicoCotado.Name = "cpoServicoCotado";
			cpoServicoCotado.Location = new System.Drawing.Point(10, 27);
			cpoServicoCotado.Size = new System.Drawing.Size(120, 21);
			cpoServicoCotado.TabIndex = 2;
			btnServicoCotado.Name = "btnServicoCotado";
			btnServicoCotado.Text = "S";
			btnServicoCotado.Location = new System.Drawing.Point(132, 27);
			btnServicoCotado.Size = new System.Drawing.Size(21, 21);
			lblServicoCotadoPF.Name = "lblServicoCotadoPF";
			lblServicoCotadoPF.Location = new System.Drawing.Point(156, 27);
			lblServicoCotadoPF.Size = new System.Drawing.Size(200, 21);
			lblQuantidade.Name = "lblQuantidade";
			lblQuantidade.Text = "Quantidade";
			lblQuantidade.Location = new System.Drawing.Point(390, 10);
			lblQuantidade.Size = new System.Drawing.Size(300, 17);
			cpoQuantidade.Name = "cpoQuantidade";
			cpoQuantidade.Location = new System.Drawing.Point(390, 27);
			cpoQuantidade.Size = new System.Drawing.Size(120, 21);
			cpoQuantidade.TabIndex = 6;
			lblPrecoUnitario.Name = "lblPrecoUnitario";
			lblPrecoUnitario.Text = "Preço Unitário";
			lblPrecoUnitario.Location = new System.Drawing.Point(10, 56);
			lblPrecoUnitario.Size = new System.Drawing.Size(300, 17);
			cpoPrecoUnitario.Name = "cpoPrecoUnitario";
			cpoPrecoUnitario.Location = new System.Drawing.Point(10, 73);
			cpoPrecoUnitario.Size = new System.Drawing.Size(120, 21);
			cpoPrecoUnitario.TabIndex = 8;
			lblISS.Name = "lblISS";
			lblISS.Text = "ISS";
			lblISS.Location = new System.Drawing.Point(390, 56);
			lblISS.Size = new System.Drawing.Size(300, 17);
			cpoISS.Name = "cpoISS";
			cpoISS.Location = new System.Drawing.Point(390, 73);
			cpoISS.Size = new System.Drawing.Size(120, 21);
			cpoISS.TabIndex = 10;
			lblDescontoAbsoluto.Name = "lblDescontoAbsoluto";
			lblDescontoAbsoluto.Text = "Desconto";
			lblDescontoAbsoluto.Location = new System.Drawing.Point(10, 102);
			lblDescontoAbsoluto.Size = new System.Drawing.Size(300, 17);
			cpoDescontoAbsoluto.Name = "cpoDescontoAbsoluto";
			cpoDescontoAbsoluto.Location = new System.Drawing.Point(10, 119);
			cpoDescontoAbsoluto.Size = new System.Drawing.Size(120, 21);
			cpoDescontoAbsoluto.TabIndex = 12;
			lblDescontoPercentual.Name = "lblDescontoPercentual";
			lblDescontoPercentual.Text = "Desconto %";
			lblDescontoPercentual.Location = new System.Drawing.Point(390, 102);
			lblDescontoPercentual.Size = new System.Drawing.Size(300, 17);
			cpoDescontoPercentual.Name = "cpoDescontoPercentual";
			cpoDescontoPercentual.Location = new System.Drawing.Point(390, 119);
			cpoDescontoPercentual.Size = new System.Drawing.Size(120, 21);
			cpoDescontoPercentual.TabIndex = 14;
			lblValorFinal.Name = "lblValorFinal";
			lblValorFinal.Text = "Valor Final";
			lblValorFinal.Location = new System.Drawing.Point(10, 148);
			lblValorFinal.Size = new System.Drawing.Size(300, 17);
			cpoValorFinal.Name = "cpoValorFinal";
			cpoValorFinal.Location = new System.Drawing.Point(10, 165);
			cpoValorFinal.Size = new System.Drawing.Size(120, 21);
			cpoValorFinal.TabIndex = 16;
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblServicoCotado, cpoServicoCotado, btnServicoCotado, lblServicoCotadoPF, lblQuantidade, cpoQuantidade, lblPrecoUnitario, cpoPrecoUnitario, lblISS, cpoISS, lblDescontoAbsoluto, cpoDescontoAbsoluto, lblDescontoPercentual, cpoDescontoPercentual, lblValorFinal, cpoValorFinal });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmColetaPrecoServico";
			Text = "Serviços";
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
			componColetaFornecedor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componColetaFornecedor.Container = componBrabevexFrm;
			componColetaFornecedor.Name = "ColetaFornecedor";
			componColetaFornecedor.SourceName = "ColetaFornecedor";
			componColetaFornecedor.Required = true;
			componColetaFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "");
			componColetaFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ColetaPrecoFornecedor", "");
			componColetaFornecedor.Visible = false;
			componServicoCotado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componServicoCotado.Container = componBrabevexFrm;
			componServicoCotado.Name = "ServicoCotado";
			componServicoCotado.SourceName = "ServicoCotado";
			componServicoCotado.Required = true;
			componServicoCotado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6");
			componServicoCotado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "");
			componServicoCotado.PFControl = lblServicoCotadoPF;
			componServicoCotado.SearchControl = btnServicoCotado;
			componServicoCotado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado", "", "", "Serviço");
			componServicoCotado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmServicoPadronizado", "", "", "Serviço");
			componServicoCotado.LabelControl = lblServicoCotado;
			componServicoCotado.EKControl = cpoServicoCotado;
			componServicoCotado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componServicoCotado.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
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
			componPrecoUnitario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPrecoUnitario.Container = componBrabevexFrm;
			componPrecoUnitario.Name = "PrecoUnitario";
			componPrecoUnitario.SourceName = "PrecoUnitario";
			componPrecoUnitario.Required = true;
			componPrecoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,4");
			componPrecoUnitario.LabelControl = lblPrecoUnitario;
			componPrecoUnitario.EKControl = cpoPrecoUnitario;
			componPrecoUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componPrecoUnitario.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componISS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componISS.Container = componBrabevexFrm;
			componISS.Name = "ISS";
			componISS.SourceName = "ISS";
			componISS.Required = false;
			componISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			componISS.LabelControl = lblISS;
			componISS.EKControl = cpoISS;
			componISS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componISS.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componDescontoAbsoluto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDescontoAbsoluto.Container = componBrabevexFrm;
			componDescontoAbsoluto.Name = "DescontoAbsoluto";
			componDescontoAbsoluto.SourceName = "DescontoAbsoluto";
			componDescontoAbsoluto.Required = false;
			componDescontoAbsoluto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2");
			componDescontoAbsoluto.LabelControl = lblDescontoAbsoluto;
			componDescontoAbsoluto.EKControl = cpoDescontoAbsoluto;
			componDescontoAbsoluto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componDescontoAbsoluto.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componDescontoPercentual = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componDescontoPercentual.Container = componBrabevexFrm;
			componDescontoPercentual.Name = "DescontoPercentual";
			componDescontoPercentual.SourceName = "DescontoPercentual";
			componDescontoPercentual.Required = false;
			componDescontoPercentual.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			componDescontoPercentual.LabelControl = lblDescontoPercentual;
			componDescontoPercentual.EKControl = cpoDescontoPercentual;
			componDescontoPercentual.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componDescontoPercentual.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componValorFinal = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorFinal.Container = componBrabevexFrm;
			componValorFinal.Name = "ValorFinal";
			componValorFinal.SourceName = "ValorFinal";
			componValorFinal.Required = false;
			componValorFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2");
			componValorFinal.LabelControl = lblValorFinal;
			componValorFinal.EKControl = cpoValorFinal;
			componValorFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componValorFinal.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componValorFinal.Enabled = false;
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componServicoCotado;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelColetaPrecoFornecedor", "", "", "");
			componBrabevexFrm.SetComplInfo("3012", FORM_VERSION, "Serviços", "PelsaZa.SGE.Entidade.ColetaPrecoServico", false);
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
				Calcular();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>Valor final = quantidade x preço, menos os descontos.</summary>
		private void Calcular()
		{
			decimal bruto = Utilidades.ObterValorCampoDecimal(componQuantidade) * Utilidades.ObterValorCampoDecimal(componPrecoUnitario);
			decimal liquido = bruto - Utilidades.ObterValorCampoDecimal(componDescontoAbsoluto) - bruto * Utilidades.ObterValorCampoDecimal(componDescontoPercentual);
			componValorFinal.Validate(Math.Round(liquido, 2), true);
		}
	}
}