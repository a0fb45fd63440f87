using System;
using System.Windows.Forms;
using Brabevex.Event;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Client;

namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Classe com utilidades para Contabilização de NFS
	/// </summary>
	public class ControleContabilNFS : ControleContabil
	{ 
		private dlgVerificadorTipoOperacao verificadorTipoOperacao = null;
		private bool tipoOperacaoContabiliza = false;
		private int idUltimoTipoOperacao = 0;
		private bool ipiReduzReceita = false;

		public ControleContabilNFS(BrabevexEntryForm formOrigem, Brabevex.Client.Component.Compounds.BrabevexGrid gridLctos, TabControl tabsContainer, TabPage tabGridsLctos, 
			                         bool interfaceContabilAtiva, bool lancamentosPrimeiraFormula, bool ipiReduzReceita, dlgVerificadorTipoOperacao verificadorTipoOperacao)
															 : base(formOrigem, gridLctos, tabsContainer, tabGridsLctos, interfaceContabilAtiva, lancamentosPrimeiraFormula)
		{ 
			this.verificadorTipoOperacao = verificadorTipoOperacao; 
			this.ipiReduzReceita = ipiReduzReceita;
		} 

		/// <summary>
		/// Verifica se o documento contabiliza pelo tipo de operação do documento
		/// </summary>
		/// <param name="idTipoOperacao">Id do tipo de operação do documento a ser verificado (zero se não houver)</param>
		/// <returns>Indica se o documento contabiliza por causa do tipo de operação</returns>
		public bool VerificarSeDocumentoContabiliza(int idTipoOperacao) 
		{ 
			// A zero operation type does not call the verifier and leaves the cached answer from
			// the last positive id.
			if (idTipoOperacao != idUltimoTipoOperacao && idTipoOperacao > 0) 
			{ 
				tipoOperacaoContabiliza = verificadorTipoOperacao(idTipoOperacao); 
				idUltimoTipoOperacao = idTipoOperacao; 
			}

			// A zero operation type always yields false, even if the cached flag is true.
			DocumentoContabiliza = (idTipoOperacao > 0 && InterfaceContabilAtiva && tipoOperacaoContabiliza); 
			return DocumentoContabiliza; 
		}

		/// <summary>
		/// Valida os lançamentos (rateio e retenções) com os impostos da NFS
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
		/// Obtém o valor total da NFS esperado nos lançamentos (rateio e retenções) após a geração automática
		/// </summary>
		/// <returns>Valor total esperado dos lançamento</returns>
		public decimal ObterValorTotalEsperadoPreLancamentos()
		{ 
			if (!formOrigem.CompoundCompons.ContainsKey("Impostos")) 
				throw new InvalidOperationException("Não foi possível encontrar a grid de impostos retidos."); 
			// All tax fields are checked before any value is read, so a form missing one fails
			// with a clear message.
			if (!formOrigem.Compons.ContainsKey("ValorTotalCOFINS") || !formOrigem.Compons.ContainsKey("ValorTotalICMS") || 
				!formOrigem.Compons.ContainsKey("ValorICMSSubstituicao") || !formOrigem.Compons.ContainsKey("ValorTotalIPI") ||
				!formOrigem.Compons.ContainsKey("ValorTotalISS") || !formOrigem.Compons.ContainsKey("ValorTotalPIS")) 
				throw new InvalidOperationException("Não foi possível encontrar um campo de imposto na nota fiscal."); 

			decimal valorTotalEsperado = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorTotalNota"); 
			decimal valorImpostosRetidos = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorTotalCOFINS") + 
				                             PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorTotalICMS") + 
                                             PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorICMSSubstituicao") + 
				                             PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorTotalIPI") + 
				                             PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorTotalISS") + 
				                             PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorTotalPIS"); 
			// IPI is read separately because it is already inside the retained sum, and it may
			// need to be taken back out below.
			decimal valorIpi = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "ValorTotalIPI");								
			decimal totalOutrosImpostos = 0;
			Brabevex.Client.Component.Compounds.BrabevexGrid gridI = (Brabevex.Client.Component.Compounds.BrabevexGrid)formOrigem.CompoundCompons["Impostos"];
			foreach(BrabevexDataObject o in gridI.Objects) 
				if (o.Event != TELOSOBJECT_EVENT_TYPE.DELETE) 
					totalOutrosImpostos += Math.Round(Convert.ToDecimal(gridI.GetColumnValue(CAMPO_VALOR, o)), 2); 
			decimal desconto = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(formOrigem, "Desconto");
			decimal valorLancamentosEsperado = valorTotalEsperado + totalOutrosImpostos + valorImpostosRetidos + desconto;
			// Under the second formula, without IPI reducing revenue, IPI is removed from the
			// expected total. For example, 1000 + 100 of taxes including 30 of IPI gives 1070.
			if (!LancamentosPrimeiraFormula && !ipiReduzReceita) valorLancamentosEsperado -= valorIpi;
			return valorLancamentosEsperado; 
		}
		#region Delegates
		public delegate bool dlgVerificadorTipoOperacao(int idTipoOperacao);
		#endregion
	}
}
