using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of ActDocumentoFatura: op PesquisarDocumentos(Credor = the creditor as typed, "&lt;company&gt;.&lt;code&gt;"; empty for all)
	/// lists the documents neither cancelled, nor an invoice themselves, nor billed in one (DocumentosFaturaCP), as XML of table "Documentos":
	/// Documento, Numero, DataEmissao, ValorDocumento (shown) and AutoIdFatura, DocumentoFaturado, Total (read by FrmDocumento).
	/// </summary>
	public class ActDocumentoFaturaSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActDocumentoFaturaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Documento") { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "PesquisarDocumentos")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			string credor = pars.Table.Columns.Contains("Credor") ? Convert.ToString(pars["Credor"]) : "";
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(PesquisarDocumentos(credor)), brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return PesquisarDocumentos("");
		}

		public DataSet PesquisarDocumentos(string credor)
		{
			string[] partes = credor.Trim().Split('.');
			string empresa = partes.Length == 2 ? partes[0].Trim() : "", codigo = partes[partes.Length - 1].Trim();
			DataTable documentos = brabevexPb.ExecuteQuery("select d.autoid as \"Documento\", d.numerodocumento as \"Numero\", d.dataemissao as \"DataEmissao\"," +
				" d.valordocumento as \"ValorDocumento\", d.autoid as \"AutoIdFatura\", d.autoid as \"DocumentoFaturado\", d.valordocumento as \"Total\"" +
				" from documentos d join credores c on c.autoid = d.credordocumento where not coalesce(d.cancelado, false) and not coalesce(d.substituto, false)" +
				" and not exists (select 1 from documentosfaturacp f where f.documentofaturado = d.autoid)" +
				" and (@p0 = '' or cast(c.codigo as varchar) = @p0) and (@p1 = '' or c.empresacredor = @p1) order by d.dataemissao, d.autoid", codigo, empresa);
			documentos.TableName = "Documentos";
			DataSet ds = new DataSet("Documentos");
			ds.Tables.Add(documentos);
			return ds;
		}
	}
}
