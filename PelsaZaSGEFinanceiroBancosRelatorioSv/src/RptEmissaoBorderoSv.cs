using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.Financeiro.Bancos.RelatorioSv
{
	/// <summary>Server side of RptEmissaoBordero: the bordereau (or the transfer/payment document FrmDocumentoBancos' Emitir hands over) with the payments and payees' accounts (ComprovanteBancos), layout "RptEmissaoBordero.rpt".</summary>
	public class RptEmissaoBorderoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptEmissaoBordero.rpt";

		public RptEmissaoBorderoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return ComprovanteBancos.Gerar(brabevexPb, ParametroSv.Id(pars["Bordero"]), "RptEmissaoBordero", false);
		}
	}
}
