/*
 * Returns the contract-mirror data for one proposal. Process validates the proposal id, asks
 * ControleRelatorioEspelhoContrato for the data, and renames the set and its first table before
 * returning it with the fixed layout name.
 */
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>Server side of RptEspelhoContrato: table "Espelho" of the proposal handed over (043's ControleRelatorioEspelhoContrato).</summary>
	public class RptEspelhoContratoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptEspelhoContrato.rpt";

		public RptEspelhoContratoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			layoutName = LAYOUT;
			int id = ParametroSv.Id(BrabevexFilter.GetFieldsValues(filterSet)["Proposta"]);
			// A non-positive id and an id with no stored proposal both lead to Falhar with the
			// same message.
			if (id <= 0 || !new PropostaVendaUnidade(brabevexPb).Exists(id))
				ParametroSv.Falhar(Thread, "Informe a proposta.");
			DataSet set = new ControleRelatorioEspelhoContrato(brabevexPb).ObterDadosEspelhoContrato(id);
			set.DataSetName = "RptEspelhoContrato";
			set.Tables[0].TableName = "Espelho";
			return set;
		}
	}
}
