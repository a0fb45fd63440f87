using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.Financeiro.Bancos.RelatorioSv
{
	/// <summary>Server side of RptComprovanteOperacao: the proof of a payment operation: the document with the payments it made (ComprovanteBancos), layout "RptComprovanteOperacao.rpt".</summary>
	public class RptComprovanteOperacaoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptComprovanteOperacao.rpt";

		public RptComprovanteOperacaoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return ComprovanteBancos.Gerar(brabevexPb, ParametroSv.Id(pars["Documento"]), "RptComprovanteOperacao", true);
		}
	}
}
