/*
 * Loads one driver by the AutoId filter and returns a single-row table named Motorista. The row
 * holds the person and carrier names, the licence data and the MOPP course data, with dates
 * written as short date text.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Siderurgia.RelatoriosSv
{
	/// <summary>Server side of RptConfiguracaoCartilhaMotorista: the driver handed over (filter AutoId) with his licences, table "Motorista".</summary>
	public class RptConfiguracaoCartilhaMotoristaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptConfiguracaoCartilhaMotorista.rpt";

		public RptConfiguracaoCartilhaMotoristaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			int id = ParametroSv.Id(pars["AutoId"]);
			// A missing or non-positive id goes to ParametroSv.Falhar with a message before any
			// load is tried.
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe o motorista.");
			Motorista m = new Motorista(brabevexPb);
			m.Load(id);
			DataSet set = RelatorioLinha.Tabela("RptConfiguracaoCartilhaMotorista",
				"Motorista", RelatorioLinha.Texto(m.PessoaMotorista), "Transportador", RelatorioLinha.Texto(m.Transportador),
				"CNH", m.CNH, "OrgaoExpedidorCNH", m.OrgaoExpedidorCNH, "EmissaoCNH", Data(m.DataEmissaoCNH), "VencimentoCNH", Data(m.DataVencimentoCNH),
				"CursoMOPP", m.CursoMOPP, "EmissaoMOPP", Data(m.DataEmissaoMOPP), "VencimentoMOPP", Data(m.DataVencimentoMOPP));
			set.Tables[0].TableName = "Motorista";
			return set;
		}

		/// <summary>
		/// An unset date, DateTime.MinValue, prints empty. Other dates use the server's short date
		/// format.
		/// </summary>
		private static string Data(DateTime data)
		{
			return data == DateTime.MinValue ? "" : data.ToShortDateString();
		}
	}
}
