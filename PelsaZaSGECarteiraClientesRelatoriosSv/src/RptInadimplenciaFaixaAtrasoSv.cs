/*
 * Builds the delinquency-by-late-band report and answers one remote operation. ProcessOperation
 * handles ObterEmpreendimentoCorrente2802 by delegating to RptRelatorioVendasUnidadesSv and passes
 * every other name to the base class. Gerar configures the generator with the company,
 * development, optional phase, date and series options and the loaded bands, runs it, and returns
 * the analytic or synthetic result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptInadimplenciaFaixaAtraso: 043's GeradorRelatorioInadimplenciaFaixaAtraso over the current company's contracts of the
	/// development (and phase) chosen, late days by the registered bands (FaixasAtrasoCarteira); view S synthetic, D/C analytic.
	/// Its Prepare asks the current development of the company's portfolio configuration (ObterEmpreendimentoCorrente2802).
	/// </summary>
	public class RptInadimplenciaFaixaAtrasoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptInadimplenciaFaixaAtraso.rpt";

		public RptInadimplenciaFaixaAtrasoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterEmpreendimentoCorrente2802")
				return base.ProcessOperation(methodName, parameters);
			// The sales report service is disposed as soon as the development has been wrapped
			// into the returned set.
			using (RptRelatorioVendasUnidadesSv vendas = new RptRelatorioVendasUnidadesSv(brabevexPb))
				return BrabevexRemoteMethod.MountReturnedSet(vendas.EmpreendimentoCorrente(), brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			object residuos = pars["Residuos"];
			// Residuos counts as false when it is absent or DBNull.
			return Gerar(Id(pars["Empreendimento"]), Id(pars["Etapa"]), Convert.ToString(pars["DataBase"]), Data(pars["DataReferencia"]),
				Convert.ToString(pars["TiposSeries"]), Convert.ToString(pars["Visao"]), residuos != null && residuos != DBNull.Value && Convert.ToBoolean(residuos));
		}

		public DataSet Gerar(int idEmpreendimento, int idEtapa, string dataBase, DateTime dataReferencia, string tiposSeries, string visao, bool residuos)
		{
			// Id turns a blank or non-numeric development into 0, so it is reported here as
			// missing.
			if (idEmpreendimento <= 0 || dataReferencia == DateTime.MinValue)
				throw new ArgumentException("Informe o empreendimento e a data de referência.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			GeradorRelatorioInadimplenciaFaixaAtraso gerador = new GeradorRelatorioInadimplenciaFaixaAtraso(brabevexPb);
			gerador.FiltroEmpresa = empresa;
			gerador.FiltroEmpreendimento = new Empreendimento(brabevexPb);
			gerador.FiltroEmpreendimento.Load(idEmpreendimento);
			if (idEtapa > 0)
			{
				gerador.FiltroEtapa = new EtapaLancamentoEmpreendimento(brabevexPb);
				gerador.FiltroEtapa.Load(idEtapa);
			}
			// "P" selects the forecast date as the base; any other code, blank included, selects
			// the due date.
			gerador.FiltroDataBase = dataBase == "P" ? GeradorRelatorioInadimplenciaFaixaAtraso.OpcoesDataBase.DATA_PREVISTA : GeradorRelatorioInadimplenciaFaixaAtraso.OpcoesDataBase.DATA_VENCIMENTO;
			// "I" and "O" pick intermediations and others; anything else means all series.
			gerador.FiltroTiposSeries = tiposSeries == "I" ? GeradorRelatorioInadimplenciaFaixaAtraso.OpcoesTipoSerie.INTERMEDIACOES
				: tiposSeries == "O" ? GeradorRelatorioInadimplenciaFaixaAtraso.OpcoesTipoSerie.OUTROS : GeradorRelatorioInadimplenciaFaixaAtraso.OpcoesTipoSerie.TODOS;
			gerador.FiltroDataReferencia = dataReferencia;
			gerador.FiltroResiduo = residuos;
			FaixasAtrasoCarteira faixas = new FaixasAtrasoCarteira(brabevexPb);
			// The bands are sorted by NumeroDiasInicial before loading, and the generator receives
			// them in that loaded order.
			faixas.SortByNumeroDiasInicial(false);
			faixas.LoadSet();
			gerador.Faixas = new List<FaixaAtrasoCarteira>();
			foreach (FaixaAtrasoCarteira faixa in faixas)
				gerador.Faixas.Add(faixa);
			// Gerar must run before either result getter. "D" and "C" both give the analytic
			// result; "S" or any other code gives the synthetic one.
			gerador.Gerar();
			return visao == "D" || visao == "C" ? gerador.ObterResultadoAnalitico() : gerador.ObterResultadoSintetico();
		}

		private static int Id(object valor)
		{
			int id;
			// TryParse keeps non-numeric input from throwing and yields 0 instead.
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		private static DateTime Data(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
