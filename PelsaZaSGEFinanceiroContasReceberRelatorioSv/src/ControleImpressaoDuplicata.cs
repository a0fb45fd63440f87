/*
 * Loads one document to receive, with its company's and drawee's names and tax numbers, in a
 * single query when it is built, and throws if the id is unknown. It then serves each printable
 * field as text from that row: missing values become empty strings, dates are formatted as
 * dd/MM/yyyy and the value is formatted in pt-BR. The base class receives the print model file and
 * the name of its root element.
 */
using System;
using System.Data;
using System.IO;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv
{
	/// <summary>
	/// Printable duplicata of a document to receive; each public upper-case property supplies the field of the same name
	/// in the DUPLICATA print model (Bin/ModelosImpressao/DUPLICATA.xml).
	/// </summary>
	public class ControleImpressaoDuplicata : ControleImpressao
	{
		private const string ELEMENTO_RAIZ = "DUPLICATA";

		private readonly DataRow documento;
		private readonly bool imprimeObservacao;

		public ControleImpressaoDuplicata(BrabevexPersistenceBroker pb, int idDocumento, bool imprimeObservacao) : base(pb)
		{
			// The company name falls back from corporate name to name to the document's company
			// code, and the value from the total to receive to the document value.
			DataTable dados = pb.ExecuteQuery("select coalesce(pe.razaosocial, pe.nome, d.empresadocumento) as empresa, pe.cnp as empresacnpj, d.numerodocumento, " +
				"d.serie, d.dataemissao, d.datavencimentodocumento, coalesce(d.totalareceber, d.valordocumentoreceber) as valor, p.nome as sacado, " +
				"p.cnp as sacadocnpj, d.obscomplementar from documentosreceber d left join empresas e on e.codigo = d.empresadocumento " +
				"left join pessoas pe on pe.autoid = e.pessoa left join clientes c on c.autoid = d.clientedocumento " +
				"left join pessoas p on p.autoid = c.pessoacliente where d.autoid = @p0", idDocumento);
			if (dados.Rows.Count == 0)
				throw new ArgumentException("Documento a receber não encontrado: " + idDocumento);
			documento = dados.Rows[0];
			this.imprimeObservacao = imprimeObservacao;
			arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", "DUPLICATA.xml");
		}

		public override string GerarNomeArquivoHTML()
		{
			// The user id and the current tick count keep file names from colliding between users
			// and between prints.
			return ELEMENTO_RAIZ + Thread.Session.UserId + DateTime.Now.Ticks + ".html";
		}

		public override string ObterNomeElementoRaiz()
		{
			return ELEMENTO_RAIZ;
		}

		public string EMPRESA { get { return Texto("empresa"); } }

		public string EMPRESACNPJ { get { return Texto("empresacnpj"); } }

		public string NUMERO { get { return Texto("numerodocumento"); } }

		public string SERIE { get { return Texto("serie"); } }

		public string DATAEMISSAO { get { return Data("dataemissao"); } }

		public string DATAVENCIMENTO { get { return Data("datavencimentodocumento"); } }

		/// <summary>
		/// Formats with two decimals in pt-BR, so 1234.5 gives "1.234,50".
		/// </summary>
		public string VALOR { get { return documento["valor"] == DBNull.Value ? "" : Convert.ToDecimal(documento["valor"]).ToString("N2", new System.Globalization.CultureInfo("pt-BR")); } }

		public string SACADO { get { return Texto("sacado"); } }

		public string SACADOCNPJ { get { return Texto("sacadocnpj"); } }

		/// <summary>
		/// The observation prints only when this was asked for when the object was built; otherwise
		/// the field is empty.
		/// </summary>
		public string OBSERVACAO { get { return imprimeObservacao ? Texto("obscomplementar") : ""; } }

		private string Texto(string coluna)
		{
			return documento[coluna] == DBNull.Value ? "" : Convert.ToString(documento[coluna]);
		}

		private string Data(string coluna)
		{
			return documento[coluna] == DBNull.Value ? "" : Convert.ToDateTime(documento[coluna]).ToString("dd/MM/yyyy");
		}
	}
}
