using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of ActDocumentoFatura: op PesquisarDocumentos(Credor = the creditor as typed, "&lt;company&gt;.&lt;code&gt;"; empty for all)
	/// lists the documents neither cancelled, nor an invoice themselves, nor billed in one (DocumentosFaturaCP), as XML of table "Documentos":
	/// Documento, Numero, DataEmissao, ValorDocumento (shown) and AutoIdFatura, DocumentoFaturado, Total (read by FrmDocumento).
	/// </summary>
	public class ActDocumentoFaturaSv : ActSelecaoListaSv
	{
		public ActDocumentoFaturaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Documento", "PesquisarDocumentos") { }

		protected override DataSet Listar(string operacao, BrabevexHashTable parametros)
		{
			return PesquisarDocumentos(Convert.ToString(parametros["Credor"]));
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
			return Lista("Documentos", documentos);
		}
	}
}
