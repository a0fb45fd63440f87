/*
 * Builds SPED block C from the period's fiscal notes. GerarRegistros loads the company's entry
 * notes by entry date, then its exit notes by emission date, and turns each into a C100 under
 * C001. For every note, items become numbered C170 records, and the participant and each product
 * are registered in block 0 through the builder. Totalizar then fills the ICMS, PIS and COFINS
 * header totals and the C190 summaries. C100s exist only after GerarRegistros has run, so
 * GerarArquivo and QuantidadeLinhasBloco called before it see only C001 and C990.
 */
using System.Text;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Block C: one C100 per fiscal entry (NfeEF) and exit (NfsEF) of the period's company, with its C170 items and one
	/// C190 per CST/CFOP/rate; participants and products go to block 0.
	/// </summary>
	public class BlocoC : ModeloBloco
	{
		private RegistroC001 _c001;
		private RegistroC990 _c990;

		public BlocoC(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder) : base(brabevexPb, builder)
		{
			_c001 = new RegistroC001(this);
			_c990 = new RegistroC990(this);
		}

		public RegistroC001 C001 { get { return _c001; } }
		public RegistroC990 C990 { get { return _c990; } }

		public override int QuantidadeLinhasBloco
		{
			get { return C001.QuantidadeLinhas + C990.QuantidadeLinhas; }
		}

		/// <summary>
		/// C001 comes first and the closing C990 last.
		/// </summary>
		public override string GerarArquivo()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(C001.ToString());
			sb.Append(C990.ToString());
			return sb.ToString();
		}

		public override void GerarRegistros()
		{
			// Both date bounds are inclusive. Entries load first, so in C001 every entry C100
			// comes before every exit C100.
			NfesEF entradas = new NfesEF(brabevexPb);
			entradas.FilterByFiltroEmpresa(Builder.Periodo.FiltroEmpresa.Codigo);
			entradas.FilterByDataEntrada(">=", Builder.Periodo.DataInicio);
			entradas.FilterByDataEntrada("<=", Builder.Periodo.DataFim);
			entradas.SortByDataEntrada();
			entradas.LoadSet();
			foreach (NfeEF nfe in entradas)
				GerarRegistroC100(nfe);

			// Exit notes are selected by emission date, not by their exit date.
			NfssEF saidas = new NfssEF(brabevexPb);
			saidas.FilterByFiltroEmpresa(Builder.Periodo.FiltroEmpresa.Codigo);
			saidas.FilterByDataEmissao(">=", Builder.Periodo.DataInicio);
			saidas.FilterByDataEmissao("<=", Builder.Periodo.DataFim);
			saidas.SortByDataEmissao();
			saidas.LoadSet();
			foreach (NfsEF nfs in saidas)
				GerarRegistroC100(nfs);
		}

		private void GerarRegistroC100(NfeEF nfe)
		{
			// Transport-document models are left out of block C. A note with no model passes
			// through, and NovoC100 later gives it model 55.
			if (nfe.ModeloDocumentoNFE != null && BlocoD.EhConhecimentoTransporte(nfe.ModeloDocumentoNFE.Codigo))
				return;
			Wrapper w = Builder.Wrapper;
			w.ValidarChaveNFe("C100", nfe);
			// The participant is the supplier's creditor person. With no supplier, no 0150 is
			// registered and the C100's participant stays unset.
			RegistroNotaFiscal c100 = NovoC100(Constantes.OPERACAO_ENTRADA, w.WrapTipoNotaFiscal(nfe.TipoNfe), nfe.FornecedorNota == null ? null : nfe.FornecedorNota.PessoaCredor,
				nfe.ModeloDocumentoNFE, w.WrapSituacao(nfe.SituacaoNota, nfe.FinalidadeEmissao), nfe.Serie, nfe.Numero, nfe.ChaveNFe);
			c100.DataEmissao = nfe.DataEmissao;
			c100.DataEntradaSaida = nfe.DataEntrada;
			c100.ValorTotal = nfe.ValorContabil;
			c100.IndicadorTipoPagamento = w.WrapIndicadorPagamento(nfe.IndicadorTipoPagamento);
			c100.ValorDesconto = nfe.ValorDesconto;
			c100.IndicadorTipoFrete = w.WrapIndicadorFrete(nfe.IndicadorFrete, false);
			c100.ValorFrete = nfe.ValorFrete;
			c100.ValorSeguro = nfe.ValorSeguro;
			c100.ValorOutrasDespesasAcessorias = nfe.OutrasDespesasAcessorias;
			c100.ValorIPI = nfe.ValorIPI;
			c100.ValorICMSST = nfe.ValorICMSST;
			c100.C110.InformacaoComplementar = nfe.InformacaoComplementar;
			decimal total;
			// ValorMercadorias comes from the total that ObterItens returns through its out
			// argument, not from a sum over the C170 records built below.
			ItensNFEProdutoEF itens = w.ObterItens(nfe, out total);
			c100.ValorMercadorias = total;
			// Numbering starts at 1 through the pre-increment. The second item gets 2, and so on,
			// per note.
			short seq = 0;
			foreach (ItemNFEProdutoEF item in itens)
			{
				RegistroItemNota c170 = new RegistroItemNota(c100);
				c170.Sequencial = ++seq;
				PreencherItem(c170, item.Codigo, item.Descricao, item.Quantidade, w.LerString(item, "CodigoUnidade"), item.ValorTotal, item.ValorDesconto,
					item.CSTICMS, w.LerString(item, "CFOP"), item.BaseCalculoICMS, item.AliquotaICMS, item.ValorICMS, item.BaseCalculoICMSST,
					item.AliquotaICMSST, item.ValorICMSST, w.LerString(item, "CSTIPI"), item.BaseCalculoIPI, item.AliquotaIPI, item.ValorIPI,
					w.LerString(item, "CSTPIS"), item.ValorPIS, w.LerString(item, "CSTCOFINS"), item.ValorCOFINS);
				Registro0200 produto = w.WrapMaterial(item);
				// This replaces the item code that PreencherItem just wrote, so each C170 carries
				// the same code as the 0200 registered for it.
				c170.CodigoMaterial = produto.Codigo;
				// Registration also makes sure the product's unit has a 0190, loading the unit by
				// code when it is absent.
				Builder.Bloco0.RegistrarProdutoServico(produto);
				c100.AdicionarRegistroC170(c170);
			}
			// Must run after every C170 has been added, because it reads RegistrosC170. Run
			// earlier, it would total zero and produce no C190.
			Totalizar(c100);
		}

		private void GerarRegistroC100(NfsEF nfs)
		{
			Wrapper w = Builder.Wrapper;
			w.ValidarChaveNFe("C100", nfs);
			// Exits always use own-emission, and the customer is the participant. Unlike entries,
			// no transport-model skip is applied.
			RegistroNotaFiscal c100 = NovoC100(Constantes.OPERACAO_SAIDA, Constantes.EMISSAO_PROPRIA, nfs.ClienteNota,
				nfs.ModeloDocumentoNFE, w.WrapSituacao(nfs.SituacaoNota, nfs.FinalidadeEmissao), nfs.Serie, nfs.Numero, nfs.ChaveNFe);
			c100.DataEmissao = nfs.DataEmissao;
			c100.DataEntradaSaida = nfs.DataSaida;
			c100.ValorTotal = nfs.ValorContabil;
			c100.IndicadorTipoPagamento = w.WrapIndicadorPagamento(nfs.IndicadorTipoPagamento);
			c100.ValorDesconto = nfs.ValorDesconto;
			c100.IndicadorTipoFrete = w.WrapIndicadorFrete(nfs.IndicadorFrete, false);
			c100.ValorFrete = nfs.ValorFrete;
			c100.ValorSeguro = nfs.ValorSeguro;
			c100.ValorOutrasDespesasAcessorias = nfs.OutrasDespesasAcessorias;
			c100.ValorIPI = nfs.ValorIPI;
			c100.ValorICMSST = nfs.ValorICMSST;
			c100.C110.InformacaoComplementar = nfs.InformacaoComplementar;
			decimal total;
			ItensNFSProdutoEF itens = w.ObterItens(nfs, out total);
			c100.ValorMercadorias = total;
			short seq = 0;
			foreach (ItemNFSProdutoEF item in itens)
			{
				RegistroItemNota c170 = new RegistroItemNota(c100);
				c170.Sequencial = ++seq;
				PreencherItem(c170, item.Codigo, item.Descricao, item.Quantidade, w.LerString(item, "CodigoUnidade"), item.ValorTotal, item.ValorDesconto,
					item.CSTICMS, w.LerString(item, "CFOP"), item.BaseCalculoICMS, item.AliquotaICMS, item.ValorICMS, item.BaseCalculoICMSST,
					item.AliquotaICMSST, item.ValorICMSST, w.LerString(item, "CSTIPI"), item.BaseCalculoIPI, item.AliquotaIPI, item.ValorIPI,
					w.LerString(item, "CSTPIS"), item.ValorPIS, w.LerString(item, "CSTCOFINS"), item.ValorCOFINS);
				Registro0200 produto = w.WrapMaterial(item);
				// When the wrapper yields no code, the item's own code is used, keeping C170 and
				// 0200 linked by a non-empty code.
				if (string.IsNullOrEmpty(produto.Codigo))
					produto.Codigo = item.Codigo;
				c170.CodigoMaterial = produto.Codigo;
				Builder.Bloco0.RegistrarProdutoServico(produto);
				c100.AdicionarRegistroC170(c170);
			}
			Totalizar(c100);
		}

		private RegistroNotaFiscal NovoC100(string operacao, string emitente, Pessoa participante, ModeloDocumentoFiscal modelo,
			string situacao, string serie, int numero, string chave)
		{
			// The C100 joins C001 before its items and totals are filled. Later changes made
			// through the returned reference are what gets written out.
			RegistroNotaFiscal c100 = new RegistroNotaFiscal(C001);
			c100.IndicadorOperacao = operacao;
			c100.IndicadorEmitente = emitente;
			if (participante != null)
			{
				Registro0150 r0150 = Builder.Wrapper.WrapParticipante(participante);
				// The 0150 is added only when absent. Its code is read either way, so notes
				// sharing a participant carry the same code.
				if (!Builder.Bloco0.TemParticipante(r0150))
					Builder.Bloco0.RegistrarParticipante(r0150);
				c100.Participante = r0150.Codigo;
			}
			c100.Modelo = modelo != null ? modelo.Codigo : Constantes.MODELO_55_NOTA_FISCAL_ELETRONICA;
			c100.Situacao = situacao;
			c100.Serie = serie;
			c100.Numero = numero;
			c100.ChaveNFe = chave;
			C001.AdicionarRegistroC100(c100);
			return c100;
		}

		/// <summary>
		/// Copies values only. Both callers overwrite CodigoMaterial afterwards with the 0200 code.
		/// </summary>
		private static void PreencherItem(RegistroItemNota c170, string codigo, string descricao, decimal quantidade, string unidade,
			decimal valorTotal, decimal desconto, string cstIcms, string cfop, decimal bcIcms, decimal aliqIcms, decimal icms,
			decimal bcSt, decimal aliqSt, decimal st, string cstIpi, decimal bcIpi, decimal aliqIpi, decimal ipi,
			string cstPis, decimal pis, string cstCofins, decimal cofins)
		{
			c170.CodigoMaterial = codigo;
			c170.Descricao = descricao;
			c170.Quantidade = quantidade;
			c170.Unidade = unidade;
			c170.ValorTotal = valorTotal;
			c170.ValorDesconto = desconto;
			c170.CSTICMS = cstIcms;
			c170.CFOP = cfop;
			c170.BaseCalculoICMS = bcIcms;
			c170.AliquotaICMS = aliqIcms;
			c170.ValorICMS = icms;
			c170.BaseCalculoICMSST = bcSt;
			c170.AliquotaICMSST = aliqSt;
			c170.ValorICMSST = st;
			c170.CSTIPI = cstIpi;
			c170.BaseCalculoIPI = bcIpi;
			c170.AliquotaIPI = aliqIpi;
			c170.ValorIPI = ipi;
			c170.CSTPIS = cstPis;
			c170.ValorPIS = pis;
			c170.CSTCOFINS = cstCofins;
			c170.ValorCOFINS = cofins;
		}

		/// <summary>Header totals from the items; one C190 per CST ICMS / CFOP / rate found among them.</summary>
		private static void Totalizar(RegistroNotaFiscal c100)
		{
			// Only these five header totals are recomputed. ValorICMSST, ValorIPI and ValorTotal
			// keep the values copied from the note earlier.
			decimal bc = 0, icms = 0, bcSt = 0, pis = 0, cofins = 0;
			foreach (RegistroItemNota c170 in c100.RegistrosC170)
			{
				bc += c170.BaseCalculoICMS;
				icms += c170.ValorICMS;
				bcSt += c170.BaseCalculoICMSST;
				pis += c170.ValorPIS;
				cofins += c170.ValorCOFINS;
				// For example, items (000, 5102, 18), (000, 5102, 18) and (060, 5405, 0) produce
				// two C190 records. Only the key is passed here.
				if (c100.EncontrarRegistroC190(c170.CSTICMS, c170.CFOP, c170.AliquotaICMS) == null)
					c100.AdicionarRegistroC190(new RegistroResumoIcms(c100, c170.CSTICMS, c170.CFOP, c170.AliquotaICMS));
			}
			// These assignments replace any earlier header values. A note with no items ends with
			// all five at zero.
			c100.ValorBaseCalculoICMS = bc;
			c100.ValorICMS = icms;
			c100.ValorBaseCalculoICMSST = bcSt;
			c100.ValorPIS = pis;
			c100.ValorCOFINS = cofins;
		}
	}
}
