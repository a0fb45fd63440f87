using System;
using System.Collections;
using System.Data;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.RelatorioSv
{
	/// <summary>
	/// Server side of RptVisualizacaoNFSEmissao: the invoice tables its caller left in the session ("FrmNotaFiscalSaida*XMLDataSet":
	/// header, items, taxes...) as they stand, layout "RptVisualizacaoNFSEmissao.rpt".
	/// </summary>
	public class RptVisualizacaoNFSEmissaoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptVisualizacaoNFSEmissao.rpt";

		public RptVisualizacaoNFSEmissaoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			layoutName = LAYOUT;
			return Gerar(Convert.ToString(((IDictionary)Thread.Session.CustomValue)["FrmNotaFiscalSaida*XMLDataSet"]));
		}

		/// <summary>The invoice's tables read from its XML; throws when the caller left no invoice.</summary>
		public static DataSet Gerar(string xml)
		{
			DataSet nota = UtilidadesGn.XMLParaDataSet(xml);
			if (nota.Tables.Count == 0)
				throw new InvalidOperationException("Nenhuma nota fiscal para visualizar.");
			return nota;
		}
	}
}
