/*
 * Reads the DocumentoSangria field, refuses an empty one, and renames the result of
 * ControleComprovanteSangria to the names the layout reads.
 */
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.Financeiro.Bancos.RelatorioSv
{
	/// <summary>Server side of RptComprovanteSangria: the cash withdrawal receipt of the document (042 ControleComprovanteSangria), table "Comprovante".</summary>
	public class RptComprovanteSangriaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptComprovanteSangria.rpt";

		public RptComprovanteSangriaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// An empty field yields 0 here, which Gerar refuses.
			return Gerar(ParametroSv.Id(pars["DocumentoSangria"]));
		}

		public DataSet Gerar(int idDocumento)
		{
			if (idDocumento <= 0)
				ParametroSv.Falhar(Thread, "Informe o documento de sangria.");
			DataSet set = new ControleComprovanteSangria(brabevexPb).GerarComprovanteSangria(idDocumento);
			set.DataSetName = "RptComprovanteSangria";
			// Only the first table is renamed; any other tables keep their names.
			set.Tables[0].TableName = "Comprovante";
			return set;
		}
	}
}
