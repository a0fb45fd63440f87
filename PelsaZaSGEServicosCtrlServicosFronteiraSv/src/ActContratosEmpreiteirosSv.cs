using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv
{
	/// <summary>
	/// Server side of ActContratosEmpreiteiros: writes the contractor's contract of the clauses typed (the screen puts them in the
	/// session as "camposSerializados" and clears its fields before it runs) as an HTML page in the report folder, and returns
	/// table "dtTextoXML" with its ParametrosImpressao (mode Navegador), which the screen opens.
	/// </summary>
	public class ActContratosEmpreiteirosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string CAMPOS = "camposSerializados";
		private static readonly string[][] CLAUSULAS = {
			new string[] { "PrimeiraParteContratante", "Primeira parte contratante" }, new string[] { "SegundaParteContratante", "Segunda parte contratante" },
			new string[] { "ParteContratada", "Parte contratada" }, new string[] { "ParteTomadora", "Parte tomadora" },
			new string[] { "ObjetoContrato", "Objeto do contrato" }, new string[] { "PrazoPrestacaoServico", "Prazo da prestação do serviço" },
			new string[] { "PrecoFormaPagamento", "Preço e forma de pagamento" }, new string[] { "Observacoes", "Observações" } };

		public ActContratosEmpreiteirosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			object campos = ((IDictionary)brabevexPb.Thread.Session.CustomValue)[CAMPOS];
			BrabevexHashTable clausulas = campos != null ? UtilidadesGn.Desserializar(Convert.ToString(campos)) : new BrabevexHashTable();
			if (campos == null)
				foreach (DictionaryEntry valor in BrabevexFilter.GetFieldsValues(filterSet))
					clausulas[valor.Key] = valor.Value;
			return GerarContrato(clausulas);
		}

		/// <summary>The contract page of the clauses (field name -> text); refused when every clause is empty.</summary>
		public DataSet GerarContrato(BrabevexHashTable clausulas)
		{
			StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"/><title>Contrato de empreitada</title></head><body>")
				.Append("<h2>CONTRATO DE PRESTAÇÃO DE SERVIÇOS POR EMPREITADA</h2>");
			bool algum = false;
			foreach (string[] clausula in CLAUSULAS)
			{
				string texto = Convert.ToString(clausulas[clausula[0]]).Trim();
				algum |= texto.Length > 0;
				html.Append("<h3>").Append(clausula[1]).Append("</h3><p>")
					.Append(WebUtility.HtmlEncode(texto).Replace("\r\n", "<br/>").Replace("\n", "<br/>")).Append("</p>");
			}
			if (!algum)
			{
				brabevexPb.Thread.Exception.Raise("OfficeManager", 5, "Informe as cláusulas do contrato.");
				throw new InvalidOperationException(brabevexPb.Thread.Exception.FullDescription);
			}
			html.Append("</body></html>");
			string pasta = brabevexPb.Thread.Session.Application.FullOnlineRptExpPath;
			Directory.CreateDirectory(pasta);
			ParametrosImpressao parametros = new ParametrosImpressao();
			parametros.Modo = ParametrosImpressao.ModoImpressao.Navegador;
			parametros.UrlHTML = "ContratoEmpreiteiro" + brabevexPb.Thread.Session.UserId + ".html";
			File.WriteAllText(Path.Combine(pasta, parametros.UrlHTML), html.ToString(), Encoding.UTF8);
			DataSet result = new DataSet();
			result.Tables.Add("dtTextoXML").Columns.Add("Parametros", typeof(string));
			result.Tables[0].Rows.Add(parametros.Serializar());
			return result;
		}
	}
}
