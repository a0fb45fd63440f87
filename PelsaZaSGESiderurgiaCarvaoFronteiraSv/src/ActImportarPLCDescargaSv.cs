using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of ActImportarPLCDescarga (FrmValeDescarga's "Importar dados do PLC da descarga"): reads the file the PLC of the
	/// unloading wrote, as the screen put its text in the session: ';'-separated lines with a header naming the columns
	/// PLC (optional), DataEntrada, HoraEntrada, DataSaida, HoraSaida, Peso, Metragem, one line per discharge in unloading order.
	/// When the file names its PLC, only lines of PLCs that weigh charcoal in the current company's PLC scales (ItemBalancaPLC.Carvao)
	/// are kept. Returns table "Descarga" with those columns (FrmValeDescarga.PopularDadosPLC reads it); refuses a file with no such line.
	/// </summary>
	public class ActImportarPLCDescargaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string KEY_ARQUIVO = "ActImportarPLCDescarga_ConteudoArquivo";
		private static readonly string[] COLUNAS = { "DataEntrada", "HoraEntrada", "DataSaida", "HoraSaida", "Peso", "Metragem" };

		public ActImportarPLCDescargaSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return Importar(Convert.ToString(((IDictionary)brabevexPb.Thread.Session.CustomValue)[KEY_ARQUIVO]));
		}

		public DataSet Importar(string conteudo)
		{
			SpreadsheetReader planilha = new SpreadsheetReader(conteudo ?? "", ';', true, new CultureInfo("pt-BR"));
			Dictionary<string, int> coluna = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			for (int c = 0; planilha.NumberOfLines > 0 && planilha.ReadText(0, c).Length > 0; c++)
				coluna[planilha.ReadText(0, c)] = c;
			foreach (string nome in COLUNAS)
				if (!coluna.ContainsKey(nome))
					Falhar("Coluna '" + nome + "' ausente no cabeçalho do arquivo do PLC.");
			List<string> plcsCarvao = coluna.ContainsKey("PLC") ? PLCsCarvao() : null;

			DataTable tabela = new DataTable("Descarga");
			tabela.Columns.Add("PLC", typeof(string));
			tabela.Columns.Add("DataEntrada", typeof(DateTime));
			tabela.Columns.Add("HoraEntrada", typeof(string));
			tabela.Columns.Add("DataSaida", typeof(DateTime));
			tabela.Columns.Add("HoraSaida", typeof(string));
			tabela.Columns.Add("Peso", typeof(decimal));
			tabela.Columns.Add("Metragem", typeof(decimal));
			for (int l = 1; l < planilha.NumberOfLines; l++)
			{
				if (planilha.IsEmptyLine(l))
					continue;
				string plc = plcsCarvao == null ? "" : planilha.ReadText(l, coluna["PLC"]);
				if (plcsCarvao != null && !plcsCarvao.Contains(plc))
					continue;
				tabela.Rows.Add(plc, planilha.ReadDate(l, coluna["DataEntrada"]), planilha.ReadText(l, coluna["HoraEntrada"]),
					planilha.ReadDate(l, coluna["DataSaida"]), planilha.ReadText(l, coluna["HoraSaida"]),
					planilha.ReadDecimal(l, coluna["Peso"]), planilha.ReadDecimal(l, coluna["Metragem"]));
			}
			if (tabela.Rows.Count == 0)
				Falhar("O arquivo do PLC não tem pesagens de descarga de carvão.");
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		/// <summary>Codes of the PLCs that weigh charcoal in the current company's PLC scales.</summary>
		private List<string> PLCsCarvao()
		{
			List<string> codigos = new List<string>();
			PelsaZa.SGE.Entidade.Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			ItensBalancaPLC itens = new ItensBalancaPLC(brabevexPb);
			itens.FilterByCarvao(true);
			itens.LoadSet();
			foreach (ItemBalancaPLC item in itens)
				if (item.PLC != null && item.BalancaItem != null && item.BalancaItem.EmpresaPLC != null && empresa != null && item.BalancaItem.EmpresaPLC.AutoId == empresa.AutoId)
					codigos.Add(item.PLC.Codigo);
			return codigos;
		}

		private void Falhar(string detalhe)
		{
			brabevexPb.Thread.Exception.Raise("BrabevexSv", 60, detalhe);
			throw new InvalidOperationException(detalhe);
		}
	}
}
