/*
 * Builds the transport-document part of the file from the period's entry notes. GerarRegistros
 * loads the company's entries dated inside the period and passes each one with a transport model
 * to GerarRegistroD100. That method builds a D100 and groups its items into D190 lines by CST,
 * CFOP and ICMS rate. It registers the supplier as a participant in block 0 and attaches the D100
 * to D001. Only D001 and D990 are written, and the D100 lines are written and counted as part of
 * D001.
 */
using System;
using System.Text;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Block D: one D100 per transport document taken in the period (entries of models 07, 08, 8B, 09, 10, 11, 26, 27, 57),
	/// with one D190 per CST/CFOP/rate of its items.
	/// </summary>
	public class BlocoD : ModeloBloco
	{
		/// <summary>
		/// Matching against these codes is exact string equality, so a model such as "8B" must
		/// match in case as well.
		/// </summary>
		private static readonly string[] MODELOS_TRANSPORTE = {
			Constantes.MODELO_07_SERVICO_TRANSPORTE, Constantes.MODELO_08_CONHECIMENTOS_TRANSPORTE_RODOVIARIIO_CARGAS,
			Constantes.MODELO_8B_CONHECIMENTOS_TRANSPORTE_CARGAS_AVULSO, Constantes.MODELO_09_AQUAVIARIO_CARGAS, Constantes.MODELO_10_AEREO,
			Constantes.MODELO_11_FERROVIARIO_CARGAS, Constantes.MODELO_26_MULTIMODAL_CARGAS, Constantes.MODELO_27_TRANSPORTE_FERROVIARIO_CARGAS,
			Constantes.MODELO_57_CONHECIMENTO_TRANSPORTE_ELETRONICO };

		private RegistroD001 _d001;
		private RegistroD990 _d990;

		public BlocoD(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder) : base(brabevexPb, builder)
		{
			_d001 = new RegistroD001(this);
			_d990 = new RegistroD990(this);
		}

		public RegistroD001 D001 { get { return _d001; } }
		public RegistroD990 D990 { get { return _d990; } }

		public override int QuantidadeLinhasBloco
		{
			get { return D001.QuantidadeLinhas + D990.QuantidadeLinhas; }
		}

		/// <summary>Transport documents go to D100, not to C100.</summary>
		public static bool EhConhecimentoTransporte(string modelo)
		{
			return Array.IndexOf(MODELOS_TRANSPORTE, modelo) >= 0;
		}

		public override string GerarArquivo()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(D001.ToString());
			sb.Append(D990.ToString());
			return sb.ToString();
		}

		public override void GerarRegistros()
		{
			// The filters keep entry dates from DataInicio through DataFim inclusive, and the sort
			// makes the D100 lines follow entry-date order.
			NfesEF entradas = new NfesEF(brabevexPb);
			entradas.FilterByFiltroEmpresa(Builder.Periodo.FiltroEmpresa.Codigo);
			entradas.FilterByDataEntrada(">=", Builder.Periodo.DataInicio);
			entradas.FilterByDataEntrada("<=", Builder.Periodo.DataFim);
			entradas.SortByDataEntrada();
			entradas.LoadSet();
			// The null check must come first, because a note without a model would otherwise fail
			// when its Codigo is read.
			foreach (NfeEF nfe in entradas)
				if (nfe.ModeloDocumentoNFE != null && EhConhecimentoTransporte(nfe.ModeloDocumentoNFE.Codigo))
					GerarRegistroD100(nfe);
		}

		private void GerarRegistroD100(NfeEF nfe)
		{
			Wrapper w = Builder.Wrapper;
			RegistroD100 d100 = new RegistroD100(D001);
			d100.IndicadorOperacao = Constantes.OPERACAO_ENTRADA;
			d100.IndicadorEmitente = w.WrapTipoNotaFiscal(nfe.TipoNfe);
			// When the supplier or its creditor person is missing, Participante is left unset. The
			// TemParticipante check keeps block 0 from getting the same participant twice.
			if (nfe.FornecedorNota != null && nfe.FornecedorNota.PessoaCredor != null)
			{
				Registro0150 r0150 = w.WrapParticipante(nfe.FornecedorNota.PessoaCredor);
				if (!Builder.Bloco0.TemParticipante(r0150))
					Builder.Bloco0.RegistrarParticipante(r0150);
				d100.Participante = r0150.Codigo;
			}
			d100.Modelo = nfe.ModeloDocumentoNFE.Codigo;
			d100.Situacao = w.WrapSituacao(nfe.SituacaoNota, nfe.FinalidadeEmissao);
			d100.Serie = nfe.Serie;
			d100.Numero = nfe.Numero;
			d100.ChaveNFe = nfe.ChaveNFe;
			d100.DataEmissao = nfe.DataEmissao;
			d100.DataEntradaSaida = nfe.DataEntrada;
			d100.ValorTotal = nfe.ValorContabil;
			d100.ValorDesconto = nfe.ValorDesconto;
			d100.IndicadorTipoFrete = w.WrapIndicadorFrete(nfe.IndicadorFrete, true);
			// The tributed service value is the same ValorContabil as the total.
			d100.ValorServicoTributado = nfe.ValorContabil;
			d100.InformacaoComplementar = nfe.InformacaoComplementar;
			decimal total;
			foreach (ItemNFEProdutoEF item in w.ObterItens(nfe, out total))
			{
				string cfop = w.LerString(item, "CFOP");
				// Items that share CST, CFOP and rate add into one D190. For example, items of 100
				// and 50 with CST "00", the same CFOP and rate 12 give one D190 with ValorOperacao
				// 150, while a third item at rate 7 gets its own D190.
				RegistroD190 d190 = d100.EncontrarRegistroD190(item.CSTICMS, cfop, item.AliquotaICMS);
				if (d190 == null)
				{
					d190 = new RegistroD190(d100, item.CSTICMS, cfop, item.AliquotaICMS);
					d100.AdicionarRegistroD190(d190);
				}
				d190.ValorOperacao += item.ValorTotal;
				d190.ValorTotalItem += item.ValorTotal;
				d190.BaseCalculoICMS += item.BaseCalculoICMS;
				d190.ValorICMS += item.ValorICMS;
				// The D100 ICMS base and value gather every item, so they equal the sums over its
				// D190 lines.
				d100.ValorBaseCalculoICMS += item.BaseCalculoICMS;
				d100.ValorICMS += item.ValorICMS;
			}
			// The D100 is attached only after all its totals are complete, and this call is what
			// makes it counted and written through D001.
			D001.AdicionarRegistroD100(d100);
		}
	}
}
