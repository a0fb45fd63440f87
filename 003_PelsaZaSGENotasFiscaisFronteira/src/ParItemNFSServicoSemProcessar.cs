using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Linha da grade de Serviços de ActAlterarNFSSemProcessar (frm:3972): os dados fiscais do item que se alteram sem reprocessar a nota
	/// (CFOp e situações tributárias); o item e o serviço só se mostram.
	/// </summary>
	public class ParItemNFSServicoSemProcessar : FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1e94bd2d-a45d-4e92-aa1d-71786c635573";
		private readonly ResourceManager resources;
		private BrabevexParameterForm componBrabevexFrm;
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componBrabevexParent;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private readonly Dictionary<Control, BrabevexField> campos = new Dictionary<Control, BrabevexField>();
		private BrabevexUserObject componItemNFS;
		private BrabevexUserObject componServicoItem;
		private BrabevexUserObject componCFOp;
		private BrabevexUserObject componSituacaoTributariaB;
		private BrabevexUserObject componSituacaoTributariaPIS;
		private BrabevexUserObject componSituacaoTributariaCOFINS;

		public ParItemNFSServicoSemProcessar(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			resources = new ResourceManager(typeof(ParItemNFSServicoSemProcessar));
			componBrabevexFrm = new BrabevexParameterForm(Thread);
			InitializeComponent();
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin((IFrmBrabevexNet)this);
			ConfigureComponentHandler();
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			cpoBrabevexRoot = new System.Windows.Forms.Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 122), Size = new Size(793, 473), TabStop = false,
				BackColor = Color.FromArgb(255, 245, 245, 245), ForeColor = Color.FromArgb(255, 70, 130, 180) };
			Controls.Add(cpoBrabevexRoot);
			Name = "ParItemNFSServicoSemProcessar";
			Text = "Item de Serviço de Nota Fiscal de Saída";
			lblBrabevexFormName.Text = "Item de Serviço de Nota Fiscal de Saída";
			brabevexTip.SetToolTip(this, "Permite alterar dados de itens de serviços de nota fiscal de saída que não requerem reprocessamento.");
			ShowInTaskbar = false;
			ResumeLayout(false);
		}

		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum { Name = "BrabevexPKey", SourceName = "BrabevexPKey", Container = componBrabevexFrm, Required = false, Visible = false };
			componBrabevexParent = new BrabevexNum { Name = "BrabevexParent", SourceName = "BrabevexParent", Container = componBrabevexFrm, Required = false, Visible = false };
			componItemNFS = Objeto(0, "ItemNFS", "Item", 9, true, false);
			componItemNFS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componItemNFS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ItemNFSServico", "", "");
			componItemNFS.SearchProvider = new BrabevexProviderInfo("", "FrmItemNFSServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFSServico", "", "Item");
			componServicoItem = Objeto(1, "ServicoItem", "Serviço", 6, false, false);
			componServicoItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			componServicoItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", "");
			componServicoItem.SearchProvider = new BrabevexProviderInfo("", "FrmServicoPadronizado", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelServicoPadronizado", "", "Serviço");
			componCFOp = Objeto(2, "CFOp", "CFOp", 5, true, true);
			componCFOp.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componCFOp.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			componCFOp.SearchProvider = new BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOp");
			componSituacaoTributariaB = Objeto(3, "SituacaoTributariaB", "Situação Tributária B", 2, false, true);
			componSituacaoTributariaB.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaB.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
			componSituacaoTributariaB.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "", "Situação Tributária B");
			componSituacaoTributariaPIS = Objeto(4, "SituacaoTributariaPIS", "Situação Tributária do PIS", 2, true, true);
			componSituacaoTributariaPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaPIS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
			componSituacaoTributariaPIS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "", "Situação Tributária do PIS");
			componSituacaoTributariaCOFINS = Objeto(5, "SituacaoTributariaCOFINS", "Situação Tributária do COFINS", 2, true, true);
			componSituacaoTributariaCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
			componSituacaoTributariaCOFINS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
			componSituacaoTributariaCOFINS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "", "Situação Tributária do COFINS");
			componBrabevexFrm.Form = this;
			((System.Collections.Hashtable)((BrabevexDataForm)componBrabevexFrm).DescLineCompons)[0] = componServicoItem;
			((System.Collections.Hashtable)((BrabevexDataForm)componBrabevexFrm).PKCompons)[0] = componBrabevexPKey;
			componBrabevexFrm.SetComplInfo("3972", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Fronteira.ParItemNFSServicoSemProcessar", false);
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>A lookup field on line <paramref name="linha"/>: label, code box, search button and description.</summary>
		private BrabevexUserObject Objeto(int linha, string nome, string rotulo, int tamanho, bool obrigatorio, bool habilitado)
		{
			TextBox caixa = Caixa(linha, nome, rotulo, tamanho);
			Button busca = new Button { Name = "btn" + nome, Location = new Point(312, 6 + 27 * linha), Size = new Size(22, 22), TabStop = false, Tag = nome,
				ImageList = Thread.Presentation.ImageList, ImageIndex = 12, BackColor = Color.Transparent };
			Label descricao = new Label { Name = "lbl" + nome + "PF", Location = new Point(344, 6 + 27 * linha), Size = new Size(419, 21), BorderStyle = BorderStyle.Fixed3D,
				TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.FromArgb(255, 128, 128, 128) };
			cpoBrabevexRoot.Controls.Add(busca);
			cpoBrabevexRoot.Controls.Add(descricao);
			BrabevexUserObject campo = new BrabevexUserObject { Name = nome, SourceName = nome, Container = componBrabevexFrm, LabelControl = Rotulo(caixa), EKControl = caixa,
				SearchControl = busca, PFControl = descricao, Required = obrigatorio, Enabled = habilitado };
			return Ligar(campo, caixa);
		}

		/// <summary>A number field on line <paramref name="linha"/>.</summary>
		private BrabevexNum Numero(int linha, string nome, string rotulo)
		{
			TextBox caixa = Caixa(linha, nome, rotulo, 18);
			caixa.TextAlign = HorizontalAlignment.Right;
			return Ligar(new BrabevexNum { Name = nome, SourceName = nome, Container = componBrabevexFrm, LabelControl = Rotulo(caixa), EKControl = caixa, Required = false }, caixa);
		}

		private TextBox Caixa(int linha, string nome, string rotulo, int tamanho)
		{
			Label label = new Label { Name = "lbl" + nome, Text = rotulo, Location = new Point(10, 6 + 27 * linha), Size = new Size(206, 17), TextAlign = ContentAlignment.MiddleLeft };
			TextBox caixa = new TextBox { Name = "cpo" + nome, Location = new Point(226, 6 + 27 * linha), Size = new Size(Math.Max(40, Math.Min(80, 9 * tamanho)), 17), MaxLength = tamanho };
			brabevexTip.SetToolTip(caixa, rotulo);
			cpoBrabevexRoot.Controls.Add(label);
			cpoBrabevexRoot.Controls.Add(caixa);
			return caixa;
		}

		private Label Rotulo(TextBox caixa)
		{
			return (Label)cpoBrabevexRoot.Controls["lbl" + caixa.Name.Substring(3)];
		}

		private T Ligar<T>(T campo, TextBox caixa) where T : BrabevexField
		{
			campo.ValidatingHandler = new CancelEventHandler(cpo_Validating);
			campo.GotFocusHandler = new EventHandler(cpo_GotFocus);
			campos[caixa] = campo;
			return campo;
		}

		public void cpo_GotFocus(object sender, EventArgs e)
		{
			campos[(Control)sender].GotFocus(sender, e);
		}

		/// <summary>A value the field refuses keeps the focus in its box.</summary>
		public void cpo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				campos[(Control)sender].Validate(((Control)sender).Text);
			}
			catch
			{
				e.Cancel = true;
			}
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

		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		private void Mostrar(Exception exception)
		{
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", 36, exception.Message, exception);
			Thread.Presentation.ShowException();
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = DialogResult.None;
			bool confirmClose = false;
			try
			{
				componBrabevexFrm.ClosePre(out dialogResult, out confirmClose);
				componBrabevexFrm.Close(dialogResult, confirmClose);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception exception)
			{
				Mostrar(exception);
			}
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				Mostrar(exception);
			}
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
			try
			{
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch (Exception exception)
			{
				Mostrar(exception);
			}
		}

		public void brabevexDescLine_Refresh()
		{
			try
			{
				componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
			}
			catch (Exception exception)
			{
				Mostrar(exception);
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception exception)
			{
				Mostrar(exception);
			}
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}
	}
}
