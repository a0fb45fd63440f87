using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarDocumentosReceberContratos: takes the contracts the screen puts in the session ("ProcessarContratos",
	/// the XML of the selected contracts) with the document's type, payment terms, collector and accounts typed. The contracts are
	/// picked by ActSelecionarContratos and billed by part 049's ControleFaturamento.GerarDocumentosReceber, neither of which is in
	/// the build: with no contract the run is refused (c-ServicosSv 1), with contracts it is refused as not available (c-ServicosSv 2).
	/// </summary>
	public class ActGerarDocumentosReceberContratosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string CONTRATOS = "ProcessarContratos";

		public ActGerarDocumentosReceberContratosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			object lista = ((IDictionary)brabevexPb.Thread.Session.CustomValue)[CONTRATOS];
			DataSet contratos = lista == null || Convert.ToString(lista).Length == 0 ? null : UtilidadesGn.XMLParaDataSet(Convert.ToString(lista));
			Recusar(contratos == null || contratos.Tables.Count == 0 || contratos.Tables[0].Rows.Count == 0 ? 1 : 2);
			return null;
		}

		private void Recusar(int numero)
		{
			brabevexPb.Thread.Exception.Raise("c-ServicosSv", numero);
			throw new InvalidOperationException(brabevexPb.Thread.Exception.FullDescription);
		}
	}
}
