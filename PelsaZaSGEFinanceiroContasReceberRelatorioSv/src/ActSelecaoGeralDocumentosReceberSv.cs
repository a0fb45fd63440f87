/*
 * Answers the list queries of a document-to-receive selection screen. ProcessOperation picks the
 * query by operation name and reads its arguments from the single parameter row through Texto,
 * Int, Valor, Data and Ids. Each query collects conditions in a Filtro, which numbers the bound
 * values @p0, @p1… in the order they are added. It then runs the select through the persistence
 * broker, and Resultado renames the columns by position to the list's names. Id lists taken from
 * the XML of ticked rows narrow one list by another: a null list adds no condition. Company
 * conditions come from Empresas, which needs a current company.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv
{
	/// <summary>
	/// Server side of ActSelecaoGeralDocumentosReceber: the queries behind its lists (documents to receive, write-off documents,
	/// receipts, receipt types, receipt complements, chosen advances). Each list narrows the others through the ids of the rows
	/// ticked in them (XML of a table with an AutoId column); documents, write-offs and receipts are those of the companies of
	/// the consolidation asked ("C", "F", "CF"...; ControleEmpresa), receipt complements those of the current company.
	/// </summary>
	public class ActSelecaoGeralDocumentosReceberSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Session key whose serialized value holds, as its keys, the ids of the chosen advances
		/// that RecuperarAdiantamentos494 lists.
		/// </summary>
		public const string FILTRO_ADIANTAMENTOS = "FILTRO_ADIANTAMENTOS";

		/// <summary>
		/// Code and caption pairs, each code at an even index and its caption right after it, so
		/// Empresas accepts either form.
		/// </summary>
		private static readonly string[] CONSOLIDACOES = { "C", "Apenas Empresa Corrente", "FH", "Apenas Filhas", "F", "Apenas Filiais",
			"CFH", "Empresa Corrente e Filhas", "CF", "Empresa Corrente e Filiais" };

		/// <summary>
		/// Shared by the documents and advances lists; callers rename or move these columns by
		/// position, so the select order is part of the contract (20 columns, the last being
		/// status).
		/// </summary>
		private const string DOCUMENTOS = "select d.autoid, d.empresadocumento, d.numerodocumento, td.codigo as tipodocumento, d.serie, p.nome as cliente, " +
			"ag.codigo as agente, tr.descricao as tiporecebimento, " +
			"case when exists (select 1 from renegociacoes r where r.documentoreceberrenegociacao = d.autoid) then 'S' else 'N' end as renegociacao, " +
			"d.dataemissao, d.datavencimentodocumento, d.valordocumentoreceber, d.desconto, d.totalareceber, d.totalareceberrenegociado, " +
			"d.totalrecebido, d.totalprincipalrecebido, d.valordebitadoadiantamento, d.obscomplementar, st.descricao as status " +
			"from documentosreceber d left join tiposdocumentos td on td.autoid = d.tipodocumentodocumento " +
			"left join clientes c on c.autoid = d.clientedocumento left join pessoas p on p.autoid = c.pessoacliente " +
			"left join agentesrecebedores ag on ag.autoid = d.filtroagenterecebedor left join tiposrecebimentos tr on tr.autoid = d.filtrotiporecebimento " +
			"left join statusdocumentosreceber st on st.autoid = d.statusdocumento";

		public ActSelecaoGeralDocumentosReceberSv(BrabevexPersistenceBroker pb) : base(pb, typeof(DocumentosReceber).FullName) { }

		/// <summary>The screen's objects are the filters typed on it; its lists are filled by the operations below.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return new DataSet("Resultado");
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// A missing or null parameter becomes "", 0 or DateTime.MinValue, and each query then
			// skips the condition that parameter would have set.
			DataRow p = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "RecuperarDocumentosReceber317":
					// An absent or blank id-list parameter gives null through Ids, so that list
					// does not narrow the documents.
					return RecuperarDocumentosReceber(Int(p, "cliente"), Texto(p, "NumeroDocumento"), Int(p, "tipoDocumento"), Int(p, "agenteRecebedor"),
						Int(p, "agenteComercial"), Texto(p, "DataBase"), Data(p, "DataInicial"), Data(p, "DataFinal"), Valor(p, "ValorDocumento"),
						Texto(p, "TratamentoPrevisao"), Texto(p, "TratamentoAdiantamento"), Texto(p, "TratamentoRecebimento"), Texto(p, "TratamentoRenegociacao"),
						Texto(p, "ObsComplementar"), Ids(Texto(p, "IdsRecebimentos")), Ids(Texto(p, "idsTiposRecebimentos")), Ids(Texto(p, "idsDocumentosBaixa")),
						Int(p, "idNatureza"), Int(p, "idCentro"), Texto(p, "consolidacao"), Texto(p, "NumeroDocBaixa"), Texto(p, "Serie"),
						Data(p, "DataOcorrencia"), Data(p, "DataOcorrenciaFinal"));
				case "RecuperarTiposRecebimento316":
					return RecuperarTiposRecebimento(Texto(p, "Codigo"), Texto(p, "Descricao"), Texto(p, "TipoOperacao"), Texto(p, "TratamentoExportacao"),
						Texto(p, "TratamentoDesconto"), Texto(p, "TratamentoJuridico"));
				case "RecuperarDocumentosBaixa319":
					return RecuperarDocumentosBaixa(Texto(p, "NumeroDoc"), Int(p, "Agente"), Texto(p, "DataBase"), Data(p, "DataInicial"), Data(p, "DataFinal"),
						Texto(p, "Obs"), Valor(p, "ValorTotalRecebido"), Ids(Texto(p, "IdsTiposRecebimentos")), Ids(Texto(p, "idsRecebimentos")),
						Ids(Texto(p, "idsDocumentosReceber")), Texto(p, "consolidacao"));
				case "RecuperarRecebimento323":
					return RecuperarRecebimento(Valor(p, "ValorRecebido"), Texto(p, "Observacao"), Ids(Texto(p, "IdsLancamentosComplementares")),
						Ids(Texto(p, "idsAdiantamentos")), Ids(Texto(p, "idsDocumentosReceber")), Ids(Texto(p, "idsDocumentoBaixa")), Texto(p, "consolidacao"));
				case "RecuperarCDComplementar314":
					return RecuperarCDComplementar(Int(p, "TipoCDComplementar"), Valor(p, "Valor"));
				case "RecuperarAdiantamentos494":
					// The advances come from the session, not from the parameters; without the key
					// the list stays empty and is still queried, so no documents are returned.
					IDictionary customs = brabevexThread.Session.CustomValue;
					List<int> adiantamentos = new List<int>();
					if (customs[FILTRO_ADIANTAMENTOS] != null)
						foreach (object id in UtilidadesGn.Desserializar(Convert.ToString(customs[FILTRO_ADIANTAMENTOS])).Keys)
							adiantamentos.Add(Convert.ToInt32(id));
					return RecuperarAdiantamentos(adiantamentos);
				case "ValidaTipoDocumento493":
					// The boolean is wrapped into a returned set because ProcessOperation must
					// answer with a DataSet.
					return BrabevexRemoteMethod.MountReturnedSet(ValidarTipoDocumento(Texto(p, "pTipoDocumento")), brabevexThread);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		/// <summary>
		/// Documents to receive. dataBase DE/DV/DP: issue, due or expected date in the period; previsao CP/SP (document type is
		/// or is not a forecast), adiantamento CA/SA (an advance type or not), recebimento PD (pending or partly received) / RC
		/// (received), renegociacao CR (renegotiated) / AR (not yet); TD or "" leaves a treatment out. Empty filters are left out.
		/// </summary>
		public DataSet RecuperarDocumentosReceber(int idPessoaCliente, string numero, int idTipoDocumento, int idAgenteRecebedor, int idAgenteComercial,
			string dataBase, DateTime dataInicial, DateTime dataFinal, decimal valor, string previsao, string adiantamento, string recebimento,
			string renegociacao, string observacao, List<int> idsRecebimentos, List<int> idsTiposRecebimentos, List<int> idsDocumentosBaixa,
			int idNatureza, int idCentro, string consolidacao, string numeroBaixa, string serie, DateTime ocorrenciaInicial, DateTime ocorrenciaFinal)
		{
			// The company condition is added first, so its array is always @p0; with consolidacao
			// "C" and cliente 12 the where reads "d.empresadocumento = any(@p0) and
			// c.pessoacliente = @p1".
			Filtro f = new Filtro();
			f.Add("d.empresadocumento = any({0})", Empresas(consolidacao));
			if (idPessoaCliente > 0) f.Add("c.pessoacliente = {0}", idPessoaCliente);
			if (numero.Length > 0) f.Add("d.numerodocumento = {0}", numero);
			if (serie.Length > 0) f.Add("d.serie = {0}", serie);
			if (idTipoDocumento > 0) f.Add("d.tipodocumentodocumento = {0}", idTipoDocumento);
			if (idAgenteRecebedor > 0) f.Add("d.filtroagenterecebedor = {0}", idAgenteRecebedor);
			if (idAgenteComercial > 0) f.Add("d.agentecomercialdocumento = {0}", idAgenteComercial);
			if (idNatureza > 0) f.Add("d.naturezadocumentosreceber = {0}", idNatureza);
			// A document matches when at least one of its pre-entries is in that centre; the
			// exists keeps a document with several such entries from appearing twice.
			if (idCentro > 0) f.Add("exists (select 1 from prelancscrapuracao pl where pl.documentoapuracao = d.autoid and pl.centroapuracao = {0})", idCentro);
			// Any dataBase other than DV or DP, including an empty one, filters on the issue date.
			string coluna = dataBase == "DV" ? "d.datavencimentodocumento" : dataBase == "DP" ? "d.dataprevista" : "d.dataemissao";
			// With both dates at MinValue no period condition is added at all.
			f.Periodo(coluna, dataInicial, dataFinal);
			if (valor > 0) f.Add("d.valordocumentoreceber = {0}", valor);
			// coalesce counts a null flag as false, so a document with no type, or whose type has
			// no flag, falls under SP.
			if (previsao == "CP" || previsao == "SP") f.Add("coalesce(td.previsao, false) = {0}", previsao == "CP");
			if (adiantamento == "CA" || adiantamento == "SA") f.Add("coalesce(td.adiantamentotipodocumento, false) = {0}", adiantamento == "CA");
			// Pending also takes the partly received status RP.
			if (recebimento == "PD") f.Add("st.codigo = any({0})", new string[] { "PD", "RP" });
			else if (recebimento == "RC") f.Add("st.codigo = {0}", "RC");
			// This condition binds no value, so it uses the Add overload that keeps the
			// placeholder numbering unchanged.
			if (renegociacao == "CR" || renegociacao == "AR")
				f.Add((renegociacao == "AR" ? "not " : "") + "exists (select 1 from renegociacoes r where r.documentoreceberrenegociacao = d.autoid)");
			// ilike with % on both sides is a case-insensitive "contains"; a % or _ typed by the
			// user also acts as a wildcard.
			if (observacao.Length > 0) f.Add("d.obscomplementar ilike {0}", "%" + observacao + "%");
			// The list is only null when nothing was sent; a sent list with no rows binds an empty
			// array, which matches no document.
			if (idsTiposRecebimentos != null) f.Add("d.filtrotiporecebimento = any({0})", idsTiposRecebimentos.ToArray());
			if (idsRecebimentos != null) f.Add("d.autoid in (select documentoreceberrecebimento from recebimentos where autoid = any({0}))", idsRecebimentos.ToArray());
			if (idsDocumentosBaixa != null)
				f.Add("d.autoid in (select documentoreceberrecebimento from recebimentos where documentobaixarecebimento = any({0}))", idsDocumentosBaixa.ToArray());
			if (numeroBaixa.Length > 0)
				f.Add("d.autoid in (select r.documentoreceberrecebimento from recebimentos r join documentosbaixas b on b.autoid = r.documentobaixarecebimento where b.numerodocumento = {0})", numeroBaixa);
			// The history condition is built only when at least one end of the occurrence period
			// is set.
			if (ocorrenciaInicial != DateTime.MinValue || ocorrenciaFinal != DateTime.MinValue)
			{
				// h shares f's values, so its placeholders continue f's numbering (with three
				// values already in f, h binds @p3 and @p4) and its conditions can be spliced into
				// f as plain text without a clash.
				Filtro h = new Filtro(f);
				h.Periodo("h.datahora", ocorrenciaInicial, ocorrenciaFinal);
				f.Add("exists (select 1 from historicosdocumentosreceber h where h.documentoreceberhistorico = d.autoid and " + h.Condicoes(1) + ")");
			}
			// f.Valores is already an object[], so it is passed as the parameter array itself, in
			// placeholder order.
			DataTable tabela = Pb.ExecuteQuery(DOCUMENTOS + f.Where + " order by d.empresadocumento, d.numerodocumento, d.autoid", f.Valores);
			// The 20 names map one-to-one onto the 20 selected columns; the receipt-type
			// description goes out as TipoOperacao.
			return Resultado(tabela, "TabelaRetorno", "AutoId", "Empresa", "NumeroDocumento", "TipoDocumento", "Serie", "Cliente", "AgenteRecebedor",
				"TipoOperacao", "Renegociacao", "DataEmissao", "DataVencimento", "ValorDocumento", "Desconto", "ValorReceber", "ValorRenegociado",
				"TotalRecebido", "TotalPrincipalRecebido", "ValorDebitadoAdiantamento", "Observacao", "Status");
		}

		/// <summary>The advance documents chosen on ActDocumentosdeAdiantamento, in the columns of the screen's advances list.</summary>
		public DataSet RecuperarAdiantamentos(List<int> ids)
		{
			// An int[] is not an object[], so the whole array becomes the single argument bound to
			// @p0.
			DataTable tabela = Pb.ExecuteQuery(DOCUMENTOS + " where d.autoid = any(@p0) order by d.numerodocumento, d.autoid", ids.ToArray());
			// the advances list keeps no status, and its renegotiation column is left empty
			tabela.Columns.Remove("status");
			// After status is removed, serie is moved ahead of tipodocumento so that the
			// positional names below give it the Serie name.
			tabela.Columns["serie"].SetOrdinal(3);
			foreach (DataRow linha in tabela.Rows)
				linha["renegociacao"] = DBNull.Value;
			return Resultado(tabela, "Adiantamentos", "AutoId", "Empresa", "NumeroDocumento", "Serie", "TipoDocumento", "Cliente", "AgenteRecebedor",
				"TipoOperacao", "Renegociacao", "DataEmissao", "DataVencimento", "ValorDocumento", "Desconto", "ValorReceber", "ValorRenegociado",
				"TotalRecebido", "TotalPrincipalRecebido", "ValorDebitadoAdiantamento", "Observacao");
		}

		/// <summary>Receipt types by code (prefix), description (part), operation type and the CE/NCE, CD/NCD, CJ/NCJ treatments.</summary>
		public DataSet RecuperarTiposRecebimento(string codigo, string descricao, string tipoOperacao, string exportacao, string desconto, string juridico)
		{
			Filtro f = new Filtro();
			// The code is a prefix match and the description a contains match, both
			// case-insensitive.
			if (codigo.Length > 0) f.Add("t.codigo ilike {0}", codigo + "%");
			if (descricao.Length > 0) f.Add("t.descricao ilike {0}", "%" + descricao + "%");
			if (tipoOperacao.Length > 0) f.Add("t.tipooperacao = {0}", tipoOperacao);
			// Each treatment adds a condition only for its two exact codes; any other text leaves
			// that flag unfiltered.
			Tratamento(f, "t.exportacao", exportacao, "CE", "NCE");
			Tratamento(f, "t.desconto", desconto, "CD", "NCD");
			Tratamento(f, "t.juridico", juridico, "CJ", "NCJ");
			// Flags are shown as Sim/Não text, with a null flag shown as Não.
			DataTable tabela = Pb.ExecuteQuery("select t.autoid, t.codigo, t.descricao, " + SimNao("t.movcontacaixa") + ", " + SimNao("t.desconto") + ", " +
				SimNao("t.juridico") + ", " + SimNao("t.exportacao") + ", t.tipooperacao from tiposrecebimentos t" + f.Where + " order by t.codigo", f.Valores);
			return Resultado(tabela, "TiposRecebimentos", "AutoId", "Codigo", "Descricao", "MovContaCaixa", "Desconto", "Juridico", "Exportacao", "TipoOperacao");
		}

		/// <summary>Write-off documents; dataBase DtD/DtR/DtC: document, receipt or credit date in the period.</summary>
		public DataSet RecuperarDocumentosBaixa(string numero, int idAgente, string dataBase, DateTime dataInicial, DateTime dataFinal, string observacao,
			decimal valorTotal, List<int> idsTiposRecebimentos, List<int> idsRecebimentos, List<int> idsDocumentosReceber, string consolidacao)
		{
			Filtro f = new Filtro();
			f.Add("b.empresabaixa = any({0})", Empresas(consolidacao));
			if (numero.Length > 0) f.Add("b.numerodocumento = {0}", numero);
			if (idAgente > 0) f.Add("b.agenterecebedorbaixa = {0}", idAgente);
			// Any dataBase other than DtR or DtC filters on the document date.
			f.Periodo(dataBase == "DtR" ? "b.datarecebimento" : dataBase == "DtC" ? "b.datacredito" : "b.datadocumento", dataInicial, dataFinal);
			if (observacao.Length > 0) f.Add("b.observacao ilike {0}", "%" + observacao + "%");
			if (valorTotal > 0) f.Add("b.valortotal = {0}", valorTotal);
			if (idsTiposRecebimentos != null) f.Add("b.tiporecebimentobaixa = any({0})", idsTiposRecebimentos.ToArray());
			if (idsRecebimentos != null) f.Add("b.autoid in (select documentobaixarecebimento from recebimentos where autoid = any({0}))", idsRecebimentos.ToArray());
			if (idsDocumentosReceber != null)
				f.Add("b.autoid in (select documentobaixarecebimento from recebimentos where documentoreceberrecebimento = any({0}))", idsDocumentosReceber.ToArray());
			// Eight columns map onto the eight names given to Resultado; the agent and receipt
			// type are shown by code.
			DataTable tabela = Pb.ExecuteQuery("select b.autoid, b.numerodocumento, ag.codigo, tr.codigo as tipo, b.datadocumento, b.datarecebimento, b.datacredito, b.valortotal " +
				"from documentosbaixas b left join agentesrecebedores ag on ag.autoid = b.agenterecebedorbaixa left join tiposrecebimentos tr on tr.autoid = b.tiporecebimentobaixa" +
				f.Where + " order by b.datadocumento, b.numerodocumento", f.Valores);
			return Resultado(tabela, "DocumentosBaixa", "AutoId", "NumeroDocumento", "AgenteRecebedor", "TipoRecebimento", "DataDocumento", "DataRecebimento",
				"DataCredito", "ValorTotal");
		}

		/// <summary>Receipts (a document received in a write-off), narrowed by the complements, advances, documents and write-offs ticked.</summary>
		public DataSet RecuperarRecebimento(decimal valor, string observacao, List<int> idsLancamentos, List<int> idsAdiantamentos, List<int> idsDocumentos,
			List<int> idsDocumentosBaixa, string consolidacao)
		{
			Filtro f = new Filtro();
			// Receipts are limited through their own company column, not through their document's.
			f.Add("r.filtroempresa = any({0})", Empresas(consolidacao));
			if (valor > 0) f.Add("r.valorrecebidorecebimento = {0}", valor);
			// The observation is that of the write-off; when it is set, receipts without a
			// write-off drop out because their observation is null.
			if (observacao.Length > 0) f.Add("b.observacao ilike {0}", "%" + observacao + "%");
			// The ticked complement entries narrow the list to the receipts they were posted
			// against.
			if (idsLancamentos != null) f.Add("r.autoid in (select recebimentolancamento from lancamentoscomplementares where autoid = any({0}))", idsLancamentos.ToArray());
			if (idsAdiantamentos != null)
				f.Add("r.autoid in (select recebimentoutilizado from relacoesrecebimentosadiantamentos where adiantamentoutilizado = any({0}))", idsAdiantamentos.ToArray());
			if (idsDocumentos != null) f.Add("r.documentoreceberrecebimento = any({0})", idsDocumentos.ToArray());
			if (idsDocumentosBaixa != null) f.Add("r.documentobaixarecebimento = any({0})", idsDocumentosBaixa.ToArray());
			DataTable tabela = Pb.ExecuteQuery("select r.autoid, d.numerodocumento, b.numerodocumento as baixa, r.valorrecebidorecebimento, b.observacao " +
				"from recebimentos r left join documentosreceber d on d.autoid = r.documentoreceberrecebimento " +
				"left join documentosbaixas b on b.autoid = r.documentobaixarecebimento" + f.Where + " order by d.numerodocumento, r.autoid", f.Valores);
			return Resultado(tabela, "Recebimentos", "AutoId", "Documento", "DocumentoBaixa", "Valor", "Observacao");
		}

		/// <summary>The current company's receipt complements (credits/debits) of the type and value asked.</summary>
		public DataSet RecuperarCDComplementar(int idTipo, decimal valor)
		{
			Filtro f = new Filtro();
			// Complements always belong to the current company, whatever consolidation the other
			// lists use.
			f.Add("l.filtroempresa = any({0})", Empresas("C"));
			if (idTipo > 0) f.Add("l.tipocdlancamento = {0}", idTipo);
			if (valor > 0) f.Add("l.valorlancamento = {0}", valor);
			// The coalesces keep a receipt with no document or write-off from turning the whole
			// text null, giving for example "123 / ".
			DataTable tabela = Pb.ExecuteQuery("select l.autoid, coalesce(d.numerodocumento, '') || ' / ' || coalesce(b.numerodocumento, ''), " +
				"coalesce(t.codigo, '') || ' - ' || coalesce(t.descricao, ''), l.valorlancamento from lancamentoscomplementares l " +
				"left join recebimentos r on r.autoid = l.recebimentolancamento left join documentosreceber d on d.autoid = r.documentoreceberrecebimento " +
				"left join documentosbaixas b on b.autoid = r.documentobaixarecebimento left join tiposcdcomplementar t on t.autoid = l.tipocdlancamento" +
				f.Where + " order by l.autoid", f.Valores);
			return Resultado(tabela, "LancamentosComplementares", "AutoId", "Recebimento", "Tipo", "Valor");
		}

		/// <summary>Whether the document type of that code is an advance type.</summary>
		public bool ValidarTipoDocumento(string codigo)
		{
			// The type's boolean column serves as the condition itself, so a null or false flag
			// counts as not an advance.
			return Pb.ExecuteQuery("select 1 from tiposdocumentos where codigo = @p0 and adiantamentotipodocumento", codigo).Rows.Count > 0;
		}

		/// <summary>Codes of the companies of a consolidation code or its caption; refused with no current company.</summary>
		public string[] Empresas(string consolidacao)
		{
			// For example, "Apenas Filiais" sits at index 5 and 5 - 1 = 4 gives "F", while "CF" at
			// index 8 stays at 8; an unknown or empty text falls back to "C".
			int i = Array.IndexOf(CONSOLIDACOES, consolidacao);
			string codigo = i < 0 ? "C" : CONSOLIDACOES[i - i % 2];
			ControleEmpresa controle = new ControleEmpresa(brabevexPb);
			// The check runs before the company filter is loaded, so no query is made without a
			// current company.
			if (controle.EmpresaCorrente == null)
				throw new InvalidOperationException("Nenhuma empresa corrente.");
			Empresas empresas = controle.ObterFiltroEmpresaComTratamentoConsolidacao(codigo);
			// The set is loaded before it is enumerated.
			empresas.LoadSet();
			List<string> codigos = new List<string>();
			foreach (Empresa empresa in empresas)
				codigos.Add(empresa.Codigo);
			return codigos.ToArray();
		}

		/// <summary>The AutoIds of the first table of a list's XML; null (no filter) for an empty text.</summary>
		public static List<int> Ids(string xml)
		{
			// A blank text means "no filter"; any other text yields a list, which is empty when
			// its first table has no AutoId column.
			if (xml == null || xml.Trim().Length == 0)
				return null;
			DataSet ds = new DataSet();
			// ReadXml infers the schema, so the AutoId values may arrive as text; Convert.ToInt32
			// parses them.
			ds.ReadXml(new StringReader(xml));
			List<int> ids = new List<int>();
			if (ds.Tables.Count > 0 && ds.Tables[0].Columns.Contains("AutoId"))
				foreach (DataRow linha in ds.Tables[0].Rows)
					ids.Add(Convert.ToInt32(linha["AutoId"]));
			return ids;
		}

		/// <summary>
		/// Adds coalesce(column, false) = true for the sim code and = false for the nao code, and
		/// nothing for any other value.
		/// </summary>
		private static void Tratamento(Filtro f, string coluna, string tratamento, string sim, string nao)
		{
			if (tratamento == sim || tratamento == nao)
				f.Add("coalesce(" + coluna + ", false) = {0}", tratamento == sim);
		}

		private static string SimNao(string coluna)
		{
			return "case when coalesce(" + coluna + ", false) then 'Sim' else 'Não' end";
		}

		private BrabevexPersistenceBroker Pb { get { return brabevexPb; } }

		/// <summary>
		/// Renames the first colunas.Length columns in order, so the names must not outnumber the
		/// table's columns; any extra columns keep their names.
		/// </summary>
		private static DataSet Resultado(DataTable tabela, string nome, params string[] colunas)
		{
			tabela.TableName = nome;
			for (int i = 0; i < colunas.Length; i++)
				tabela.Columns[i].ColumnName = colunas[i];
			DataSet retorno = new DataSet("Resultado");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		private static string Texto(DataRow p, string nome)
		{
			// Values are trimmed, so a value of spaces only counts as empty.
			return p.Table.Columns.Contains(nome) && p[nome] != DBNull.Value ? Convert.ToString(p[nome]).Trim() : "";
		}

		private static int Int(DataRow p, string nome)
		{
			string v = Texto(p, nome);
			// Non-numeric text raises a FormatException rather than being read as 0.
			return v.Length == 0 ? 0 : Convert.ToInt32(v);
		}

		private static decimal Valor(DataRow p, string nome)
		{
			return p.Table.Columns.Contains(nome) && p[nome] != DBNull.Value ? Convert.ToDecimal(p[nome]) : 0;
		}

		private static DateTime Data(DataRow p, string nome)
		{
			// MinValue stands for an open end of the period in Filtro.Periodo.
			return p.Table.Columns.Contains(nome) && p[nome] != DBNull.Value ? Convert.ToDateTime(p[nome]) : DateTime.MinValue;
		}

		/// <summary>The conditions of a query, each with its value bound to @pN.</summary>
		private class Filtro
		{
			private readonly List<string> condicoes = new List<string>();
			/// <summary>
			/// It is readonly but may be the list of another Filtro, so adding a value here also
			/// advances the other filter's numbering.
			/// </summary>
			private readonly List<object> valores;

			public Filtro() { valores = new List<object>(); }

			/// <summary>A filter that shares the values (and their numbering) of another.</summary>
			public Filtro(Filtro outro) { valores = outro.valores; }

			public void Add(string condicao, object valor)
			{
				// The placeholder number is the count of values before adding, so the first bound
				// value is @p0, the second @p1.
				condicoes.Add(condicao.Replace("{0}", "@p" + valores.Count));
				valores.Add(valor);
			}

			public void Add(string condicao)
			{
				// Binds no value, so it uses no placeholder number.
				condicoes.Add(condicao);
			}

			/// <summary>The column within the period; an open end (MinValue) is left out, the final day counts whole.</summary>
			public void Periodo(string coluna, DateTime inicial, DateTime final)
			{
				// The start is cut to midnight and the end becomes "before midnight of the next
				// day"; a final date of day D at any time still takes rows up to 23:59:59 on D.
				if (inicial != DateTime.MinValue) Add(coluna + " >= {0}", inicial.Date);
				if (final != DateTime.MinValue) Add(coluna + " < {0}", final.Date.AddDays(1));
			}

			public string Condicoes(int minimo)
			{
				// Below minimo conditions it gives "true", which keeps an embedded condition valid
				// SQL.
				return condicoes.Count < minimo ? "true" : string.Join(" and ", condicoes.ToArray());
			}

			/// <summary>
			/// The leading space lets callers append this text directly after the table list.
			/// </summary>
			public string Where { get { return condicoes.Count == 0 ? "" : " where " + Condicoes(1); } }

			public object[] Valores { get { return valores.ToArray(); } }
		}
	}
}
