using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;

namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Classe com utilidades para Contabilização de NFE
	/// </summary>
	public class ControleContabilNFE : ControleContabil
	{
		/// <summary>
		/// The credor verifier is only consulted when the id changes, and the last answer is cached
		/// here together with the id it belongs to.
		/// </summary>
		private dlgVerificadorCredor verificadorCredor = null;
		private bool credorContabilizaApropriacao = false;
		private bool considerarImpostosRetidos = true;
		private bool subtraiImpostosRetidos = true;
		private int idUltimoCredor = 0;

		private dlgVerificadorTipoOperacao verificadorTipoOperacao = null;
		private bool tipoOperacaoContabiliza = false;
		private int idUltimoTipoOperacao = 0;

		public ControleContabilNFE(BrabevexEntryForm formOrigem, Brabevex.Client.Component.Compounds.BrabevexGrid gridLctos, TabControl tabsContainer, 
															 TabPage tabGridsLctos, bool interfaceContabilAtiva, bool lancamentosPrimeiraFormula, 
															 bool considerarImpostosRetidos, bool subtraiImpostosRetidos, dlgVerificadorCredor verificadorCredor, 
															 dlgVerificadorTipoOperacao verificadorTipoOperacao) 
			                                 : base(formOrigem, gridLctos, tabsContainer, tabGridsLctos, interfaceContabilAtiva, lancamentosPrimeiraFormula)
		{
			this.verificadorCredor = verificadorCredor;
			this.verificadorTipoOperacao = verificadorTipoOperacao;
			this.considerarImpostosRetidos = considerarImpostosRetidos;
			this.subtraiImpostosRetidos = subtraiImpostosRetidos;
		}

		/// <summary>
		/// Verifica se o documento contabiliza; o tipo de operação e o credor do documento
		/// </summary>
		/// <param name="idTipoOperacao">Id do tipo de operação do documento a ser verificado (zero se não houver)</param>
		/// <param name="idCredor">Id do credor do documento a ser verificado (zero se não houver)</param>
		/// <returns>Indica se o documento contabiliza por causa do tipo de operação e do credor</returns>
		public bool VerificarSeDocumentoContabiliza(int idTipoOperacao, int idCredor) 
		{ 
			// A verifier call is only made when the operation type changes and is positive, so an
			// id of zero keeps the previous answer cached instead of clearing it.
			if (idTipoOperacao != idUltimoTipoOperacao && idTipoOperacao > 0) 
			{ 
				tipoOperacaoContabiliza = verificadorTipoOperacao(idTipoOperacao); 
				idUltimoTipoOperacao = idTipoOperacao; 
			}

			// The credor is only asked about when the operation type already accounts and the
			// interface is active. Otherwise the cached credor answer and id stay as they were and
			// may belong to an earlier credor.
			if (idCredor != idUltimoCredor && idCredor > 0 && tipoOperacaoContabiliza && InterfaceContabilAtiva) 
			{ 
				credorContabilizaApropriacao = verificadorCredor(idCredor); 
				idUltimoCredor = idCredor; 
			}

			// The stored flags may be stale, so the ids are checked again here. A zero operation
			// type or credor always gives false, whatever is cached.
			DocumentoContabiliza = (idTipoOperacao > 0 && idCredor > 0 && InterfaceContabilAtiva && tipoOperacaoContabiliza && credorContabilizaApropriacao); 
			return DocumentoContabiliza; 
		}

		/// <summary>
		/// Valida os lançamentos (rateio e retenções) com os impostos da NFE
		/// </summary>
		/// <param name="dataDocumento">Data do documento</param>
		/// <param name="dataLimiteContabilidade">Data limite de contabilização</param>
		/// <returns>String vazia se não houve erro e uma String com erros caso contrário</returns>
		public string ValidarLancamentosContabeis(DateTime dataDocumento, DateTime dataLimiteContabilidade) 
		{ 
			decimal valorTotalEsperado = ObterValorTotalEsperadoPreLancamentos(); 
			return ValidarLancamentosContabeis(dataDocumento, valorTotalEsperado, dataLimiteContabilidade, true, false);
		}

		/// <summary>
		/// Obtém o valor total da NFE esperado nos lançamentos (rateio e retenções) após a geração automática
		/// </summary>
		/// <returns>Valor total esperado dos lançamento</returns>
		public decimal ObterValorTotalEsperadoPreLancamentos()
		{
			if (!formOrigem.CompoundCompons.ContainsKey("ImpostosRetidos"))
				throw new InvalidOperationException("Não foi possível encontrar a grid de impostos retidos.");
			// All tax fields are checked up front so that a form without them fails with a clear
			// message rather than partway through the sum.
			if (!formOrigem.Compons.ContainsKey("BaseCalculoICMS") || !formOrigem.Compons.ContainsKey("ValorCofins") || !formOrigem.Compons.ContainsKey("DiferencaAliquota") ||
				!formOrigem.Compons.ContainsKey("BaseCalculoDiferencaAliquota") || !formOrigem.Compons.ContainsKey("ValorICMS") || !formOrigem.Compons.ContainsKey("ValorIPI") ||
				!formOrigem.Compons.ContainsKey("ValorISS") || !formOrigem.Compons.ContainsKey("ValorPIS"))
				throw new InvalidOperationException("Não foi possível encontrar um campo de imposto na nota fiscal.");

			decimal valorTotalEsperado = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorTotal"); 
			decimal valorIpi = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorIPI"); 
			// The rate times the base is rounded to cents. For example, 0.05 × 1234.57 = 61.7285,
			// which becomes 61.73.
			decimal valorDifAliquota = Math.Round(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "DiferencaAliquota") * 
				                                      PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "BaseCalculoDiferencaAliquota"), 2); 
			decimal valorIcms = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorICMS"); 
			decimal valorImpostosRetidos = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorCofins") + 
				                             PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorISS") + 
					                         PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorPIS") + 
					                         valorIcms + valorIpi + valorDifAliquota;

			decimal totalImpostosRetidos = 0;
			if (considerarImpostosRetidos) 
			{ 
				Brabevex.Client.Component.Compounds.BrabevexGrid gridIR = (Brabevex.Client.Component.Compounds.BrabevexGrid)formOrigem.CompoundCompons["ImpostosRetidos"]; 

				foreach(BrabevexDataObject o in gridIR.Objects) 
					if (o.Event != TELOSOBJECT_EVENT_TYPE.DELETE) 
						totalImpostosRetidos += Convert.ToDecimal(gridIR.GetColumnValue(CAMPO_VALOR, o)); 
			}
	
			// The first formula adds the retained grid total twice plus all header taxes. For
			// example, total 1000, retained 50 and taxes 200 give 1300. The second formula gives
			// 1000 + 50 + difference.
			decimal valorLancamentosEsperado = LancamentosPrimeiraFormula ? (valorTotalEsperado + totalImpostosRetidos + totalImpostosRetidos + valorImpostosRetidos) 
				                                                             : (valorTotalEsperado + totalImpostosRetidos + valorDifAliquota); 
			// When retained taxes are not subtracted, one copy of the grid total is removed again.
			// With the second formula, the grid therefore drops out entirely.
			if (!subtraiImpostosRetidos) valorLancamentosEsperado -= totalImpostosRetidos;
			// A document with zero total but positive ICMS expects entries equal to the ICMS only,
			// overriding both formulas.
			if (valorTotalEsperado == 0 && valorIcms > 0) valorLancamentosEsperado = valorIcms;
			return valorLancamentosEsperado; 
		}

		public delegate bool dlgVerificadorCredor(int idCredor);
		public delegate bool dlgVerificadorTipoOperacao(int idTipoOperacao);	
	}
}
