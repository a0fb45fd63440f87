using System;
using System.Data;
using System.Drawing.Printing;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Context;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// The operations FrmDocumentoBancosSv's ProcessOperation dispatches to, and its definition: the bank document with the screen's
	/// grids as child collections (as FrmDocumentoBancosEdicaoSv). Operations shared with the search and the edition screen call theirs.
	/// </summary>
	public partial class FrmDocumentoBancosSv
	{
		private BrabevexTypeDef MetaDef(BrabevexThreadContext thread)
		{
			AddChildCollection("AdiantamentosDevolvidosCliente", typeof(DocumentoReceberDocumentoBancos), DocumentoReceberDocumentoBancos.Documento_Name);
			AddChildCollection("AdiantamentosDevolvidosCredor", typeof(CompromissoDocumentoBancos), CompromissoDocumentoBancos.Documento_Name);
			AddChildCollection("ListaPagamentos", typeof(Pagamento), Pagamento.DocumentoBC_Name);
			AddChildCollection("ListaPagamentos", "ListaCDComplementares", typeof(CDComplementar), CDComplementar.PagamentoLancamento_Name);
			AddChildCollection("ListaLancamentosBCApuracao", typeof(PreLancBCApuracao), PreLancBCApuracao.DocumentoApuracao_Name);
			AddChildCollection("PagamentosEstornados", typeof(EstornoPagamento), EstornoPagamento.DocumentoEstorno_Name);
			AddChildCollection("HistoricoBordero", typeof(HistoricoBordero), HistoricoBordero.Bordero_Name);
			AddChildCollection("HistoricoDocBanco", typeof(HistoricoDocBanco), HistoricoDocBanco.DocumentoPagCancelado_Name);
			return BrabevexTypeDef.Of(typeof(DocumentoBancos));
		}

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			FrmPagamentoBCSv.AcrescentarColunas(objTree.Tables[typeof(Pagamento).Name]);
			DataTable documentos = objTree.Tables[brabevexTableName];
			foreach (string[] coluna in Calculadas)
				if (!documentos.Columns.Contains(coluna[0]))
				{
					DataColumn dc = documentos.Columns.Add(coluna[0], coluna[1] == "" ? typeof(decimal) : coluna[1] == "s" ? typeof(string) : typeof(int));
					if (coluna[1].Length > 1)
						dc.ExtendedProperties["PFProvider"] = coluna[1];
				}
		}

		/// <summary>The screen's fields that are no column of DocumentoBancos (name, entity a key refers to; "" an amount, "s" a text).</summary>
		private static readonly string[][] Calculadas = {
			new string[] { "ValorLimite", "" }, new string[] { "ValorDocumento", "s" }, new string[] { "ContaCaixa2", "PelsaZa.SGE.Entidade.DocumentoBancos" },
			new string[] { "DataLancamento2", "s" }, new string[] { "Historico2", "s" }, new string[] { "NaturezaContrapartida", "PelsaZa.SGE.Entidade.Natureza" },
			new string[] { "ContaContabil", "PelsaZa.SGE.Entidade.Conta" }, new string[] { "TipoContaCaixa", "PelsaZa.SGE.Entidade.DocumentoBancos" },
			new string[] { "Bandeira", "PelsaZa.SGE.Entidade.BandeiraCartao" } };

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike,
			short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			FrmPagamentoBCSv.PreencherValores(brabevexPb, objTree.Tables[typeof(Pagamento).Name]);
			DataTable documentos = objTree.Tables[brabevexTableName];
			if (documentos == null || !documentos.Columns.Contains("NaturezaContrapartida"))
				return;
			foreach (DataRow row in documentos.Rows)
			{
				int contrapartida = row.IsNull(DocumentoBancos.AutoId_Name) ? 0 : ObterContrapartida(Convert.ToInt32(row[DocumentoBancos.AutoId_Name]));
				if (contrapartida <= 0)
					continue;
				DocumentoBancos outro = new DocumentoBancos(brabevexPb);
				outro.Load(contrapartida);
				if (outro.Natureza != null)
				{
					SetRowField(row, "NaturezaContrapartida", outro, outro.Natureza, 0, objTree.Tables[TYPE_PREFIX + typeof(Natureza).FullName]);
					row.AcceptChanges();
				}
			}
		}

		/// <summary>Before a document is saved: its type's movement must be its nature's, a reconciled or cancelled one keeps its
		/// amount and state, and a bordereau's creditors must bank where the document does (the checks of FrmDocumentoBancosSv.5).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			TELOSOBJECT_EVENT_TYPE evento = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			if (evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE || evento == TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE)
			{
				DocumentoBancos documento = new DocumentoBancos(brabevexPb);
				if (evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
					documento.CreateNew();
				else
				{
					documento.Load(rootNode[DocumentoBancos.AutoId_Name]);
					documento.Edit();
				}
				SetObjectValues(rootNode, documento, brabevexTypeDef.EntityDef);
				if (documento.Tipo != null && documento.Natureza != null)
					ValidarMovimentoTipoDocETipoNatureza(documento);
				if (evento != TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
					ValidarConciliacaoDocumentoCancelado(documento);
				if (documento.Tipo != null && documento.ContaCaixaDocumento != null && documento.ContaCaixaDocumento.AgenciaConta != null
					&& documento.ContaCaixaDocumento.AgenciaConta.BancoAgencia != null)
					VerificarBancoCredorVersusBancoDocumento(documento);
			}
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		#region Shared with the search and the edition screen

		private string CancelarDocumento(int idDocumento) { return new SelDocumentoBancosSv(brabevexPb).CancelarDocumento(idDocumento); }
		private string CompletarPrefixoEmpresaContaCaixa(string ek) { return new SelDocumentoBancosSv(brabevexPb).CompletarPrefixoEmpresaContaCaixa(ek); }
		private bool PermiteExclusao(int idTipo) { return new SelDocumentoBancosSv(brabevexPb).PermiteExclusao(idTipo); }
		private bool ValidarExclusao(int idDocumento) { return new SelDocumentoBancosSv(brabevexPb).ValidarExclusao(idDocumento); }
		private bool InterfaceApuracaoAtiva() { return new FrmDocumentoBancosEdicaoSv(brabevexPb).InterfaceApuracaoAtiva(); }

		#endregion

		#region Settings and document types

		/// <summary>Interface between banks (BC) and another module active for the current company; false when a module is not registered.</summary>
		private bool InterfaceAtiva(string sistema)
		{
			Sistema bc = new Sistema(brabevexPb);
			bc.Codigo = "BC";
			Sistema outro = new Sistema(brabevexPb);
			outro.Codigo = sistema;
			return bc.Exists() && outro.Exists() && new ControleSistema(brabevexPb).InterfaceEstaAtiva("BC", sistema);
		}

		private bool InterfaceContabilAtiva() { return InterfaceAtiva("CT"); }
		private bool VerificarInterfaceContabilAtiva() { return InterfaceAtiva("CT"); }
		private DateTime ObterDataLimiteContabilidade() { return new ControleLancamento(brabevexPb).ObterDataLimiteContabilidade("BC"); }
		private DateTime ObterDataBloqueioApuracao() { return new PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ControleImportacao(brabevexPb).ObterDataBloqueio(); }

		private TipoDocumentoBancario Tipo(object idTipo)
		{
			int id = idTipo == null || idTipo == DBNull.Value || Convert.ToString(idTipo).Length == 0 ? 0 : Convert.ToInt32(idTipo);
			TipoDocumentoBancario tipo = new TipoDocumentoBancario(brabevexPb);
			tipo.AutoId = id;
			return id > 0 && tipo.Exists() ? tipo : null;
		}

		/// <summary>The type's Documento, Movimento, GeraApuracao, NumeracaoAutomatica, GeraContabilidade and its counterpart type's code.</summary>
		private string ObterInformacaoTipoDocumento(int idTipo)
		{
			BrabevexHashTable informacao = new BrabevexHashTable();
			TipoDocumentoBancario tipo = Tipo(idTipo);
			if (tipo != null)
			{
				informacao["Documento"] = tipo.Documento;
				informacao["Movimento"] = tipo.Movimento;
				informacao["GeraApuracao"] = tipo.GeraApuracao;
				informacao["NumeracaoAutomatica"] = tipo.NumeracaoAutomatica;
				informacao["GeraContabilidade"] = tipo.GeraContabilidade;
				informacao["EkTipoContrapartida"] = tipo.TipoDocumentoContrapartida == null ? "" : tipo.TipoDocumentoContrapartida.Codigo;
			}
			return informacao.ToString();
		}

		private string RecuperarDocumento(int idTipo) { TipoDocumentoBancario tipo = Tipo(idTipo); return tipo == null ? "" : tipo.Documento; }
		private bool VerificarTipoDocumentoCredito(int idTipo) { TipoDocumentoBancario tipo = Tipo(idTipo); return tipo != null && tipo.Movimento == "C"; }
		private bool VerificaNumeracaoAutomatica(object idTipo) { TipoDocumentoBancario tipo = Tipo(idTipo); return tipo != null && tipo.NumeracaoAutomatica; }

		private string RecuperarTipoContraPartida(object idTipo)
		{
			TipoDocumentoBancario tipo = Tipo(idTipo);
			return tipo == null || tipo.TipoDocumentoContrapartida == null ? "" : tipo.TipoDocumentoContrapartida.Codigo;
		}

		/// <summary>The key of the type's nature (what its field takes), "" when it has none.</summary>
		private string SugerirNatureza(int idTipo)
		{
			TipoDocumentoBancario tipo = Tipo(idTipo);
			return tipo == null || tipo.NaturezaTipoDocumento == null ? "" : tipo.NaturezaTipoDocumento.EKey;
		}

		/// <summary>The result entry the type suggests in the current company (041's ObterParametrosTipoDocumentoBancario: its result
		/// account and centre), as grid column = code; "" when it has none.</summary>
		private string ObterParametrosApuracao(int idTipo)
		{
			TipoDocumentoBancario tipo = Tipo(idTipo);
			PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade.ParamApuracaoTipoDocumentoBancario parametro = tipo == null ? null
				: new PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.GeradorPreLancamentosApuracao(brabevexPb).ObterParametrosTipoDocumentoBancario(tipo);
			if (parametro == null || parametro.ContaParametrizada == null)
				return "";
			BrabevexHashTable parametros = new BrabevexHashTable();
			parametros["ContaApuracao"] = parametro.ContaParametrizada.EKey;
			if (parametro.CentroParametrizado != null)
				parametros["CentroApuracao"] = parametro.CentroParametrizado.EKey;
			return parametros.ToString();
		}

		/// <summary>Whether the history of a payment document lists each commitment's history (the banks setting of the current company).</summary>
		private bool VerificarTipoHistoricoConfiguracao()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			return empresa != null && Convert.ToBoolean(Escalar("select coalesce(historicoporcompromisso, false) from configuracoesbancos where empresaconfiguracao = @p0", empresa.Codigo) ?? false);
		}

		/// <summary>The tabs of third-party cards and cheques are shown when the customer portfolio (CC) is registered.</summary>
		private string VerificarHabilitacaoAbasCarteiraSinal()
		{
			Sistema carteira = new Sistema(brabevexPb);
			carteira.Codigo = "CC";
			bool ativa = carteira.Exists();
			BrabevexHashTable abas = new BrabevexHashTable();
			abas["cpoTabCartaoTerceiros"] = ativa;
			abas["cpoTabChequeTerceiros"] = ativa;
			return UtilidadesGn.Serializar(abas);
		}

		/// <summary>The chart accounts a document may post to: the current chart's detail accounts open to manual entries (Apresentacao, ChaveAcesso).</summary>
		private DataSet RecuperarContasContabeis(int idTipoDocumento)
		{
			DataSet ds = new DataSet("Contas");
			DataTable table = ds.Tables.Add("Conta");
			table.Columns.Add("Apresentacao", typeof(string));
			table.Columns.Add("ChaveAcesso", typeof(string));
			foreach (ContaVO.ContasRow conta in new ControleConta(brabevexPb).Pesquisar("", "", 0, "D", true).Contas.Rows)
				table.Rows.Add(conta.Estrutura + " - " + conta.Descricao, conta.ChaveAcesso);
			return ds;
		}

		#endregion

		#region Accounts and banks

		private ContaCaixa Conta(int idConta)
		{
			ContaCaixa conta = new ContaCaixa(brabevexPb);
			conta.AutoId = idConta;
			return idConta > 0 && conta.Exists() ? conta : null;
		}

		private Banco BancoDaConta(int idConta)
		{
			ContaCaixa conta = Conta(idConta);
			return conta == null || conta.AgenciaConta == null ? null : conta.AgenciaConta.BancoAgencia;
		}

		/// <summary>Whether the account may be used: active, and of the current company or of a company above it.</summary>
		private bool VerificarPossibilidade(int idConta)
		{
			ContaCaixa conta = Conta(idConta);
			if (conta == null || conta.Desativada)
				return false;
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null || conta.EmpresaContaCaixa == null)
				return true;
			for (int nivel = 0; empresa != null && nivel < 20; nivel++, empresa = empresa.EmpresaPai)
				if (empresa.Codigo == conta.EmpresaContaCaixa.Codigo)
					return true;
			return false;
		}

		private string RecuperarNomeBanco(int idConta) { Banco banco = BancoDaConta(idConta); return banco == null ? "" : banco.Descricao; }
		private string RecuperarNumeroBanco(int idConta) { Banco banco = BancoDaConta(idConta); return banco == null ? "" : banco.Numero; }

		/// <summary>Days until the guaranteed-account contract of the account ends; 0 when it has none or it has ended.</summary>
		private int VerificarContaGarantia(int idConta)
		{
			ContaCaixa conta = Conta(idConta);
			if (conta == null || conta.DataContaGarantida == DateTime.MinValue)
				return 0;
			return Math.Max(0, (conta.DataContaGarantida.Date - DateTime.Today).Days);
		}

		/// <summary>The next cheque number of the account: one past the highest number of its cheques ("CH"), 1 for the first.</summary>
		private long RecuperarNumeroCheque(int idConta)
		{
			long maior = 0;
			foreach (DataRow r in brabevexPb.ExecuteQuery("select d.numero from documentosbancos d join tiposdocumentobancario t on t.autoid = d.tipo " +
				"where d.contacaixadocumento = @p0 and t.documento = 'CH'", idConta).Rows)
			{
				long numero;
				if (long.TryParse(Convert.ToString(r[0]).Trim(), out numero) && numero > maior)
					maior = numero;
			}
			return maior + 1;
		}

		/// <summary>Refuses a cheque number the account already used; 0 when it is free.</summary>
		private short ValidarCheque(int idConta, long numero)
		{
			int usados = Contar("select count(*) from documentosbancos d join tiposdocumentobancario t on t.autoid = d.tipo " +
				"where d.contacaixadocumento = @p0 and t.documento = 'CH' and trim(d.numero) = @p1", idConta, numero.ToString());
			if (usados > 0)
			{
				Thread.Exception.Raise("f-Bancos", 15, "O cheque " + numero + " já foi emitido nesta conta.");
				throw new Exception(Thread.Exception.FullDescription);
			}
			return 0;
		}

		/// <summary>The place written on cheques: the city of the current company's address.</summary>
		private string RecuperarLocalCheque()
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null || empresa.Pessoa == null || empresa.Pessoa.EnderecoPessoa == null || empresa.Pessoa.EnderecoPessoa.Cidade == null)
				return "";
			return empresa.Pessoa.EnderecoPessoa.Cidade.Nome;
		}

		/// <summary>The cheque models of the bank (print models CHEQUE_&lt;bank&gt;*.xml) as a data set's XML (Modelo = file, Descricao).</summary>
		private string RecuperarModelos(string codigoBanco)
		{
			return UtilidadesGn.DataSetParaXML(ControleImpressaoCheque.ObterArquivosXML(Thread.Session.Application.FullAppPath, codigoBanco));
		}

		/// <summary>The server's printers, separated by ';'.</summary>
		private string RecuperarImpressorasServidor()
		{
			string[] nomes = new string[PrinterSettings.InstalledPrinters.Count];
			PrinterSettings.InstalledPrinters.CopyTo(nomes, 0);
			return string.Join(";", nomes);
		}

		#endregion

		#region Cheques

		/// <summary>The cheque (or its copy) as the printer model lays it out; "&lt;ERRO&gt;" and the reason when it can't be made.</summary>
		private string CriarCheque(object documento, int fase, string valor, bool cabecalho)
		{
			try
			{
				return new ControleImpressaoCheque(brabevexPb).Gerar(Convert.ToInt32(documento), false, "", fase > 1);
			}
			catch (Exception e)
			{
				return "<ERRO>" + e.Message;
			}
		}

		/// <summary>
		/// Lays out each cheque of the list (a BrabevexHashTable text of ids) as the bank's cheque model says, and leaves the print
		/// parameters in the session (printer, mode, font size, lines, spacing, and the text or the HTML file) for the screen to print.
		/// </summary>
		private string ImprimirCheque(string listaIdCheques, int numeroCopias, string modelo)
		{
			BrabevexHashTable ids = new BrabevexHashTable();
			ids.LoadString(listaIdCheques);
			ControleImpressaoCheque controle = null;
			string ultimo = "";
			foreach (object id in ids.Values)
			{
				controle = new ControleImpressaoCheque(brabevexPb);
				ultimo = controle.Gerar(Convert.ToInt32(id), true, "", numeroCopias > 0, modelo ?? "");
			}
			if (controle != null)
			{
				ParametrosImpressao parametros = controle.Parametros;
				System.Collections.IDictionary sessao = Thread.Session.CustomValue;
				sessao["NOMEIMPRESSORA"] = parametros.CaminhoImpressora;
				sessao["DOCUMENTOIMPRESSAO"] = parametros.Modo == ParametrosImpressao.ModoImpressao.Matricial ? parametros.Texto : parametros.UrlHTML;
				sessao["MODOIMPRESSAO"] = parametros.Modo.ToString();
				sessao["TAMANHOFONTE"] = parametros.TamanhoFonte;
				sessao["LINHAS"] = controle.Linhas;
				sessao["ESPACAMENTOLINHAS"] = parametros.EspacamentoEntreLinhas;
			}
			return ultimo;
		}

		/// <summary>Undoes the reconciliation of the document (its reconciliation date and bank number).</summary>
		private string Desconciliar(int idDocumento)
		{
			brabevexPb.ExecuteNonQuery("update documentosbancos set dataconciliacao = null, numerobanco = '' where autoid = @p0", idDocumento);
			return "";
		}

		#endregion

		#region Commitments, payments and advances

		private Compromisso Compromisso(int idCompromisso)
		{
			Compromisso compromisso = new Compromisso(brabevexPb);
			compromisso.AutoId = idCompromisso;
			return idCompromisso > 0 && compromisso.Exists() ? compromisso : null;
		}

		private Credor CredorDe(int idCompromisso)
		{
			Compromisso c = Compromisso(idCompromisso);
			return c == null || c.DocumentoCompromisso == null ? null : c.DocumentoCompromisso.CredorDocumento;
		}

		private string RecuperarNomeCredor(int idCompromisso) { Credor credor = CredorDe(idCompromisso); return credor == null || credor.PessoaCredor == null ? "" : credor.PessoaCredor.Nome; }
		private string RecuperarApresentacaoCredorCompromisso(int idCompromisso) { Credor credor = CredorDe(idCompromisso); return credor == null ? "" : credor.Codigo + " - " + RecuperarNomeCredor(idCompromisso); }
		private int RecuperarPessoaCredor(int idCompromisso) { Credor credor = CredorDe(idCompromisso); return credor == null || credor.PessoaCredor == null ? 0 : credor.PessoaCredor.AutoId; }

		/// <summary>The commitment as a payment history: document number / instalment - creditor.</summary>
		private string RecuperarHistorico(int idCompromisso)
		{
			Compromisso c = Compromisso(idCompromisso);
			if (c == null || c.DocumentoCompromisso == null)
				return "";
			return c.DocumentoCompromisso.NumeroDocumento + "/" + c.Parcela + " - " + RecuperarNomeCredor(idCompromisso);
		}

		private decimal RecuperaSaldoAdiantamento(int idCompromisso) { Compromisso c = Compromisso(idCompromisso); return c == null ? 0 : c.SaldoAdiantamento; }

		/// <summary>What the commitment's paid and not cancelled payments settled.</summary>
		private decimal RecuperarValorPagamento(int idCompromisso)
		{
			return Convert.ToDecimal(Escalar("select coalesce(sum(valororiginal), 0) from pagamentos where compromissopagamento = @p0 and pago and not coalesce(cancelado, false)", idCompromisso) ?? 0m);
		}

		/// <summary>The commitment's payments not yet paid nor cancelled.</summary>
		private DataSet RecuperarPagamentosEmAberto(int idCompromisso)
		{
			DataSet ds = new DataSet();
			DataTable t = brabevexPb.ExecuteQuery("select autoid as \"AutoId\", data as \"Data\", valorapagar as \"ValorAPagar\", documentobc as \"DocumentoBC\" " +
				"from pagamentos where compromissopagamento = @p0 and not coalesce(pago, false) and not coalesce(cancelado, false) order by data", idCompromisso);
			t.TableName = "Pagamentos";
			ds.Tables.Add(t);
			return ds;
		}

		/// <summary>The creditors of the commitments (a BrabevexHashTable text of ids) with their advance balances: name = balance.</summary>
		private string RecuperarSaldoAdiantamentoCredor(string idCompromissos)
		{
			BrabevexHashTable saldos = new BrabevexHashTable();
			foreach (int idCredor in Credores(idCompromissos))
			{
				Credor credor = new Credor(brabevexPb);
				credor.Load(idCredor);
				saldos[credor.PessoaCredor == null ? credor.Codigo.ToString() : credor.PessoaCredor.Nome] = Convert.ToDecimal(Escalar(
					"select coalesce(sum(c.saldoadiantamento), 0) from compromissos c join documentos d on d.autoid = c.documentocompromisso " +
					"where d.credordocumento = @p0 and not coalesce(d.cancelado, false)", idCredor) ?? 0m);
			}
			return saldos.ToString();
		}

		/// <summary>The persons (creditors) of the commitments, id = name.</summary>
		private string RecuperarPessoasCompromissos(string idCompromissos)
		{
			BrabevexHashTable pessoas = new BrabevexHashTable();
			foreach (int idCredor in Credores(idCompromissos))
			{
				Credor credor = new Credor(brabevexPb);
				credor.Load(idCredor);
				if (credor.PessoaCredor != null)
					pessoas[credor.PessoaCredor.AutoId] = credor.PessoaCredor.Nome;
			}
			return pessoas.ToString();
		}

		private System.Collections.Generic.List<int> Credores(string idCompromissos)
		{
			BrabevexHashTable ids = new BrabevexHashTable();
			if (!string.IsNullOrEmpty(idCompromissos))
				ids.LoadString(idCompromissos);
			System.Collections.Generic.List<int> credores = new System.Collections.Generic.List<int>();
			foreach (object id in ids.Values)
			{
				Credor credor = CredorDe(Convert.ToInt32(id));
				if (credor != null && !credores.Contains(credor.AutoId))
					credores.Add(credor.AutoId);
			}
			return credores;
		}

		/// <summary>
		/// The commitments (a BrabevexHashTable text of ids) as the payments grid fills them (table "Compromissos": values, dates and
		/// description), as a data set's XML.
		/// </summary>
		private string ObterDadosCompromissos(string idsCompromissos)
		{
			BrabevexHashTable ids = new BrabevexHashTable();
			ids.LoadString(idsCompromissos);
			DataSet ds = new DataSet("DadosCompromissos");
			DataTable t = ds.Tables.Add("Compromissos");
			foreach (string coluna in new string[] { "CompromissoPagamento", "ValorLimite", "ValorCompromisso", "ValorPago", "ValorAutorizado", "ValorAPagar",
				"ValorOriginal", "SaldoOriginalPagarAtualizado", "SaldoOriginalPagar", "DataVencimento", "DataPrevisao", "CompromissoDescricao" })
				t.Columns.Add(coluna, coluna == "CompromissoPagamento" ? typeof(int) : coluna.StartsWith("Data") ? typeof(DateTime)
					: coluna == "CompromissoDescricao" ? typeof(string) : typeof(decimal));
			foreach (object id in ids.Values)
			{
				Compromisso c = Compromisso(Convert.ToInt32(id));
				if (c == null)
					continue;
				decimal[] valores = FrmPagamentoBCSv.ValoresCompromisso(c, 0);
				decimal saldo = valores[0] - valores[1];
				t.Rows.Add(c.AutoId, saldo, valores[0], valores[1], valores[2], saldo, saldo, saldo, saldo, c.DataVencimento, c.DataPrevisao, RecuperarHistorico(c.AutoId));
			}
			return UtilidadesGn.DataSetParaXML(ds);
		}

		/// <summary>The notes of the commitments' documents (a BrabevexHashTable text of commitment ids), one after the other.</summary>
		private string ObterObsDocumento(string autoIds)
		{
			BrabevexHashTable ids = new BrabevexHashTable();
			ids.LoadString(autoIds);
			System.Text.StringBuilder obs = new System.Text.StringBuilder();
			foreach (object id in ids.Values)
			{
				Compromisso c = Compromisso(Convert.ToInt32(id));
				if (c != null && c.DocumentoCompromisso != null && c.DocumentoCompromisso.ObsComplementar.Length > 0)
					obs.Append(obs.Length > 0 ? " " : "").Append(c.DocumentoCompromisso.ObsComplementar);
			}
			return obs.ToString();
		}

		/// <summary>Whether the commitment's document type is an advance (its payment is undone with the payment row).</summary>
		private bool VerificarTipoDocumento(int idCompromisso) { return new FrmPagamentoBCSv(brabevexPb).VerificarTipoAdiantamento(idCompromisso); }

		/// <summary>Undoes a payment: it is cancelled and no longer settles its commitment; 1 when one was undone.</summary>
		private short DesfazerPagamento(int idPagamento)
		{
			return (short)brabevexPb.ExecuteNonQuery("update pagamentos set pago = false, cancelado = true where autoid = @p0", idPagamento);
		}

		/// <summary>Whether every payment of the bank document is paid (and it has one).</summary>
		private bool VerificarTodosCompromissosPagos(int idDocumentoBancos)
		{
			return Contar("select count(*) from pagamentos where documentobc = @p0 and not coalesce(cancelado, false)", idDocumentoBancos) > 0
				&& Contar("select count(*) from pagamentos where documentobc = @p0 and not coalesce(cancelado, false) and not coalesce(pago, false)", idDocumentoBancos) == 0;
		}

		#endregion

		#region Receivables and counterparts

		/// <summary>The number (code) of the receivable document.</summary>
		private string RecuperarAkDocumentoReceber(int autoId)
		{
			return Convert.ToString(Escalar("select numerodocumento from documentosreceber where autoid = @p0", autoId) ?? "");
		}

		/// <summary>
		/// The client advances the advance selection screen left in the session ("FILTRO_ADIANTAMENTOS", a BrabevexHashTable text of ids)
		/// with what is left to return of each (akValue = number, Valor).
		/// </summary>
		private DataSet RecuperarAdiantamentosCliente()
		{
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("Adiantamentos");
			t.Columns.Add("akValue");
			t.Columns.Add("Valor", typeof(decimal));
			System.Collections.Hashtable sessao = Thread.Session.CustomValue;
			if (sessao != null && sessao.ContainsKey("FILTRO_ADIANTAMENTOS"))
			{
				BrabevexHashTable ids = new BrabevexHashTable();
				ids.LoadString(Convert.ToString(sessao["FILTRO_ADIANTAMENTOS"]));
				foreach (object id in ids.Values)
				{
					int idDoc = Convert.ToInt32(id);
					decimal valor = Convert.ToDecimal(Escalar("select coalesce(valordocumentoreceber, 0) from documentosreceber where autoid = @p0", idDoc) ?? 0m);
					t.Rows.Add(RecuperarAkDocumentoReceber(idDoc), valor - RecuperarValorDevolvidos(idDoc));
				}
			}
			return ds;
		}

		/// <summary>What bank documents not cancelled already returned of the client advance.</summary>
		private decimal RecuperarValorDevolvidos(int idDoc)
		{
			return Convert.ToDecimal(Escalar("select coalesce(sum(r.valordevolucao), 0) from documentosreceberdocumentobancos r join documentosbancos d on d.autoid = r.documento " +
				"where r.documentoreceberadiantamento = @p0 and coalesce(d.situacao, '') <> 'C'", idDoc) ?? 0m);
		}

		/// <summary>Whether the client advance can be presented again: it was returned by a bank document not cancelled.</summary>
		private bool VerificarDocReapresentado(int idDoc)
		{
			return Contar("select count(*) from documentosreceberdocumentobancos r join documentosbancos d on d.autoid = r.documento " +
				"where r.documentoreceberadiantamento = @p0 and coalesce(d.situacao, '') <> 'C'", idDoc) > 0;
		}

		/// <summary>Whether every advance of the list (a BrabevexHashTable text of receivable ids) was received in the account.</summary>
		private bool VerificaDevolucaoAgenteConta(string listaDevolucao, int idContaCaixaDocumento)
		{
			BrabevexHashTable ids = new BrabevexHashTable();
			ids.LoadString(listaDevolucao);
			foreach (object id in ids.Values)
				if (Contar("select count(*) from recebimentos r join documentosbancos d on d.docrecebimento = r.autoid " +
					"where r.documentoreceberrecebimento = @p0 and d.contacaixadocumento <> @p1", Convert.ToInt32(id), idContaCaixaDocumento) > 0)
					return false;
			return true;
		}

		/// <summary>The transfer's other side: the document made from this one, else the one this was made from; 0 when none.</summary>
		private int ObterContrapartida(int idDocumentoOrigem)
		{
			return Contar("select coalesce((select autoid from documentosbancos where documentoorigem = @p0 order by autoid limit 1), " +
				"(select documentoorigem from documentosbancos where autoid = @p0), 0)", idDocumentoOrigem);
		}

		private bool VerificaContraPartida(int idDocumento) { return ObterContrapartida(idDocumento) > 0; }

		#endregion

		private object Escalar(string sql, params object[] valores)
		{
			DataTable t = brabevexPb.ExecuteQuery(sql, valores);
			return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? null : t.Rows[0][0];
		}

		private int Contar(string sql, params object[] valores)
		{
			return Convert.ToInt32(Escalar(sql, valores) ?? 0);
		}
	}
}
