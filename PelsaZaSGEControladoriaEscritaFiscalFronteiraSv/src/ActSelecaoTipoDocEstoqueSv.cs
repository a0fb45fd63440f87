using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv
{
	/// <summary>Server side of ActSelecaoTipoDocEstoque: "ObterTiposDocumentoEstoque" lists the stock document types in code order.</summary>
	public class ActSelecaoTipoDocEstoqueSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActSelecaoTipoDocEstoqueSv(BrabevexPersistenceBroker pb) : base(pb, typeof(TipoDocumentoEstoque).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterTiposDocumentoEstoque")
				return base.ProcessOperation(methodName, parameters);
			return BrabevexRemoteMethod.MountReturnedSet(ObterTiposDocumentoEstoque(), brabevexThread);
		}

		/// <summary>The action's run: the same list, as a table (the client hands the checked ones back itself).</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return UtilidadesGn.XMLParaDataSet(ObterTiposDocumentoEstoque());
		}

		/// <summary>The types as XML of a DataSet (Codigo, Descricao, TipoMovimento).</summary>
		public string ObterTiposDocumentoEstoque()
		{
			DataTable tipos = brabevexPb.ExecuteQuery("select codigo as \"Codigo\", descricao as \"Descricao\", tipomovimento as \"TipoMovimento\" "
				+ "from tiposdocumentosestoques order by codigo");
			tipos.TableName = "Tipos";
			DataSet ds = new DataSet("Tipos");
			ds.Tables.Add(tipos);
			return UtilidadesGn.DataSetParaXML(ds);
		}
	}
}
