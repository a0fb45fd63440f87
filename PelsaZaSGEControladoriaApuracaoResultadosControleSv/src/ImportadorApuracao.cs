/*
 * Base for importers that turn source documents into result postings (LancamentoDeApuracao),
 * holding a date range and a company filter for subclasses to use. Subclasses implement Importar
 * and supply the origin namespace and form name; both are stamped on each posting and are set
 * before the lookup. Subclasses call EfetuarLancamentoApuracao, directly or through one of its
 * four single-amount wrappers, to find or create a posting and add amounts to it. To split a
 * document amount over several pre-postings, a subclass first calls a ReiniciarControleRateio
 * overload, then calls ObterValorRateado once per pre-posting in order.
 */
using System;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	/// <summary>
	/// Summary description for ImportadorApuracao.
	/// </summary>
	public abstract class ImportadorApuracao : BrabevexControlSv
	{

		#region Construtor
		protected ImportadorApuracao(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) : base(brabevexPb)
		{
			// A DateTime.MinValue end date means no upper bound and is stored as
			// DateTime.MaxValue, so passing default(DateTime) leaves the range open; the start
			// date is kept as given.
			this._dataFinal = (dataFinal == DateTime.MinValue ? DateTime.MaxValue : dataFinal);
			this._dataInicial = dataInicial;
			this._filtroEmpresas = filtroEmpresas;
		}
		#endregion

		#region Métodos propostos para as especializações

		/// <summary>
		/// ABSTRATO : Método que deve ser implementado pelas subclasses que efetivamente farão a importação.
		/// </summary>
		public abstract void Importar();
		#endregion Métodos propostos para as especializações

		#region Implementações de métodos abstratos
		/// <summary>
		/// Written to NamespaceObjeto on every posting before Exists() is checked, so it takes part
		/// in finding an existing record.
		/// </summary>
		protected abstract string NamespaceObjetoOrigem { get; }
		#endregion

		#region Métodos concretos para uso geral.

		/// <summary>
		/// Finds or creates one posting. The fields set before Exists() are used to look it up:
		/// Edit opens a match, CreateNew starts a new one. After that, the descriptive fields are
		/// overwritten and the four amounts are added to what is stored, each rounded to 2
		/// decimals.
		/// </summary>
		protected void EfetuarLancamentoApuracao(
			DateTime dataLancamento, int idCentro, int idConta, int idObjeto, 
			decimal vlCompetencia, decimal cxPrevisto, decimal cxRealizado, decimal orcado, 
			string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
		{
			LancamentoDeApuracao apuracao = new LancamentoDeApuracao(brabevexPb);
			apuracao.SetSProperty(LancamentoDeApuracao.ContaLancamento_Name,idConta);
			apuracao.SetSProperty(LancamentoDeApuracao.CentroLancamento_Name,idCentro);
			apuracao.ClassificacaoRateio = "N";
			apuracao.Data = dataLancamento;
			apuracao.FiltroEmpresa = filtroEmpresa;
			apuracao.IdObjeto = idObjeto;
			apuracao.NamespaceObjeto = NamespaceObjetoOrigem;
			apuracao.NomeFormulario = NomeFormularioOrigem;

			// Edit or CreateNew must run before the assignments below, which Update() then saves.
			if (apuracao.Exists())
				apuracao.Edit();
			else
				apuracao.CreateNew();

			apuracao.CDComplementar = cdComplementar;
			apuracao.Historico = historico;
			apuracao.Manual = false;
			// The percentage is overwritten and kept to 4 decimals; PorcentagemRateada is always
			// set to 1.
			apuracao.PorcentagemDoTotal = Math.Round(porcentagem,4);
			apuracao.PorcentagemRateada = 1;
			// Amounts accumulate: two calls for the same key with 100 and 50 leave 150. Math.Round
			// uses banker's rounding, so 5.005 adds 5.00.
			apuracao.ValorCompetencia += Math.Round(vlCompetencia,2);
			apuracao.ValorCaixaPrevisto += Math.Round(cxPrevisto,2);
			apuracao.ValorCaixaRealizado += Math.Round(cxRealizado,2);
			apuracao.ValorOrcado += Math.Round(orcado,2);
			apuracao.Update();
		}

		/// <summary>
		/// Posts only the predicted-cash amount; the other three amounts are passed as 0, so they
		/// stay unchanged on an existing record.
		/// </summary>
		protected void EfetuarLancamentoCaixaPrevisto(
			DateTime dataLancamento, int idCentro, int idConta, int idObjeto, 
			decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
		{
			EfetuarLancamentoApuracao(dataLancamento,idCentro,idConta,idObjeto,0,valor,0,0,
				historico, porcentagem, cdComplementar, filtroEmpresa);
		}

		/// <summary>
		/// Posts only the realised-cash amount; the other amounts are passed as 0.
		/// </summary>
		protected void EfetuarLancamentoCaixaRealizado(
			DateTime dataLancamento, int idCentro, int idConta, int idObjeto, 
			decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
		{
			EfetuarLancamentoApuracao(dataLancamento,idCentro,idConta,idObjeto,0,0,valor,0,
				historico, porcentagem, cdComplementar, filtroEmpresa);
		}
		
		/// <summary>
		/// Posts only the accrual (competência) amount; the other amounts are passed as 0.
		/// </summary>
		protected void EfetuarLancamentoCompetencia(
			DateTime dataLancamento, int idCentro, int idConta, int idObjeto, 
			decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
		{
			EfetuarLancamentoApuracao(dataLancamento,idCentro,idConta,idObjeto,valor,0,0,0,
				historico, porcentagem, cdComplementar, filtroEmpresa);
		}

		/// <summary>
		/// Posts only the budgeted amount; the other amounts are passed as 0.
		/// </summary>
		protected void EfetuarLancamentoOrcamento(
			DateTime dataLancamento, int idCentro, int idConta, int idObjeto, 
			decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
		{
			EfetuarLancamentoApuracao(dataLancamento,idCentro,idConta,idObjeto,0,0,0,valor,
				historico, porcentagem, cdComplementar, filtroEmpresa);
		}

		/// <summary>
		/// Gives one pre-posting's share of the document. For example, 250 of 1000 gives 0.25. A
		/// zero document value returns 0 instead of dividing. The result is not rounded here.
		/// </summary>
		protected decimal ObterPorcentagem(decimal valorPreLcto, decimal valorDoc)
		{
			if (valorDoc != 0)
				return valorPreLcto / valorDoc;
			
			return 0;
		}

		/// <summary>
		/// Returns this pre-posting's part of valorARatear, proportional to valorPreLcto over the
		/// stored total and rounded to 2 decimals. The call whose counter reaches the stored
		/// quantity instead takes whatever is left, so the parts add up exactly. Example: 100 over
		/// pre-postings 1, 1, 1 (total 3) gives 33.33, 33.33, then 100 - 66.66 = 33.34.
		/// </summary>
		protected decimal ObterValorRateado(decimal valorARatear, decimal valorPreLcto)
		{
			controleRateio_contador += 1;

			bool ELE_EH_O_ULTIMO = (controleRateio_contador == controleRateio_quantidadePreLctos);
			decimal valorRateado = 0;

			if (ELE_EH_O_ULTIMO)
				valorRateado = valorARatear - controleRateio_valorJaRateado;
			else
			{
				// A zero total gives a zero part instead of dividing by zero.
				if (controleRateio_totalPreLctos > 0)
					valorRateado = Math.Round(valorARatear * valorPreLcto / controleRateio_totalPreLctos, 2);
			}

			controleRateio_valorJaRateado += valorRateado;

			return valorRateado;
		}

		/// <summary>
		/// Clears all split state and stores the total. The quantity is left at 0 here; the
		/// collection overload sets it right after calling this.
		/// </summary>
		protected void ReiniciarControleRateio(decimal totalPreLctos)
		{
			controleRateio_contador = 0;
			controleRateio_valorJaRateado = 0;
			controleRateio_totalPreLctos = 0;
			controleRateio_quantidadePreLctos = 0;

			controleRateio_totalPreLctos += totalPreLctos;
		}

		/// <summary>
		/// Counts the pre-postings and sums their Valor, then resets the split state with that
		/// total and count. The collection is rewound afterwards, so the caller can loop over it
		/// from the first item. A null or empty collection resets with 0 and 0.
		/// </summary>
		protected void ReiniciarControleRateio(BrabevexPersistentCollection preLctos)
		{
			decimal somTotal = 0;
			int quantidade = 0;
			
			if (preLctos != null && preLctos.HasObjects)
			{
				quantidade = preLctos.ObjectsCount;
				if (preLctos.HasObjects)
				{
					preLctos.MoveFirst();
					foreach (BrabevexPersistentObject preLcto in preLctos)
						somTotal += (decimal) preLcto.GetSProperty(PreLancCRApuracao.Valor_Name);
					preLctos.MoveFirst();
				}
			}

			ReiniciarControleRateio(somTotal);
			// Must come after the call above, which zeroes the quantity.
			controleRateio_quantidadePreLctos = quantidade;
		}

		#endregion

		#region Propriedades

		protected DateTime DataFinal
		{
			get {return this._dataFinal;}
		}

		protected DateTime DataInicial
		{
			get {return this._dataInicial;}
		}

		protected Empresas FiltroEmpresas
		{
			get {return this._filtroEmpresas;}
		}

		#endregion Propriedades

		#region Membros protegidos

		protected abstract string NomeFormularioOrigem
		{
			get;
		}

		#endregion

		#region Membros privados para o controle de rateio
	
		/// <summary>
		/// Split state shared by ReiniciarControleRateio and ObterValorRateado: the sum of
		/// pre-posting values, the calls made so far, the expected number of calls, and the amount
		/// already handed out.
		/// </summary>
		private decimal controleRateio_totalPreLctos = 0;
		private int controleRateio_contador = 0;
		private int controleRateio_quantidadePreLctos = 0;
		private decimal controleRateio_valorJaRateado = 0;

		#endregion Membros privados para o controle de rateio

		#region Membros privados

		/// <summary>
		/// Membros privados para o filtro de data.
		/// </summary>
		private DateTime _dataFinal;
		private DateTime _dataInicial;
		private Empresas _filtroEmpresas = null;
		#endregion Membros privados

	}
}
