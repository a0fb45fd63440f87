using System;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Materiais" de FrmColetaPrecoFornecedor (ColetaPrecoMaterial); salvo com a coleta.</summary>
	public class FrmColetaPrecoMaterial : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componColetaFornecedor;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMaterialCotado;
		private System.Windows.Forms.Label lblMaterialCotado;
		private System.Windows.Forms.TextBox cpoMaterialCotado;
		private System.Windows.Forms.Label lblMaterialCotadoPF;
		private System.Windows.Forms.Button btnMaterialCotado;
		private Brabevex.Client.Component.Atomics.BrabevexText componMaterialCodigo;
		private System.Windows.Forms.Label lblMaterialCodigo;
		private System.Windows.Forms.TextBox cpoMaterialCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexText componMaterialDescricao;
		private System.Windows.Forms.Label lblMaterialDescricao;
		private System.Windows.Forms.TextBox cpoMaterialDescricao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidade;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.TextBox cpoQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPrecoUnitario;
		private System.Windows.Forms.Label lblPrecoUnitario;
		private System.Windows.Forms.TextBox cpoPrecoUnitario;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componIPI;
		private System.Windows.Forms.Label lblIPI;
		private System.Windows.Forms.TextBox cpoIPI;
		private Brabevex.Client.Component.Atomics.BrabevexNum componSubstituicaoTributaria;
		private System.Windows.Forms.Label lblSubstituicaoTributaria;
		private System.Windows.Forms.TextBox cpoSubstituicaoTributaria;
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

		public FrmColetaPrecoMaterial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			InitializeComponent();
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			lblMaterialCotado = new System.Windows.Forms.Label();
			cpoMaterialCotado = new System.Windows.Forms.TextBox();
			lblMaterialCotadoPF = new System.Windows.Forms.Label();
			btnMaterialCotado = new System.Windows.Forms.Button();
			lblMaterialCodigo = new System.Windows.Forms.Label();
			cpoMaterialCodigo = new System.Windows.Forms.TextBox();
			lblMaterialDescricao = new System.Windows.Forms.Label();
			cpoMaterialDescricao = new System.Windows.Forms.TextBox();
			lblQuantidade = new System.Windows.Forms.Label();
			cpoQuantidade = new System.Windows.Forms.TextBox();
			lblPrecoUnitario = new System.Windows.Forms.Label();
			cpoPrecoUnitario = new System.Windows.Forms.TextBox();
			lblIPI = new System.Windows.Forms.Label();
			cpoIPI = new System.Windows.Forms.TextBox();
			lblSubstituicaoTributaria = new System.Windows.Forms.Label();
			cpoSubstituicaoTributaria = new System.Windows.Forms.TextBox();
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
			lblMaterialCotado.Name = "lblMaterialCotado";
			lblMaterialCotado.Text = "Material";
			lblMaterialCotado.Location = new System.Drawing.Point(10, 10);
			lblMaterialCotado.Size = new System.Drawing.Size(300, 17);
			cpoMaterialCotado.Name = "cpoMaterialCotado";
			cpoMaterialCotado.Location = new System.Drawing.Point(10, 27);
			cpoMaterialCotado.Size = new System.Drawing.Size(120, 21);
			cpoMaterialCotado.TabIndex = 2;
			btnMaterialCotado.Name = "btnMaterialCotado";
			btnMaterialCotado.Text = "S";
			btnMaterialCotado.Location = new System.Drawing.Point(132, 27);
			btnMaterialCotado.Size = new System.Drawing.Size(21, 21);
			lblMaterialCotadoPF.Name = "lblMaterialCotadoPF";
			lblMaterialCotadoPF.Location = new System.Drawing.Point(156, 27);
			lblMaterialCotadoPF.Size = new System.Drawing.Size(200, 21);
			lblMaterialCodigo.Name = "lblMaterialCodigo";
			lblMaterialCodigo.Text = "Código do Material";
			lblMaterialCodigo.Location = new System.Drawing.Point(390, 10);
			lblMaterialCodigo.Size = new System.Drawing.Size(300, 17);
			cpoMaterialCodigo.Name = "cpoMaterialCodigo";
			cpoMaterialCodigo.Location = new System.Drawing.Point(390, 27);
			cpoMaterialCodigo.Size = new System.Drawing.Size(120, 21);
			cpoMaterialCodigo.TabIndex = 6;
			lblMaterialDescricao.Name = "lblMaterialDescricao";
			lblMaterialDescricao.Text = "Descrição do Material";
			lblMaterialDescricao.Location = new System.Drawing.Point(10, 56);
			lblMaterialDescricao.Size = new System.Drawing.Size(300, 17);
			cpoMaterialDescricao.Name = "cpoMaterialDescricao";
			cpoMaterialDescricao.Location = new System.Drawing.Point(10, 73);
			cpoMaterialDescricao.Size = new System.Drawing.Size(300, 21);
			cpoMaterialDescricao.TabIndex = 8;
			lblQuantidade.Name = "lblQuantidade";
			lblQuantidade.Text = "Quantidade";
			lblQuantidade.Location = new System.Drawing.Point(390, 56);
			lblQuantidade.Size = new System.Drawing.Size(300, 17);
			cpoQuantidade.Name = "cpoQuantidade";
			cpoQuantidade.Location = new System.Drawing.Point(390, 73);
			cpoQuantidade.Size = new System.Drawing.Size(120, 21);
			cpoQuantidade.TabIndex = 10;
			lblPrecoUnitario.Name = "lblPrecoUnitario";
			lblPrecoUnitario.Text = "Preço Unitário";
			lblPrecoUnitario.Location = new System.Drawing.Point(10, 102);
			lblPrecoUnitario.Size = new System.Drawing.Size(300, 17);
			cpoPrecoUnitario.Name = "cpoPrecoUnitario";
			cpoPrecoUnitario.Location = new System.Drawing.Point(10, 119);
			cpoPrecoUnitario.Size = new System.Drawing.Size(120, 21);
			cpoPrecoUnitario.TabIndex = 12;
			lblIPI.Name = "lblIPI";
			lblIPI.Text = "IPI";
			lblIPI.Location = new System.Drawing.Point(390, 102);
			lblIPI.Size = new System.Drawing.Size(300, 17);
			cpoIPI.Name = "cpoIPI";
			cpoIPI.Location = new System.Drawing.Point(390, 119);
			cpoIPI.Size = new System.Drawing.Size(120, 21);
			cpoIPI.TabIndex = 14;
			lblSubstituicaoTributaria.Name = "lblSubstituicaoTributaria";
			lblSubstituicaoTributaria.Text = "Substituição Tributária";
			lblSubstituicaoTributaria.Location = new System.Drawing.Point(10, 148);
			lblSubstituicaoTributaria.Size = new System.Drawing.Size(300, 17);
			cpoSubstituicaoTributaria.Name = "cpoSubstituicaoTributaria";
			cpoSubstituicaoTributaria.Location = new System.Drawing.Point(10, 165);
			cpoSubstituicaoTributaria.Size = new System.Drawing.Size(120, 21);
			cpoSubstituicaoTributaria.TabIndex = 16;
			lblDescontoAbsoluto.Name = "lblDescontoAbsoluto";
			lblDescontoAbsoluto.Text = "Desconto";
			lblDescontoAbsoluto.Location = new System.Drawing.Point(390, 148);
			lblDescontoAbsoluto.Size = new System.Drawing.Size(300, 17);
			cpoDescontoAbsoluto.Name = "cpoDescontoAbsoluto";
			cpoDescontoAbsoluto.Location = new System.Drawing.Point(390, 165);
			cpoDescontoAbsoluto.Size = new System.Drawing.Size(120, 21);
			cpoDescontoAbsoluto.TabIndex = 18;
			lblDescontoPercentual.Name = "lblDescontoPercentual";
			lblDescontoPercentual.Text = "Desconto %";
			lblDescontoPercentual.Location = new System.Drawing.Point(10, 194);
			lblDescontoPercentual.Size = new System.Drawing.Size(300, 17);
			cpoDescontoPercentual.Name = "cpoDescontoPercentual";
			cpoDescontoPercentual.Location = new System.Drawing.Point(10, 211);
			cpoDescontoPercentual.Size = new System.Drawing.Size(120, 21);
			cpoDescontoPercentual.TabIndex = 20;
			lblValorFinal.Name = "lblValorFinal";
			lblValorFinal.Text = "Valor Final";
			lblValorFinal.Location = new System.Drawing.Point(390, 194);
			lblValorFinal.Size = new System.Drawing.Size(300, 17);
			cpoValorFinal.Name = "cpoValorFinal";
			cpoValorFinal.Location = new System.Drawing.Point(390, 211);
			cpoValorFinal.Size = new System.Drawing.Size(120, 21);
			cpoValorFinal.TabIndex = 22;
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblMaterialCotado, cpoMaterialCotado, btnMaterialCotado, lblMaterialCotadoPF, lblMaterialCodigo, cpoMaterialCodigo, lblMaterialDescricao, cpoMaterialDescricao, lblQuantidade, cpoQuantidade, lblPrecoUnitario, cpoPrecoUnitario, lblIPI, cpoIPI, lblSubstituicaoTributaria, cpoSubstituicaoTributaria, lblDescontoAbsoluto, cpoDescontoAbsoluto, lblDescontoPercentual, cpoDescontoPercentual, lblValorFinal, cpoValorFinal });
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmColetaPrecoMaterial";
			Text = "Materiais";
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
			componMaterialCotado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMaterialCotado.Container = componBrabevexFrm;
			componMaterialCotado.Name = "MaterialCotado";
			componMaterialCotado.SourceName = "MaterialCotado";
			componMaterialCotado.Required = true;
			componMaterialCotado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8");
			componMaterialCotado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "");
			componMaterialCotado.PFControl = lblMaterialCotadoPF;
			componMaterialCotado.SearchControl = btnMaterialCotado;
			componMaterialCotado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Material");
			componMaterialCotado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Material");
			componMaterialCotado.LabelControl = lblMaterialCotado;
			componMaterialCotado.EKControl = cpoMaterialCotado;
			componMaterialCotado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componMaterialCotado.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componMaterialCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componMaterialCodigo.Container = componBrabevexFrm;
			componMaterialCodigo.Name = "MaterialCodigo";
			componMaterialCodigo.SourceName = "MaterialCodigo";
			componMaterialCodigo.Required = false;
			componMaterialCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10");
			componMaterialCodigo.LabelControl = lblMaterialCodigo;
			componMaterialCodigo.EKControl = cpoMaterialCodigo;
			componMaterialCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componMaterialCodigo.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componMaterialCodigo.Enabled = false;
			componMaterialDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
			componMaterialDescricao.Container = componBrabevexFrm;
			componMaterialDescricao.Name = "MaterialDescricao";
			componMaterialDescricao.SourceName = "MaterialDescricao";
			componMaterialDescricao.Required = false;
			componMaterialDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255");
			componMaterialDescricao.LabelControl = lblMaterialDescricao;
			componMaterialDescricao.EKControl = cpoMaterialDescricao;
			componMaterialDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componMaterialDescricao.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componMaterialDescricao.Enabled = false;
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
			componIPI = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componIPI.Container = componBrabevexFrm;
			componIPI.Name = "IPI";
			componIPI.SourceName = "IPI";
			componIPI.Required = false;
			componIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "");
			componIPI.LabelControl = lblIPI;
			componIPI.EKControl = cpoIPI;
			componIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componIPI.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
			componSubstituicaoTributaria = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componSubstituicaoTributaria.Container = componBrabevexFrm;
			componSubstituicaoTributaria.Name = "SubstituicaoTributaria";
			componSubstituicaoTributaria.SourceName = "SubstituicaoTributaria";
			componSubstituicaoTributaria.Required = false;
			componSubstituicaoTributaria.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2");
			componSubstituicaoTributaria.LabelControl = lblSubstituicaoTributaria;
			componSubstituicaoTributaria.EKControl = cpoSubstituicaoTributaria;
			componSubstituicaoTributaria.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpo_Validating);
			componSubstituicaoTributaria.GotFocusHandler = new System.EventHandler(cpo_GotFocus);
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
			componBrabevexFrm.DescLineCompons[0] = componMaterialCotado;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelColetaPrecoFornecedor", "", "", "");
			componBrabevexFrm.SetComplInfo("2896", FORM_VERSION, "Materiais", "PelsaZa.SGE.Entidade.ColetaPrecoMaterial", false);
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

		/// <summary>Valor final = quantidade x preço, menos os descontos, mais o IPI sobre o líquido e a substituição tributária; código e descrição do material digitado.</summary>
		private void Calcular()
		{
			decimal bruto = Utilidades.ObterValorCampoDecimal(componQuantidade) * Utilidades.ObterValorCampoDecimal(componPrecoUnitario);
			decimal liquido = bruto - Utilidades.ObterValorCampoDecimal(componDescontoAbsoluto) - bruto * Utilidades.ObterValorCampoDecimal(componDescontoPercentual);
			liquido += liquido * Utilidades.ObterValorCampoDecimal(componIPI) + Utilidades.ObterValorCampoDecimal(componSubstituicaoTributaria);
			componMaterialCodigo.Validate(componMaterialCotado.EKValue, true);
			componMaterialDescricao.Validate(componMaterialCotado.PFValue, true);
			componValorFinal.Validate(Math.Round(liquido, 2), true);
		}
	}
}