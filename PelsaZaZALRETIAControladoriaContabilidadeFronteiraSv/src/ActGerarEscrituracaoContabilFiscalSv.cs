/*
 * Builds the ECF text on the server. Process gathers the filter fields and the signatory ids
 * stored in the session, then Gerar checks the period, the company's plan and the chosen
 * signatories. Any failure returns only the error table; otherwise Arquivo writes each record
 * through Registro. Registro also counts records by type, so every closing record and block 9 are
 * computed from those counts. ObterResponsaveisLegais feeds both the client grid, through
 * ProcessOperation, and the check in Gerar, so ticked ids are matched against the same list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade;

namespace PelsaZa.ZALRETIA.Controladoria.Contabilidade.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarEscrituracaoContabilFiscal: the ECF (escrituração contábil fiscal) file of the typed period for the
	/// current company, in the pipe-separated SPED form: block 0 (opening, the screen's parameters, the signatories ticked on the
	/// screen), block J (chart of accounts), block K (the period's balances of the analytical accounts, from the trial balance) and
	/// block 9 (record counts). Returns a table "ECF" (Arquivo, MesAno), or a table "Erros" (Mensagem) telling what keeps the
	/// file from being made. Operation ObterDadosResponsaveisLegais2927: the current company's signatories (its accounting
	/// company's legal responsible and accountant) as DataSet XML (Nome, CPF, Cargo shown by the grid, AutoId).
	/// </summary>
	public class ActGerarEscrituracaoContabilFiscalSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Session key that Selecionados reads the ticked ids from, spelled as it stands.
		/// </summary>
		public const string SESSAO_RESPONSAVEIS = "ResponsaveiLegais";
		/// <summary>
		/// Field separator. Registro turns any pipe inside a value into a space so it cannot split
		/// a field.
		/// </summary>
		private const char Pipe = '|';

		public ActGerarEscrituracaoContabilFiscalSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// A missing Periodo becomes 0, which Gerar reports as a period not found. The other
			// parameters arrive as empty strings when absent.
			return Gerar(Convert.ToInt32(pars["Periodo"] ?? 0), Convert.ToString(pars["RegimeApuracaoReceita"]), Convert.ToString(pars["Multinacional"]),
				Convert.ToString(pars["DeclaracaoRecursosExportacoes"]), Convert.ToString(pars["Consolidacao"]), Selecionados());
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Any other operation name goes to the base class.
			if (methodName != "ObterDadosResponsaveisLegais2927")
				return base.ProcessOperation(methodName, parameters);
			DataSet dados = new DataSet("ResponsaveisLegais");
			dados.Tables.Add(ObterResponsaveisLegais());
			// with its schema, so that an empty list still reads back as a table
			System.IO.StringWriter xml = new System.IO.StringWriter();
			dados.WriteXml(xml, XmlWriteMode.WriteSchema);
			return BrabevexRemoteMethod.MountReturnedSet(xml.ToString(), brabevexThread);
		}

		/// <summary>The signatories of the current company: its accounting company's legal responsible and its accountant.</summary>
		public DataTable ObterResponsaveisLegais()
		{
			DataTable t = new DataTable("Responsaveis");
			t.Columns.Add("Nome", typeof(string));
			t.Columns.Add("CPF", typeof(string));
			t.Columns.Add("Cargo", typeof(string));
			t.Columns.Add("AutoId", typeof(int));
			// With no current company or no accounting company, the table comes back empty but
			// keeps its columns.
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			EmpresaContabil contabil = empresa == null ? null : empresa.EmpresaContabil;
			if (contabil == null)
				return t;
			// The legal responsible comes first, then the accountant. Each pair is the person and
			// their qualifier id.
			foreach (object[] r in new object[][] { new object[] { contabil.ResponsavelContabil, contabil.QualificadorAssinanteResponsav },
				new object[] { contabil.Contador, contabil.QualificadorAssinanteContador } })
			{
				Pessoa pessoa = (Pessoa)r[0];
				// A person who is both responsible and accountant appears once, with the
				// responsible's qualifier, because their AutoId is already in the table.
				if (pessoa != null && t.Select("AutoId = " + pessoa.AutoId).Length == 0)
					t.Rows.Add(pessoa.Nome, pessoa.CNP, Qualificacao((int)r[1]), pessoa.AutoId);
			}
			return t;
		}

		/// <summary>The file of the period, or the reasons it cannot be made.</summary>
		public DataSet Gerar(int idPeriodo, string regime, string multinacional, string recursosExportacoes, string consolidacao, List<int> responsaveis)
		{
			// Errors are collected instead of thrown, so one call reports every problem at once.
			List<string> erros = new List<string>();
			PeriodoContabilFiscal periodo = new PeriodoContabilFiscal(brabevexPb);
			periodo.AutoId = idPeriodo;
			// An id of 0 or less skips the lookup. The checks after this one still run.
			if (idPeriodo <= 0 || !periodo.Exists())
				erros.Add("Período de apuração não encontrado.");
			else
				periodo.Load(idPeriodo);
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null || empresa.EmpresaContabil == null || empresa.EmpresaContabil.PlanoEmpresa == null)
				erros.Add("A empresa corrente não tem empresa contábil com plano de contas.");
			DataTable signatarios = ObterResponsaveisLegais();
			List<DataRow> assinam = new List<DataRow>();
			// Only ids that are still signatories of the current company count; any other id in
			// the selection is ignored.
			foreach (DataRow r in signatarios.Rows)
				if (responsaveis.Contains((int)r["AutoId"]))
					assinam.Add(r);
			if (assinam.Count == 0)
				erros.Add("Selecione ao menos um responsável legal.");
			// An empty CPF blocks the file, because record 0930 would carry it.
			foreach (DataRow r in assinam)
				if (Convert.ToString(r["CPF"]).Length == 0)
					erros.Add("O responsável legal " + r["Nome"] + " não tem CPF.");
			DataSet retorno = new DataSet();
			if (erros.Count > 0)
			{
				DataTable log = retorno.Tables.Add("Erros");
				log.Columns.Add("Mensagem", typeof(string));
				foreach (string erro in erros)
					log.Rows.Add(erro);
				return retorno;
			}
			DataTable ecf = retorno.Tables.Add("ECF");
			ecf.Columns.Add("Arquivo", typeof(string));
			ecf.Columns.Add("MesAno", typeof(string));
			// MesAno is the final date's month then four-digit year, with no separator.
			ecf.Rows.Add(Arquivo(periodo, empresa, regime, multinacional, recursosExportacoes, consolidacao, assinam), periodo.DataFinal.ToString("MMyyyy"));
			return retorno;
		}

		private string Arquivo(PeriodoContabilFiscal periodo, Empresa empresa, string regime, string multinacional, string recursosExportacoes,
			string consolidacao, List<DataRow> assinam)
		{
			Dictionary<string, int> contagem = new Dictionary<string, int>();
			StringBuilder sb = new StringBuilder();
			// Both dates are written day, month, year with no separators.
			string inicio = periodo.DataInicial.ToString("ddMMyyyy"), fim = periodo.DataFinal.ToString("ddMMyyyy");
			Pessoa pessoa = empresa.Pessoa;
			// The CNP and name are written empty when the company has no person.
			Registro(sb, contagem, "0000", "LECF", pessoa == null ? "" : pessoa.CNP, pessoa == null ? "" : pessoa.Nome, inicio, fim);
			Registro(sb, contagem, "0001", "0");
			// A regime of N is written as an empty field; any other value goes as is.
			Registro(sb, contagem, "0010", regime == "N" ? "" : regime, consolidacao);
			Registro(sb, contagem, "0020", multinacional, recursosExportacoes);
			foreach (DataRow r in assinam)
				Registro(sb, contagem, "0930", Convert.ToString(r["Nome"]), Convert.ToString(r["CPF"]), Convert.ToString(r["Cargo"]));
			// Counts every record starting with 0 plus this one. For example, 0000, 0001, 0010,
			// 0020 and two 0930 make 6, so 0990 carries 7.
			Registro(sb, contagem, "0990", Convert.ToString(Total(contagem, "0") + 1));

			// The row order of this table drives both the J050 parent lookup and the K155 order.
			DataTable contas = new ControleBalancete(brabevexPb).ObterDadosBalancete(periodo.DataInicial, periodo.DataFinal, null, 0, "", "", consolidacao,
				empresa.EmpresaContabil.PlanoEmpresa.EKey, empresa.EmpresaContabil.PlanoEmpresa.Niveis).Tables[0];
			// 1 when there are no accounts, 0 otherwise; K001 follows the same rule.
			Registro(sb, contagem, "J001", contas.Rows.Count == 0 ? "1" : "0");
			// Holds the last structure seen at each level. A row's parent is the latest row one
			// level up, so this relies on parents arriving before their children.
			Dictionary<int, string> pais = new Dictionary<int, string>();
			foreach (DataRow c in contas.Rows)
			{
				int nivel = Convert.ToInt32(c["Nivel"]);
				string estrutura = Convert.ToString(c["Estrutura"]), pai;
				// Level-1 rows find no parent and write it empty. For example, rows 1, 1.1,
				// 1.1.01, 1.2 at levels 1, 2, 3, 2 get the parents empty, 1, 1.1 and 1.
				pais.TryGetValue(nivel - 1, out pai);
				pais[nivel] = estrutura;
				Registro(sb, contagem, "J050", inicio, Analitica(c) ? "A" : "S", nivel.ToString(), estrutura, pai ?? "", Convert.ToString(c["Descricao"]));
			}
			Registro(sb, contagem, "J990", Convert.ToString(Total(contagem, "J") + 1));

			Registro(sb, contagem, "K001", contas.Rows.Count == 0 ? "1" : "0");
			Registro(sb, contagem, "K030", inicio, fim, "A00");
			foreach (DataRow c in contas.Rows)
			{
				// Totalling accounts get no K155 balance line.
				if (!Analitica(c))
					continue;
				// Any nature other than C is treated as D.
				string natureza = Convert.ToString(c["TipoCreditoDebito"]) == "C" ? "C" : "D", oposta = natureza == "C" ? "D" : "C";
				decimal anterior = Convert.ToDecimal(c["SaldoAnterior"]), atual = Convert.ToDecimal(c["SaldoAtual"]);
				// Balances are written unsigned, and a negative balance flips the indicator to the
				// opposite nature. For example, a D account with SaldoAtual -150.5 is written as
				// 150,50 with C.
				Registro(sb, contagem, "K155", Convert.ToString(c["Estrutura"]), "", Valor(Math.Abs(anterior)), anterior < 0 ? oposta : natureza,
					Valor(Convert.ToDecimal(c["Debitos"])), Valor(Convert.ToDecimal(c["Creditos"])), Valor(Math.Abs(atual)), atual < 0 ? oposta : natureza);
			}
			// Counts every K record, including each K155, plus this one.
			Registro(sb, contagem, "K990", Convert.ToString(Total(contagem, "K") + 1));

			Registro(sb, contagem, "9001", "0");
			// The keys are copied because Registro keeps adding to contagem inside the loop. The
			// first 9900 also adds a new key, which would break an enumeration of the live
			// dictionary.
			List<string> tipos = new List<string>(contagem.Keys);
			foreach (string tipo in tipos)
				Registro(sb, contagem, "9900", tipo, contagem[tipo].ToString());
			// The 9900 count is completed by hand. It is the lines already written plus this one
			// and the two after it, so with 15 types it holds 15 here and the line says 18.
			Registro(sb, contagem, "9900", "9900", (contagem["9900"] + 3).ToString());
			Registro(sb, contagem, "9900", "9990", "1");
			Registro(sb, contagem, "9900", "9999", "1");
			// Covers 9001 and every 9900 already counted, plus the 9990 and 9999 lines, which are
			// not yet counted when Total runs.
			Registro(sb, contagem, "9990", Convert.ToString(Total(contagem, "9") + 2));
			// The empty prefix matches every type, so this counts every record in the file plus
			// 9999 itself.
			Registro(sb, contagem, "9999", Convert.ToString(Total(contagem, "") + 1));
			return sb.ToString();
		}

		private static void Registro(StringBuilder sb, Dictionary<string, int> contagem, string tipo, params string[] campos)
		{
			// Each line starts and ends with a pipe and closes with CRLF, for example |0001|0|.
			sb.Append(Pipe).Append(tipo).Append(Pipe);
			foreach (string campo in campos)
				sb.Append(campo.Replace(Pipe, ' ')).Append(Pipe);
			sb.Append("\r\n");
			int n;
			// A type seen for the first time starts from 0; the count rises only after the line is
			// appended.
			contagem.TryGetValue(tipo, out n);
			contagem[tipo] = n + 1;
		}

		private static int Total(Dictionary<string, int> contagem, string bloco)
		{
			int total = 0;
			foreach (KeyValuePair<string, int> par in contagem)
				if (par.Key.StartsWith(bloco))
					total += par.Value;
			return total;
		}

		private static bool Analitica(DataRow conta)
		{
			// Only T marks a totalling account; any other value, including empty, counts as
			// analytical.
			return Convert.ToString(conta["TipoDetalheTotalizador"]) != "T";
		}

		private static string Valor(decimal valor)
		{
			// Two decimals with a comma separator and no thousands grouping, since the format has
			// no group placeholder.
			return valor.ToString("0.00", new CultureInfo("pt-BR"));
		}

		private string Qualificacao(int id)
		{
			QualificadorAssinanteSPED qualificador = new QualificadorAssinanteSPED(brabevexPb);
			qualificador.AutoId = id;
			// An id of 0 or less, or one with no record, yields an empty qualification.
			return id > 0 && qualificador.Exists() ? qualificador.Nome : "";
		}

		/// <summary>The ids the screen ticked (session "ResponsaveiLegais", BrabevexHashTable text).</summary>
		private List<int> Selecionados()
		{
			// A missing session map is read as an empty string.
			IDictionary sessao = brabevexThread.Session.CustomValue;
			List<int> ids = new List<int>();
			foreach (object valor in UtilidadesGn.Desserializar(sessao == null ? "" : Convert.ToString(sessao[SESSAO_RESPONSAVEIS])).Values)
			{
				int id;
				// Only the map's values are read. Values that are not whole numbers are skipped.
				if (int.TryParse(Convert.ToString(valor), out id))
					ids.Add(id);
			}
			return ids;
		}
	}
}
