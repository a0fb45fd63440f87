/*
 * Process resolves the screen's identification and purpose rows to their codes and hands the rest
 * to Gerar. Gerar has Sintegra write the file, reads it back from the configured folder and
 * returns it twice: in the session for the screen, and split into lines for the report.
 * ProcessOperation answers the screen's default codes only when those codes exist in their tables.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.RelatorioSv
{
	/// <summary>
	/// Server side of RptGeracaoArquivo (SINTEGRA): Sintegra writes the period's file (SINTEGRA_MMyyyy.txt) into the fiscal
	/// settings' folder; the file goes back in the session as "InfoArquivoRemessa" (Diretorio, Path, Arquivo) for the screen to save
	/// locally, and its records as table "Registros" (Tipo, Linha) for the report. Defaults of the screen: identification code 3
	/// (all operations) and purpose 1 (normal), when those codes are in their tables.
	/// </summary>
	public class RptGeracaoArquivoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Session key, and also the name of the DataSet and table that hold the file info.
		/// </summary>
		public const string RETORNO_ARQUIVO = "InfoArquivoRemessa";

		public RptGeracaoArquivoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(PeriodoFiscal).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = "RptGeracaoArquivo.rpt";
			TabelaIdentNaturezaOperacoes identificacao = new TabelaIdentNaturezaOperacoes(brabevexPb);
			identificacao.Load(Convert.ToInt32(pars["CodigoIdentif"] ?? 0));
			TabelaFinalidadeApresentacao finalidade = new TabelaFinalidadeApresentacao(brabevexPb);
			finalidade.Load(Convert.ToInt32(pars["CodigoFinalidade"] ?? 0));
			// The convention defaults to 3 when the screen sends none, and missing ids become 0.
			return Gerar(Convert.ToInt32(pars["Periodo"] ?? 0), Convert.ToString(pars["EntradaSaida"]), Convert.ToInt32(pars["TipoOperacaoEntrada"] ?? 0),
				Convert.ToInt32(pars["TipoOperacaoSaida"] ?? 0), Convert.ToInt32(pars["Estado"] ?? 0), Convert.ToDecimal(identificacao.Codigo),
				Convert.ToDecimal(finalidade.Codigo), Convert.ToDecimal(pars["Convenio"] ?? 3m));
		}

		public DataSet Gerar(int idPeriodo, string entradaSaida, int tipoOperacaoEntrada, int tipoOperacaoSaida, int estado, decimal identificacao,
			decimal finalidade, decimal convenio)
		{
			IDictionary customs = brabevexPb.Thread.Session.CustomValue;
			// Cleared first so that a run failing midway leaves no earlier file in the session.
			customs.Remove(RETORNO_ARQUIVO);
			PeriodoFiscal periodo = new PeriodoFiscal(brabevexPb);
			periodo.Load(idPeriodo);
			string nome = "SINTEGRA_" + periodo.DataInicio.ToString("MMyyyy") + ".txt";
			new Sintegra(brabevexPb).GerarArquivoSintegra(idPeriodo, entradaSaida ?? "", tipoOperacaoEntrada, tipoOperacaoSaida, estado, identificacao,
				finalidade, nome, convenio);
			ConfiguracoesEscritaFiscal configuracoes = new ConfiguracoesEscritaFiscal(brabevexPb);
			configuracoes.LoadSet();
			// The settings' current object after LoadSet supplies the folder the file is read
			// from.
			string diretorio = configuracoes.CurrentObject.CaminhoGeracaoArq;
			// Folder and name are joined as they are, so CaminhoGeracaoArq has to end with its
			// separator.
			string texto = File.ReadAllText(diretorio + nome);
			DataSet arquivo = new DataSet(RETORNO_ARQUIVO);
			DataTable info = arquivo.Tables.Add(RETORNO_ARQUIVO);
			info.Columns.Add("Diretorio");
			info.Columns.Add("Path");
			info.Columns.Add("Arquivo");
			// Path holds only the file name, while Arquivo holds the whole text.
			info.Rows.Add(diretorio, nome, texto);
			customs[RETORNO_ARQUIVO] = UtilidadesGn.DataSetParaXML(arquivo);
			DataSet retorno = new DataSet("Sintegra");
			DataTable registros = retorno.Tables.Add("Registros");
			registros.Columns.Add("Tipo");
			registros.Columns.Add("Linha");
			// Blank lines are dropped. Tipo is the first two characters, so "50ABC" gives "50",
			// and a one-character line gives itself.
			foreach (string linha in texto.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
				registros.Rows.Add(linha.Substring(0, Math.Min(2, linha.Length)), linha);
			return retorno;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName == "ObterCodigoFinalidade1579")
				return BrabevexRemoteMethod.MountReturnedSet(CodigoExistente(new TabelasFinalidadeApresentacao(brabevexPb), "1"), brabevexThread);
			if (methodName == "ObterCodigoIdentificacao1578")
				return BrabevexRemoteMethod.MountReturnedSet(CodigoExistente(new TabelasIdentNaturezaOperacoes(brabevexPb), "3"), brabevexThread);
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>
		/// Filters the table by the code and returns that code only if a row matches; otherwise it
		/// returns an empty string.
		/// </summary>
		private static string CodigoExistente(BrabevexPersistentCollection tabela, string codigo)
		{
			tabela.BrabevexFilterBy("Codigo", codigo);
			tabela.LoadSet();
			return tabela.HasObjects ? codigo : "";
		}
	}
}
