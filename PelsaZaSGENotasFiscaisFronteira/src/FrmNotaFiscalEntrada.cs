/*
 * Builds the input invoice screen entirely in code. Campo creates each field with a label and text
 * box in the root panel, Objeto adds a search button and description label for entity references,
 * and ConfigurarItens adds the item grid, whose callbacks all run inside Grade. Prepare looks in
 * the session for an XML payload under PREENCHIMENTO. When the payload holds both a Nota table and
 * a Tickets table, Prepare consumes it and opens a new record with it. Preencher then fetches
 * field values from the server and validates each one into its component.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Lançamento da nota fiscal de entrada (frm:1601) com seus itens de produto (grade Itens, FrmItemNFEProduto); a empresa é a corrente
	/// e os totais vêm dos itens (FrmNotaFiscalEntradaSv). Aberta pela emissão de notas dos tickets de carvão (038, 155), que deixam na
	/// sessão os dados da nota ("ParametosPreenchimentoAutomatico"): a tela abre uma nota nova com eles e o servidor a liga aos tickets.
	/// </summary>
	public class FrmNotaFiscalEntrada : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Session key whose value must be a string of XML for Prepare to use it.
		/// </summary>
		private const string PREENCHIMENTO = "PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico";
		/// <summary>
		/// Must exist before any Campo call, because Campo adds its controls here and uses the
		/// current control count as the TabIndex, so tab order follows creation order.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private BrabevexAutoNum componAutoId;
		private BrabevexGrid componDgItens;
		private ListView dgItens;

		public FrmNotaFiscalEntrada(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 112), Size = new Size(793, 528) };
			Controls.Add(cpoBrabevexRoot);
			Name = "FrmNotaFiscalEntrada";
			// The window title and the header label share the same text.
			Text = lblBrabevexFormLabel.Text = "Nota Fiscal de Entrada";
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			componAutoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			// The supplier key has two client parts, a word "v,10" and a natural "v,6"; the
			// transporter below is set up the same way.
			BrabevexUserObject fornecedor = Objeto("Fornecedor", "Fornecedor", 10, 0, true, "BrabevexWord", "v,10", "Credor", "PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			fornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			BrabevexNum numero = Campo<BrabevexNum>("Numero", "Número", 420, 0, 80, true, "BrabevexNatural", "v,9");
			Campo<BrabevexText>("Serie", "Série", 510, 0, 40, false, "BrabevexString", "v,3");
			// The DValueHandler lambda returns "P" for this field, as the ones below return 1,
			// today's date or "9".
			Campo<BrabevexText>("TipoNFE", "Tipo (P/T)", 590, 0, 30, true, "BrabevexString", "v,1").DValueHandler = () => "P";
			Campo<BrabevexNum>("FinalidadeEmissao", "Finalidade", 670, 0, 30, false, "BrabevexNatural", "v,1").DValueHandler = () => 1;
			Objeto("ModeloDocumento", "Modelo do Documento", 10, 44, false, "BrabevexString", "v,3", "ModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira",
				"SelModeloDocumentoFiscal", "FrmModeloDocumentoFiscal", "2053");
			Campo<BrabevexDate>("DataEmissao", "Emissão", 420, 44, 80, true, "BrabevexDate", "").DValueHandler = () => DateTime.Today;
			Campo<BrabevexDate>("DataRecebimento", "Entrada", 510, 44, 80, false, "BrabevexDate", "").DValueHandler = () => DateTime.Today;
			Campo<BrabevexText>("HoraEntrada", "Hora", 600, 44, 50, false, "BrabevexString", "v,5");
			Campo<BrabevexText>("ResponsavelFrete", "Mod. Frete", 670, 44, 30, false, "BrabevexString", "v,1").DValueHandler = () => "9";
			Objeto("CFOPNota", "CFOP", 10, 88, false, "BrabevexWord", "v,5", "CFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "FrmCFOp", "1578");
			Campo<BrabevexText>("DescricaoCFOP", "Natureza da Operação", 420, 88, 350, false, "BrabevexString", "v,60");
			Objeto("CondicaoPagamentoNota", "Condição de Pagamento", 10, 132, false, "BrabevexString", "v,10", "CondicaoPagamento", "PelsaZa.SGE.Fronteira",
				"SelCondicaoPagamento", "FrmCondicaoPagamento", "257");
			Campo<BrabevexText>("ChaveAcessoNFe", "Chave de Acesso (nota de terceiros)", 420, 132, 350, false, "BrabevexString", "v,44");
			Objeto("TransportadorNota", "Transportador", 10, 176, false, "BrabevexWord", "v,10", "Credor", "PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275")
				.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			Campo<BrabevexText>("Especie", "Espécie", 420, 176, 80, false, "BrabevexString", "v,20");
			Campo<BrabevexNum>("QuantidadeVolumes", "Volumes", 510, 176, 50, false, "BrabevexNaturalZero", "v,9");
			Campo<BrabevexNum>("PesoLiquido", "Peso Líquido", 570, 176, 90, false, "BrabevexNumber", "v,15,3");
			Campo<BrabevexNum>("PesoBruto", "Peso Bruto", 670, 176, 90, false, "BrabevexNumber", "v,15,3");
			// The array holds name and label pairs, so the loop steps by two.
			string[] valores = { "ValorFrete", "Frete", "ValorSeguro", "Seguro", "Despesas", "Despesas", "Desconto", "Desconto", "ValorProdutos", "Produtos",
				"ValorICMS", "ICMS", "ValorTotal", "Total da Nota" };
			for (int i = 0; i < valores.Length; i += 2)
			{
				// The x position is 10 + 110 * pair index: Frete sits at 10, Seguro at 120, and
				// Total da Nota at 670.
				BrabevexNum valor = Campo<BrabevexNum>(valores[i], valores[i + 1], 10 + 110 * (i / 2), 220, 100, false, "BrabevexCurrency", "");
				// Pairs from index 8 on (Produtos, ICMS, Total da Nota) are disabled, so users
				// cannot type those totals.
				if (i >= 8)
					valor.Enabled = false;
			}
			Campo<BrabevexText>("Observacao", "Observação", 10, 264, 760, false, "BrabevexString", "v,255");
			ConfigurarItens();
			componBrabevexFrm.Form = this;
			// Records are described by number followed by supplier.
			componBrabevexFrm.DescLineCompons[0] = numero;
			componBrabevexFrm.DescLineCompons[1] = fornecedor;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "");
			componBrabevexFrm.SetComplInfo("1601", FORM_VERSION, "NotaFiscalEntrada", "PelsaZa.SGE.Entidade.NotaFiscalEntrada", false);
			Thread.Presentation.SetSkin(this);
			SetFormHandlers();
		}

		/// <summary>Opened by the tickets' invoice emission: the data it left in the session go with the saves (the server links the tickets)
		/// and a new invoice starts with them.</summary>
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The session table can be null, and a value that is not a string is ignored.
			Hashtable sessao = Thread.Session.CustomValue;
			DataSet dados = null;
			if (sessao != null && sessao[PREENCHIMENTO] is string)
			{
				dados = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet((string)sessao[PREENCHIMENTO]);
				// If either table is missing, dados is cleared, so nothing is filled and the entry
				// stays in the session.
				if (dados.Tables.Contains("Nota") && dados.Tables.Contains("Tickets"))
				{
					// Removed so that a later opening of the screen does not reuse the same
					// payload.
					sessao.Remove(PREENCHIMENTO);
					activationInfo.AdPars = dados;
					// A single "New" event makes this activation start a new invoice carrying the
					// payload as AdPars.
					activationInfo.Events = new BrabevexHashTable(1);
					activationInfo.Events[0] = "New";
				}
				else
					dados = null;
			}
			base.Prepare(activationInfo, container, returnedInfo);
			// Filling runs only after base.Prepare has processed the activation info.
			if (dados != null)
				Preencher(dados);
		}

		/// <summary>
		/// Sends the payload back to the server as XML through operation ObterPreenchimento1601.
		/// The returned string is loaded as key and value pairs, and each key must name a field
		/// component of this form, which then validates the value as if it had been typed.
		/// </summary>
		private void Preencher(DataSet dados)
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["dados"] = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.DataSetParaXML(dados);
			DataSet retorno = componBrabevexFrm.ProcessOperation("ObterPreenchimento1601", Thread.RMDataBroker.MountParametersSet(pars));
			BrabevexHashTable campos = new BrabevexHashTable();
			campos.LoadString(Convert.ToString(Thread.RMDataBroker.GetReturnedValue(retorno)));
			// The returned DataSet is disposed as soon as its value has been read.
			retorno.Dispose();
			foreach (DictionaryEntry campo in campos)
				((BrabevexField)componBrabevexFrm.Compons[Convert.ToString(campo.Key)]).Validate(campo.Value);
		}

		/// <summary>
		/// Label width is 300 for entity references, otherwise max(width + 8, 60): a 30-wide field
		/// gets 60 and an 80-wide field gets 88. The text box goes 16 pixels below its label.
		/// </summary>
		private T Campo<T>(string nome, string rotulo, int x, int y, int largura, bool obrigatorio, string primitivo, string formato) where T : BrabevexField, new()
		{
			T compon = new T();
			compon.Name = nome;
			compon.SourceName = nome;
			compon.Container = componBrabevexFrm;
			compon.Required = obrigatorio;
			compon.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			Label rotuloCtl = new Label { Name = "lbl" + nome, Text = rotulo, Location = new Point(x, y), Size = new Size(compon is BrabevexUserObject ? 300 : Math.Max(largura + 8, 60), 16) };
			TextBox caixa = new TextBox { Name = "cpo" + nome, Location = new Point(x, y + 16), Size = new Size(largura, 20), TabIndex = cpoBrabevexRoot.Controls.Count };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { rotuloCtl, caixa });
			compon.LabelControl = rotuloCtl;
			if (compon is BrabevexText)
				((BrabevexText)(object)compon).EKControl = caixa;
			else
				((BrabevexUserObject)(object)compon).EKControl = caixa;
			// The text box, not the event sender, is passed on as the focus source.
			compon.GotFocusHandler = (s, e) => compon.GotFocus(caixa, e);
			// A failed validation is swallowed, and Cancel is set only when event args were
			// supplied, since e may be null.
			compon.ValidatingHandler = (s, e) => {
				try
				{
					compon.Validate(caixa.Text);
				}
				catch
				{
					if (e != null)
						e.Cancel = true;
				}
			};
			return compon;
		}

		/// <summary>
		/// The key box is always 90 wide. The search button starts at x + 92 and the description
		/// label at x + 116, both beside the box. Search opens the given selection screen, and
		/// expand opens the given form with the same frm id.
		/// </summary>
		private BrabevexUserObject Objeto(string nome, string rotulo, int x, int y, bool obrigatorio, string primitivo, string formato, string entidade,
			string telaNs, string sel, string frm, string frmId)
		{
			BrabevexUserObject objeto = Campo<BrabevexUserObject>(nome, rotulo, x, y, 90, obrigatorio, primitivo, formato);
			Button busca = new Button { Name = "btn" + nome, TabStop = false, Location = new Point(x + 92, y + 16), Size = new Size(21, 20) };
			Label descricao = new Label { Name = "lbl" + nome + "PF", Location = new Point(x + 116, y + 19), Size = new Size(280, 16) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { busca, descricao });
			objeto.SearchControl = busca;
			objeto.PFControl = descricao;
			objeto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidade, "", "");
			objeto.SearchProvider = new BrabevexProviderInfo("", frm, telaNs, sel, "", "frm:" + frmId, rotulo);
			objeto.ExpandProvider = new BrabevexProviderInfo("", frm, telaNs, frm, "", "frm:" + frmId, rotulo);
			return objeto;
		}

		/// <summary>
		/// The item grid is a child-object list placed under the totals. Every action handler wraps
		/// its Pre, operation and Pos calls in Grade, so a failure is shown to the user instead of
		/// escaping the event.
		/// </summary>
		private void ConfigurarItens()
		{
			LinkLabel lblItens = new LinkLabel { Name = "lblItens", Text = "Itens", Location = new Point(10, 308), Size = new Size(200, 16) };
			dgItens = new ListView { Name = "dgItens", Location = new Point(10, 324), Size = new Size(770, 195), TabIndex = cpoBrabevexRoot.Controls.Count };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblItens, dgItens });
			componDgItens = new BrabevexGrid();
			// AutoId is a hidden column; the six visible columns follow in this order.
			Coluna(new BrabevexAutoNumColumn(), "AutoId", "AutoId", 9, false, "BrabevexInteger", "");
			Coluna(new BrabevexNumColumn(), "Sequencial", "Seq.", 4, true, "BrabevexNaturalZero", "v,4");
			Coluna(new BrabevexTextColumn(), "DescricaoMaterial", "Produto", 40, true, "BrabevexString", "v,255");
			Coluna(new BrabevexNumColumn(), "Quantidade", "Quantidade", 12, true, "BrabevexNumber", "v,18,4");
			Coluna(new BrabevexNumColumn(), "ValorUnitario", "Valor Unitário", 14, true, "BrabevexCurrency", "");
			Coluna(new BrabevexNumColumn(), "ValorTotal", "Valor Total", 14, true, "BrabevexCurrency", "");
			Coluna(new BrabevexNumColumn(), "ValorICMS", "ICMS", 12, true, "BrabevexCurrency", "");
			componDgItens.Name = componDgItens.ObjectName = componDgItens.SourceName = "Itens";
			componDgItens.Container = componBrabevexFrm;
			componDgItens.LabelControl = lblItens;
			componDgItens.GridControl = dgItens;
			componDgItens.GridType = BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			componDgItens.ExpandProvider = new BrabevexProviderInfo("", "FrmItemNFEProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFEProduto", "", "frm:1602", "Item da Nota Fiscal de Entrada");
			// Item forms opened from the grid receive a filter on NFEItem with value type PH_KEY.
			componDgItens.ExpandFiltersDef[0] = new BrabevexFilterDef("NFEItem", "", "=", BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			componDgItens.NewHandler = (s, e) => Grade(() => { componDgItens.CreateNewObjectPre(); componDgItens.CreateNewObject(); componDgItens.CreateNewObjectPos(); });
			componDgItens.EditHandler = componDgItens.ExpandHandler = (s, e) => Grade(() => { componDgItens.EditObjectPre(); componDgItens.EditObject(); componDgItens.EditObjectPos(); });
			// The result of DeleteObject and of UndoObjectEvent is handed to the matching Pos
			// call.
			componDgItens.DeleteHandler = (s, e) => Grade(() => { componDgItens.DeleteObjectPre(); componDgItens.DeleteObjectPos(componDgItens.DeleteObject()); });
			componDgItens.UndoHandler = (s, e) => Grade(() => { componDgItens.UndoObjectEventPre(); componDgItens.UndoObjectEventPos(componDgItens.UndoObjectEvent()); });
			componDgItens.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgItens_MountColumns);
			componDgItens.FillHandler = new BrabevexGridFillHandler(dgItens_Fill);
			componDgItens.MountRowHandler = new BrabevexGridMountRowHandler(dgItens_MountRow);
		}

		/// <summary>
		/// DataLength and PfLength both take tamanho. The container is componDgItens, so it must be
		/// created before any column.
		/// </summary>
		private void Coluna(BrabevexColumn c, string nome, string rotulo, int tamanho, bool visivel, string primitivo, string formato)
		{
			c.Name = nome;
			c.SourceName = nome;
			c.Container = componDgItens;
			c.Label = rotulo;
			c.DataLength = tamanho;
			c.PfLength = tamanho;
			c.Visible = visivel;
			c.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
		}

		/// <summary>
		/// Any exception is caught here. It is raised into Thread.Exception only when no error
		/// number is set yet, so an error raised earlier keeps its own code before it is shown.
		/// </summary>
		private void Grade(Action acao)
		{
			try
			{
				acao();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// C# lambdas cannot capture ref parameters, so the flag is copied into a local, updated
		/// inside Grade, and written back afterwards.
		/// </summary>
		public void dgItens_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			Color evenBack;
			bool modificadas = hasModifiedRows;
			Grade(() => { componDgItens.FillPre(refreshing, out evenBack); componDgItens.Fill(refreshing, evenBack, ref modificadas); componDgItens.FillPos(refreshing); });
			hasModifiedRows = modificadas;
		}

		public void dgItens_MountColumns(ref bool hasAppCols)
		{
			bool colunas = hasAppCols;
			Grade(() => { componDgItens.MountColumnsPre(); componDgItens.MountColumns(ref colunas); componDgItens.MountColumnsPos(); });
			hasAppCols = colunas;
		}

		/// <summary>
		/// If Grade catches an exception, item stays null and null is returned for that row.
		/// </summary>
		public ListViewItem dgItens_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			bool modificada = modified;
			Grade(() => {
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable customValue;
				componDgItens.MountRowPre(objRow, out eventType, out customValue, ref modificada);
				item = componDgItens.MountRow(objRow, eventType, customValue, rowIndex);
				componDgItens.MountRowPos(item);
			});
			modified = modificada;
			return item;
		}
	}
}
