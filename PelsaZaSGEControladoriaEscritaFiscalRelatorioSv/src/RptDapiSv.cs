using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.RelatorioSv
{
	/// <summary>
	/// Server side of RptDapi: ControleDAPI writes the period's DAPI file (DAPI_MMyyyy.txt) into the fiscal settings' folder
	/// and answers its blocks (Result, OutrosCreditos, ... InfoArquivoRemessa), which the report (layout RptDapi.rpt) shows; the file also goes
	/// back in the session as "InfoArquivoRemessa" (Diretorio, Path, Arquivo) for the screen to save locally.
	/// </summary>
	public class RptDapiSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public RptDapiSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = "RptDapi.rpt";
			return Gerar(Convert.ToInt32(pars["Periodo"] ?? 0), Convert.ToString(pars["DapiSubstituicao"]), Convert.ToString(pars["RegimeEspecial"]),
				Convert.ToString(pars["DapiMovimento"]), Convert.ToInt64(pars["NumeroEmpregadosUltimoDiaPeriodo"] ?? 0L),
				Convert.ToDecimal(pars["ValorFolhaPagamento"] ?? 0m), Convert.ToDecimal(pars["ValorDevidoConfins"] ?? 0m),
				Convert.ToInt64(pars["EnergiaEletricaKWH"] ?? 0L));
		}

		public DataSet Gerar(int idPeriodo, string substituicao, string regimeEspecial, string movimento, long empregados, decimal folha,
			decimal cofins, long energiaKWH)
		{
			PeriodoFiscal periodo = new PeriodoFiscal(brabevexPb);
			periodo.Load(idPeriodo);
			DataSet dapi = new ControleDAPI(brabevexPb).GeraDapi(idPeriodo, "DAPI_" + periodo.DataInicio.ToString("MMyyyy") + ".txt", substituicao, regimeEspecial, movimento,
				empregados, folha, cofins, energiaKWH);
			DataSet arquivo = new DataSet("InfoArquivoRemessa");
			arquivo.Tables.Add(dapi.Tables["InfoArquivoRemessa"].Copy());
			((IDictionary)brabevexPb.Thread.Session.CustomValue)["InfoArquivoRemessa"] = UtilidadesGn.DataSetParaXML(arquivo);
			return dapi;
		}
	}
}
