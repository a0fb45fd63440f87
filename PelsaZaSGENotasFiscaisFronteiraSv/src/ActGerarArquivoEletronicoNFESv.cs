using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarArquivoEletronicoNFE: the NF-e XML of an own-issue entry invoice (normal or contingency
	/// emission). Answer: table "Arquivo" (NomeArquivo, Arquivo) and table "PossiveisErros" of the generator.
	/// </summary>
	public class ActGerarArquivoEletronicoNFESv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActGerarArquivoEletronicoNFESv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalEntrada).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			int forma = Convert.ToInt32(pars["FormaEmissaoNFe"] ?? 1);
			DateTime contingencia = DateTime.MinValue;
			if (pars["Data"] != null && pars["Data"] != DBNull.Value && Convert.ToString(pars["Data"]).Length > 0)
			{
				contingencia = Convert.ToDateTime(pars["Data"]).Date;
				TimeSpan hora;
				if (TimeSpan.TryParse(Convert.ToString(pars["Hora"]), out hora))
					contingencia = contingencia.Add(hora);
			}
			return Gerar(Convert.ToInt32(pars["NotaFiscalEntrada"] ?? 0), forma, contingencia, Convert.ToString(pars["Justificativa"]));
		}

		public DataSet Gerar(int idNotaFiscalEntrada, int formaEmissao, DateTime contingencia, string justificativa)
		{
			CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			try
			{
				ControleNotaFiscalEletronicaEntrada controle = contingencia == DateTime.MinValue
					? new ControleNotaFiscalEletronicaEntrada(brabevexPb, idNotaFiscalEntrada, formaEmissao)
					: new ControleNotaFiscalEletronicaEntrada(brabevexPb, idNotaFiscalEntrada, formaEmissao, contingencia, justificativa);
				Hashtable arquivo = controle.Gerar();
				DataTable tabela = new DataTable("Arquivo");
				tabela.Columns.Add("NomeArquivo", typeof(string));
				tabela.Columns.Add("Arquivo", typeof(string));
				tabela.Rows.Add(Convert.ToString(arquivo["NomeArquivo"]), Convert.ToString(arquivo["Arquivo"]));
				DataSet retorno = new DataSet("ArquivoEletronico");
				retorno.Tables.Add(tabela);
				if (controle.PossiveisErros != null)
				{
					DataTable erros = controle.PossiveisErros.Copy();
					erros.TableName = "PossiveisErros";
					retorno.Tables.Add(erros);
				}
				return retorno;
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterParametrosNotaFiscal2088")
				return base.ProcessOperation(methodName, parameters);
			int idNota = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idNota"]);
			return BrabevexRemoteMethod.MountReturnedSet(ObterParametrosNotaFiscal(idNota), brabevexThread);
		}

		/// <summary>The note's contingency data as the screen reads them (BrabevexHashTable text).</summary>
		public string ObterParametrosNotaFiscal(int idNota)
		{
			NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
			nota.Load(idNota);
			BrabevexHashTable parametros = new BrabevexHashTable();
			if (nota.ContingenciaData != DateTime.MinValue)
				parametros["ContingenciaData"] = nota.ContingenciaData;
			parametros["ContingenciaJustificativa"] = nota.ContingenciaJustificativa;
			return parametros.ToString();
		}
	}
}
