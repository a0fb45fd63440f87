/*
 * Serves the payables document screen. The constructor registers the child collections saved with
 * the document, and FillInitInfoSet adds the instalment-situation type table. UpdateObjectTree
 * wraps the base save: it fills the company, keeps the result-centre split in step with the
 * document, and regenerates the instalments through GerarCompromissos. ProcessOperation dispatches
 * the screen's remote calls by name, mostly to small queries built on Escalar and Contar, and
 * passes unknown names to the base class. PossuiPagamento is shared by the regeneration, which it
 * blocks once a live payment exists, and by several operations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of FrmDocumento: the payables document with its child collections (withheld taxes, instalments, history,
	/// result-centre split, substituted documents, accounting pre-entries), the current company on a new document, its
	/// instalments (re)generated from the payment condition, and the screen's operations.
	/// </summary>
	public class FrmDocumentoSv : BrabevexDataEntrySv
	{
		public FrmDocumentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Documento")
		{
			AddChildCollection("Impostos", typeof(ImpostoRecebido), ImpostoRecebido.DocumentoRecebido_Name);
			AddChildCollection("GridCompromissos", typeof(Compromisso), Compromisso.DocumentoCompromisso_Name);
			AddChildCollection("Historico", typeof(HistoricoDocumento), HistoricoDocumento.DocumentoHistorico_Name);
			AddChildCollection("Apuracao", typeof(PreLancCPApuracao), PreLancCPApuracao.DocumentoApuracao_Name);
			AddChildCollection("DocumentosSubstituicao", typeof(DocumentoFaturaCP), DocumentoFaturaCP.DocumentoFatura_Name);
			AddChildCollection("PreLancamentosContabeis", typeof(PreLancamentoContabil), PreLancamentoContabil.DocumentoOrigem_Name);
		}

		/// <summary>Adds the instalment situations (the "Situação" column of the instalments grid).</summary>
		public override void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms,
			BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			base.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
			// The Contains check avoids adding the table twice when the base call has already put
			// it there.
			string tableId = TYPE_PREFIX + typeof(SituacaoCompromisso).FullName;
			if (!objSet.Tables.Contains(tableId))
				objSet.Tables.Add(new SituacaoCompromisso().MountTypeTable(tableId));
		}

		/// <summary>Company on a new document; after the save, its apportionment rows take its company and it takes their total (041's results
		/// imports join them on the company and take each row's share of that total),
		/// and the instalments are generated for a new document and regenerated when issue date, value, discount or payment condition changed
		/// (refused once one is paid).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int evento = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			// Only an insert with no company given gets the current one, and only when the tree
			// carries the company column. With no current company the field stays empty.
			if (evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && Convert.ToString(Coluna(rootNode, Documento.FiltroEmpresa_Name)).Length == 0
				&& rootNode.Table.Columns.Contains(Documento.FiltroEmpresa_Name))
			{
				Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				if (empresa != null)
					rootNode[Documento.FiltroEmpresa_Name] = empresa.Codigo;
			}
			// Inserts always regenerate, and updates regenerate only when a field below differs
			// from the stored document. Any other event never does.
			bool regerar = evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT;
			if (evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE || evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE)
			{
				// The stored version is loaded before the base save overwrites it, so the
				// comparison sees old values against new ones.
				Documento anterior = new Documento(brabevexPb);
				anterior.Load(Convert.ToInt32(rootNode[Documento.AutoId_Name]));
				// A value absent from the row falls back to the stored one and counts as
				// unchanged. Dates are compared by day only, so moving 10:00 to 15:00 on the same
				// day does not regenerate.
				regerar = anterior.DataEmissao.Date != Convert.ToDateTime(Coluna(rootNode, Documento.DataEmissao_Name, anterior.DataEmissao)).Date
					|| anterior.ValorDocumento != Convert.ToDecimal(Coluna(rootNode, Documento.ValorDocumento_Name, anterior.ValorDocumento))
					|| anterior.Desconto != Convert.ToDecimal(Coluna(rootNode, Documento.Desconto_Name, anterior.Desconto))
					|| Convert.ToString(anterior.GetSProperty(Documento.CondicaoPgtoDocumento_Name)) != Convert.ToString(Coluna(rootNode, Documento.CondicaoPgtoDocumento_Name));
			}
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// This runs after the base save, so rootPK is known and the document's company is
			// already stored. The split rows copy that company by joining on documentoapuracao.
			brabevexPb.ExecuteNonQuery("update prelancscpapuracao set filtroempresa = d.filtroempresa from documentos d where d.autoid = prelancscpapuracao.documentoapuracao and d.autoid = @p0", rootPK);
			// With no split rows the subselect's sum is null, so totallancadoapuracao becomes null
			// rather than 0.
			brabevexPb.ExecuteNonQuery("update documentos set totallancadoapuracao = (select sum(valor) from prelancscpapuracao where documentoapuracao = @p0) where autoid = @p0", rootPK);
			// rootPK is checked for null and DBNull before use. GerarCompromissos throws when a
			// payment exists.
			if (regerar && rootPK != null && rootPK != DBNull.Value)
				GerarCompromissos(Convert.ToInt32(rootPK));
			return result;
		}

		/// <summary>
		/// Reads a column that may be missing from the tree. A missing column and a DBNull value
		/// both yield padrao, which is null by default.
		/// </summary>
		private static object Coluna(DataRow row, string nome, object padrao = null)
		{
			return row.Table.Columns.Contains(nome) && row[nome] != DBNull.Value ? row[nome] : padrao;
		}

		/// <summary>Replaces the document's instalments by those of its payment condition (due dates from the issue date, the
		/// total split by the condition's percentages); refused (InvalidOperationException) when a payment exists.</summary>
		public void GerarCompromissos(int idDocumento)
		{
			Documento documento = new Documento(brabevexPb);
			documento.Load(idDocumento);
			// A document without a payment condition keeps its instalments untouched.
			if (documento.CondicaoPgtoDocumento == null)
				return;
			// This is checked before the delete below, so instalments with a live payment are
			// never removed.
			if (PossuiPagamento(idDocumento))
				throw new InvalidOperationException("O documento " + documento.NumeroDocumento + " tem pagamentos: seus compromissos não podem ser regerados.");
			brabevexPb.ExecuteNonQuery("delete from compromissos where documentocompromisso = @p0", idDocumento);
			// Total is used when positive, otherwise value minus discount. For example, Total 0,
			// ValorDocumento 1000 and Desconto 50 give 950.
			decimal total = documento.Total > 0 ? documento.Total : documento.ValorDocumento - documento.Desconto;
			// The Hashtable maps each due date to its instalment value. Its keys are unique, so
			// each due date yields one instalment.
			Hashtable parcelas = new ControleCondicaoPagamento(brabevexPb).ObterDiasParcelasComValores(documento.CondicaoPgtoDocumento, documento.DataEmissao, total);
			List<DateTime> datas = new List<DateTime>();
			foreach (DateTime data in parcelas.Keys)
				datas.Add(data);
			// Hashtable order is unspecified, so the dates are sorted to number the instalments by
			// due date.
			datas.Sort();
			short parcela = 1;
			foreach (DateTime data in datas)
			{
				Compromisso compromisso = new Compromisso(brabevexPb);
				compromisso.DocumentoCompromisso = documento;
				compromisso.Parcela = parcela++;
				compromisso.DataVencimento = data;
				// parcela was already incremented on the line above, so parcela == 2 means the
				// first instalment. Only that one takes DataPrimeiroPagamento as its forecast,
				// when that date is set; the others forecast their due date.
				compromisso.DataPrevisao = documento.DataPrimeiroPagamento > DateTime.MinValue && parcela == 2 ? documento.DataPrimeiroPagamento : data;
				compromisso.Valor = (decimal)parcelas[data];
				compromisso.TotalPagar = (decimal)parcelas[data];
				compromisso.SituacaoCompromissoCompromisso = "PD";
				compromisso.FiltroEmpresa = documento.FiltroEmpresa;
				compromisso.Update();
			}
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow p = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			// Reads an integer parameter, giving 0 when the column is missing or null. Tipo turns
			// 0 into null.
			Func<string, int> id = n => p.Table.Columns.Contains(n) && p[n] != DBNull.Value ? Convert.ToInt32(p[n]) : 0;
			object r;
			switch (methodName)
			{
				case "ObterDataLimiteContabilidade1228": r = new ControleLancamento(brabevexPb).ObterDataLimiteContabilidade("CP"); break;
				case "obterDataBloqueioApuracao951": r = new PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ControleImportacao(brabevexPb).ObterDataBloqueio(); break;
				// Tipo runs up to three times, each a new lookup. The result is true only when the
				// type exists and its advance property is a boolean true.
				case "VerificarTipoAdiantamento1027": r = Tipo(id("idTipo")) != null && Tipo(id("idTipo")).GetSProperty(TipoDocumento.AdiantamentoTipoDocumento_Name) is bool && (bool)Tipo(id("idTipo")).GetSProperty(TipoDocumento.AdiantamentoTipoDocumento_Name); break;
				// True when at least one RPA row pointed to the document and was unlinked.
				case "TiraVinculoComRPA1599": r = brabevexPb.ExecuteNonQuery("update rpaslancadas set documentopagar = null where documentopagar = @p0", id("IdDocumentoCP")) > 0; break;
				case "TestarExistenciaDocumento1600": r = TestarExistenciaDocumento(Convert.ToString(p["numeroDoc"]), id("credorDoc"), id("tipoDocumento")); break;
				case "VerificarTipoNumeracaoAutomatica702": r = false; break;
				case "ValidarNatureza709": r = ValidarNatureza(id("codNatureza")); break;
				// Both names share one query that returns the creditor's default nature reduced
				// code, or null when the creditor or its nature is missing.
				case "ObterNaturezaCredor1427":
				case "RecuperarNaturezaParaApuracao328": r = Escalar("select n.codigoreduzido from credores c join naturezas n on n.autoid = c.naturezapadrao where c.autoid = @p0", id("idCredor")); break;
				case "RecuperarCondicaoPagamentoCredor329": r = Escalar("select cp.codigo from credores c join condicoespagamento cp on cp.autoid = c.condicaopagamento where c.autoid = @p0", id("idCredor")); break;
				case "RecuperarSaldoAdiantamentoCredor1258": r = new ControleCredor(brabevexPb).RecuperarSaldoAdiantamentos(id("idCredor")); break;
				// Answered as a key=value string, with PrimeiraFormula always False.
				case "VerificarInterfaceContabil815": r = "InterfaceAtiva=" + InterfaceAtiva("CP", "CT") + ";PrimeiraFormula=False"; break;
				case "InterfaceApuracaoAtiva965": r = InterfaceAtiva("CP", "AR"); break;
				// The description is upper-cased before the search, so any casing of FINAME
				// matches.
				case "VerificarTipoDocumentoFiname2083": r = Tipo(id("idTipoDocumento")) != null && Tipo(id("idTipoDocumento")).Descricao.ToUpper().Contains("FINAME"); break;
				// Contar reads the originating invoice id here, giving 0 when there is none.
				case "ObterNotaFiscalEntradaGeratriz2156": r = Contar("select coalesce(nfeorigemid, 0) from documentos where autoid = @p0", id("idDocumento")); break;
				case "VerificaStatusCompromisso1664": r = Contar("select count(*) from compromissos where documentocompromisso = @p0 and situacaocompromissocompromisso = @p1", id("idDocumento"), Convert.ToString(p["statusCompromisso"])) > 0; break;
				// ?? 0m covers a missing document, for which Escalar gives null.
				case "RecuperarValorDocumento1740": r = Convert.ToDecimal(Escalar("select coalesce(total, 0) from documentos where autoid = @p0", id("IdDocumento")) ?? 0m); break;
				case "ValidarStatusCompromissoDocFaturado1661": r = ValidarStatusCompromissoDocFaturado(Convert.ToString(p["documentosFaturados"])); break;
				case "ValidaChaveContaCaixa1460": r = Convert.ToString(Escalar("select autoid from contascaixas where codigo = @p0", Convert.ToString(p["ek"])) ?? ""); break;
				case "LancamentosContabeisLancadosOrigem945":
				// Both names count the accounting pre-entries already imported for the document.
				case "PrelancamentosContatabeisProcessados767": r = Contar("select count(*) from prelancamentoscontabeis where documentoorigem = @p0 and coalesce(importado, false)", id("idDocumento")) > 0; break;
				case "TipoDocumentoContabilizavel1130": r = InterfaceAtiva("CP", "CT") && Tipo(id("idtipo")) != null; break;
				case "CredorcontabilizaApropriacao960": r = InterfaceAtiva("CP", "CT"); break;
				case "ObterDadosNotaFiscal1922": r = UtilidadesGn.DataSetParaXML(NotasFiscais(id("idCredor"), Convert.ToString(p["numero"]), Convert.ToString(p["serie"]))); break;
				case "verificaDocumentoSubstituido1808": r = Contar("select count(*) from documentosfaturacp where documentofaturado = @p0", id("idDocumento")) > 0; break;
				case "VerificarTipoDocumentoAtivo2227": r = Tipo(id("tipoDocumento")) != null; break;
				// Returns the controller's DataSet as is, without MountReturnedSet.
				case "RecuperarImpostosCredor330": return new ControleCredor(brabevexPb).RecuperarImpostos(id("idCredor"));
				case "possuiPagamentoNaoCancelado1328": r = PossuiPagamento(id("idDocumento")); break;
				case "PossuiPagamento327": r = PossuiPagamento(id("idDocumeto")); break;
				// Sums the split of the invoice that this document was imported from, joined
				// through nfeorigemid.
				case "ObterTotalApuracaoNFAssociada2125": r = Convert.ToDecimal(Escalar("select coalesce(sum(a.valor), 0) from prelancsnfeapuracao a join documentos d on d.nfeorigemid = a.documentoapuracao where d.autoid = @p0", id("idDocumento")) ?? 0m); break;
				case "VerificarExistenciaGuia2052": r = ""; break;
				case "PossuiApuracao1603": r = Contar("select count(*) from prelancscpapuracao where documentoapuracao = @p0", id("idDocumento")) > 0; break;
				case "PossuiCompromissoAutorizado775": r = Contar("select count(*) from compromissos where documentocompromisso = @p0 and coalesce(autorizacao, false)", id("idDocumento")) > 0; break;
				case "TipoDocumentoApuravel799": r = Tipo(id("IdDocumento")) != null && Tipo(id("IdDocumento")).GetSProperty(TipoDocumento.GerarApuracao_Name) is bool && (bool)Tipo(id("IdDocumento")).GetSProperty(TipoDocumento.GerarApuracao_Name); break;
				case "VerificaVisualizacaoDataMedicao782": r = false; break;
				// r is true whenever the returned count is zero or more, including when no row was
				// deleted.
				case "CancelarApuracao1602": r = brabevexPb.ExecuteNonQuery("delete from prelancscpapuracao where documentoapuracao = @p0", id("idDocumento")) >= 0; break;
				case "CancelarDocumento300": r = new SelDocumentoSv(brabevexPb).CancelarDocumento(id("id")); break;
				case "GerarPreLancamentos1668": r = ""; break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			// Every case that breaks out of the switch has r wrapped the same way.
			return BrabevexRemoteMethod.MountReturnedSet(r, brabevexThread);
		}

		private TipoDocumento Tipo(int idTipo)
		{
			TipoDocumento tipo = new TipoDocumento(brabevexPb);
			tipo.AutoId = idTipo;
			// Ids of 0 or less return null without querying. Otherwise the type must exist.
			return idTipo > 0 && tipo.Exists() ? tipo : null;
		}

		private object Escalar(string sql, params object[] valores)
		{
			DataTable t = brabevexPb.ExecuteQuery(sql, valores);
			// Returns null both for no row and for a null first column, so callers can apply ??.
			return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? null : t.Rows[0][0];
		}

		private int Contar(string sql, params object[] valores)
		{
			// A null scalar counts as 0.
			return Convert.ToInt32(Escalar(sql, valores) ?? 0);
		}

		/// <summary>Interface between two modules active for the current company; false when a module is not registered.</summary>
		private bool InterfaceAtiva(string sistema1, string sistema2)
		{
			Sistema a = new Sistema(brabevexPb);
			a.Codigo = sistema1;
			Sistema b = new Sistema(brabevexPb);
			b.Codigo = sistema2;
			// Both module codes must exist before the interface between them is checked.
			return a.Exists() && b.Exists() && new ControleSistema(brabevexPb).InterfaceEstaAtiva(sistema1, sistema2);
		}

		/// <summary>True when one of the document's instalments has a payment not cancelled.</summary>
		public bool PossuiPagamento(int idDocumento)
		{
			// Payments reach the document through its instalments, and a null cancelado counts as
			// not cancelled.
			return Contar("select count(*) from pagamentos p join compromissos c on c.autoid = p.compromissopagamento"
				+ " where c.documentocompromisso = @p0 and coalesce(p.cancelado, false) = false", idDocumento) > 0;
		}

		/// <summary>Documents of this creditor, type and number (not cancelled), as XML (one table; empty when none).</summary>
		public string TestarExistenciaDocumento(string numero, int idCredor, int idTipo)
		{
			// The aliases are quoted so the XML keeps mixed-case column names.
			DataTable t = brabevexPb.ExecuteQuery("select autoid as \"AutoId\", numerodocumento as \"NumeroDocumento\", dataemissao as \"DataEmissao\", total as \"Total\""
				+ " from documentos where numerodocumento = @p0 and credordocumento = @p1 and tipodocdocumento = @p2 and coalesce(cancelado, false) = false", numero, idCredor, idTipo);
			DataSet ds = new DataSet("Documentos");
			// The table is renamed so the XML reads as Documentos with Documento rows, and a copy
			// goes into the new set.
			t.TableName = "Documento";
			ds.Tables.Add(t.Copy());
			return UtilidadesGn.DataSetParaXML(ds);
		}

		/// <summary>The nature must exist and be a detail (leaf) nature: raises "c-SGESv" 5 otherwise.</summary>
		public bool ValidarNatureza(int idNatureza)
		{
			Natureza natureza = new Natureza(brabevexPb);
			natureza.CodigoReduzido = idNatureza;
			// A nature is a leaf when no structure starts with its own structure plus a dot. For
			// example, 1.2 fails if 1.2.3 exists.
			if (!natureza.Exists() || Contar("select count(*) from naturezas where estrutura like @p0", natureza.Estrutura + ".%") > 0)
			{
				// The error is raised on the thread and then thrown, so the remote call fails with
				// its full description.
				brabevexThread.Exception.Raise("c-SGESv", 5, "Natureza: " + idNatureza);
				throw new DataException(brabevexThread.Exception.FullDescription);
			}
			return true;
		}

		/// <summary>False when one of the substituted documents (ids separated by ";" or ",") has a paid instalment.</summary>
		public bool ValidarStatusCompromissoDocFaturado(string documentos)
		{
			// Empty pieces are dropped and non-numeric pieces are ignored. For example, "12;
			// x;,15" checks 12 and 15.
			foreach (string texto in documentos.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int idDocumento;
				if (int.TryParse(texto.Trim(), out idDocumento) && PossuiPagamento(idDocumento))
					return false;
			}
			return true;
		}

		/// <summary>The supplier's received invoices of this number (and series, when given) that no live document imported yet,
		/// with their result-centre split (centre id, account reduced code); empty when the number is not numeric.</summary>
		public DocumentoDataSet NotasFiscais(int idCredor, string numero, string serie)
		{
			DocumentoDataSet ds = new DocumentoDataSet();
			int numeroNota;
			// The text is trimmed before parsing, so " 00123 " parses to 123.
			if (!int.TryParse(numero.Trim(), out numeroNota))
				return ds;
			// An empty series matches any series, and a null serie is sent as empty. Invoices
			// already imported by a non-cancelled document are left out.
			foreach (DataRow nota in brabevexPb.ExecuteQuery("select n.autoid, coalesce(n.serie, ''), n.dataemissao, n.datarecebimento, coalesce(n.valortotal, 0),"
				+ " coalesce(cp.codigo, ''), coalesce(n.observacao, '') from notasfiscaisentrada n left join condicoespagamento cp on cp.autoid = n.condicaopagamentonota"
				+ " where n.fornecedor = @p0 and n.numero = @p1 and (@p2 = '' or n.serie = @p2) and not exists (select 1 from documentos d"
				+ " where d.nfeorigemid = n.autoid and coalesce(d.cancelado, false) = false)", idCredor, numeroNota, serie ?? "").Rows)
			{
				DocumentoDataSet.DocumentoRow linha = ds.Documento.NewDocumentoRow();
				linha.AutoId = Convert.ToInt32(nota[0]);
				// The invoice id is stored both as AutoId and as origin id.
				linha.NFEOrigemId = linha.AutoId;
				// Keeps the number as typed, for example 00123, rather than the parsed 123.
				linha["Numero"] = numero;
				linha.Serie = Convert.ToString(nota[1]);
				// Missing dates become DateTime.MinValue.
				linha.DataEmissao = nota[2] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(nota[2]);
				linha.DataRecebimento = nota[3] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(nota[3]);
				linha.ValorTotal = Convert.ToDecimal(nota[4]);
				linha.CondicaoPagamento = Convert.ToString(nota[5]);
				linha.Observacao = Convert.ToString(nota[6]);
				ds.Documento.Rows.Add(linha);
				// Each invoice's split rows are added under the invoice id, with nulls turned into
				// 0 or empty text and the centre and account given as text.
				foreach (DataRow apuracao in brabevexPb.ExecuteQuery("select coalesce(a.centroapuracao, 0), coalesce(c.codigoreduzido, 0), coalesce(a.historico, ''),"
					+ " coalesce(a.valor, 0) from prelancsnfeapuracao a left join contasdeapuracao c on c.autoid = a.contaapuracao where a.documentoapuracao = @p0", linha.AutoId).Rows)
					ds.PreLancCPApuracao.Rows.Add(linha.AutoId, Convert.ToString(apuracao[0]), Convert.ToString(apuracao[1]), Convert.ToString(apuracao[2]), Convert.ToDecimal(apuracao[3]));
			}
			return ds;
		}
	}
}
