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
using PelsaZa.SGE.NotasFiscais.ControleSv.NFe;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarArquivoEletronicoNFE: the NF-e XML of an own-issue entry invoice (normal or contingency
	/// emission) in the layout chosen (part 171). Answer: table "Arquivo" (NomeArquivo, Arquivo) and table "PossiveisErros" of the generator.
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
			bool enviarDanfe;
			return Gerar(Convert.ToInt32(pars["NotaFiscalEntrada"] ?? 0), forma, contingencia, Convert.ToString(pars["Justificativa"]), Convert.ToString(pars["FormatoArquivo"]),
				bool.TryParse(Convert.ToString(pars["EnviarDANFE"]), out enviarDanfe) && enviarDanfe);
		}

		/// <summary>The file in the layout the screen's FormatoArquivo names (VERSAO_200/310/400; 4.00 when blank); enviarDanfe: the screen's box, the
		/// file's enviarDANFE tag (the transmitter mails the DANFE with the XML).</summary>
		public DataSet Gerar(int idNotaFiscalEntrada, int formaEmissao, DateTime contingencia, string justificativa, string formato, bool enviarDanfe = false)
		{
			ConferirItens(idNotaFiscalEntrada);
			return GerarArquivo(() => contingencia == DateTime.MinValue
				? new UnwrapperNFeBribeNexEntrada(brabevexPb, idNotaFiscalEntrada, formaEmissao)
				: new UnwrapperNFeBribeNexEntrada(brabevexPb, idNotaFiscalEntrada, formaEmissao, contingencia, justificativa), formato, enviarDanfe);
		}

		/// <summary>The NF-e file of the invoice <paramref name="nota"/> reads (entry or output): table "Arquivo" (NomeArquivo, Arquivo) and
		/// table "PossiveisErros" of the generator.</summary>
		public static DataSet GerarArquivo(Func<ControleNotaFiscalEletronica> nota, string formato, bool enviarDanfe)
		{
			CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			try
			{
				ControleNotaFiscalEletronica fonte = nota();
				fonte.EnviarDANFE = enviarDanfe;
				GeradorNFe controle = formato == "VERSAO_200" ? new GeradorNFeLayout200(fonte)
					: formato == "VERSAO_310" ? new GeradorNFeLayout310(fonte) : (GeradorNFe)new GeradorNFeLayout400(fonte);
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

		/// <summary>Refuses, with a message naming what is missing, a third party's invoice (type T), one with no items or an item without what the NF-e reads of it.</summary>
		private void ConferirItens(int idNota)
		{
			NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
			nota.Load(idNota);
			ItensNFEProduto itens = nota.ItensNotaFiscalEntrada;
			string falta = nota.TipoNFE == "T" ? "A NF-e é gerada só para a nota de emissão própria; esta é de terceiros." : itens.HasObjects ? "" : "A nota não tem itens.";
			for (; !itens.IsAfterLast; itens.MoveNext())
			{
				ItemNFEProduto item = itens.CurrentObject;
				string campos = (item.MaterialItem == null ? ", produto" : "") + (item.CFOPItem == null ? ", CFOP" : "") + (item.UnidadeCompra == null ? ", unidade" : "")
					+ (item.ClassificacaoFiscalItem == null ? ", classificação fiscal" : "") + (item.SituacaoTributariaItemA == null ? ", situação tributária A" : "")
					+ (item.SituacaoTributariaItemB == null ? ", situação tributária B" : "") + (item.SituacaoTributariaIPI == null ? ", situação tributária do IPI" : "")
					+ (item.SituacaoTributariaPIS == null ? ", situação tributária do PIS" : "") + (item.SituacaoTributariaCOFINS == null ? ", situação tributária da COFINS" : "");
				if (campos.Length > 0)
					falta += " Item " + item.Sequencial + " (" + item.DescricaoMaterial + ") sem" + campos.Substring(1) + ".";
			}
			if (falta.Length > 0)
			{
				brabevexThread.Exception.Raise("BrabevexSv", 60, falta.Trim());
				throw new InvalidOperationException(falta.Trim());
			}
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterParametrosNotaFiscal2088")
				return base.ProcessOperation(methodName, parameters);
			int idNota = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idNota"]);
			return BrabevexRemoteMethod.MountReturnedSet(ObterParametrosNotaFiscal(idNota), brabevexThread);
		}

		/// <summary>The note's contingency data and series (900-999: SCAN) as the screen reads them (BrabevexHashTable text).</summary>
		public string ObterParametrosNotaFiscal(int idNota)
		{
			NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
			nota.Load(idNota);
			BrabevexHashTable parametros = new BrabevexHashTable();
			if (nota.ContingenciaData != DateTime.MinValue)
				parametros["ContingenciaData"] = nota.ContingenciaData;
			parametros["ContingenciaJustificativa"] = nota.ContingenciaJustificativa;
			parametros["Serie"] = nota.Serie;
			return parametros.ToString();
		}
	}
}
