/*
 * Builds the data for the report of a book's opening and closing terms for the current company.
 * Process reads the filter, sets the report layout and calls Gerar. Gerar validates the sheet
 * count, the book number and the date order, and Recusar raises and throws on the first failed
 * check. It then loads the company and its accounting data and adds two rows, ABERTURA and
 * ENCERRAMENTO, through Termo. Finally it fills the company columns that both rows share.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.RelatorioSv
{
	/// <summary>
	/// Server side of RptAberturaEncerramento: the opening and closing terms of a book of the current company, one row each
	/// in table "Result" (the company's identification, its register at the board of trade, the accountant and the text).
	/// </summary>
	public class RptAberturaEncerramentoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptAberturaEncerramento.rpt";

		public RptAberturaEncerramentoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// layoutName is a ref parameter; setting it tells the caller which report file renders
			// the returned data.
			layoutName = LAYOUT;
			// A missing NumeroLivro or NumeroFolhas becomes 0 and is then refused by Gerar. Empty
			// dates become DateTime.MinValue.
			return Gerar(Convert.ToString(pars["Livro"]), Convert.ToInt32(pars["NumeroLivro"] ?? 0), Convert.ToInt32(pars["NumeroFolhas"] ?? 0),
				ActEscrituracaoContabilDigitalSv.Data(pars["DataAbertura"]), ActEscrituracaoContabilDigitalSv.Data(pars["DataEncerramento"]));
		}

		public DataSet Gerar(string livro, int numeroLivro, int numeroFolhas, DateTime abertura, DateTime encerramento)
		{
			// The checks run in order and Recusar throws, so only the first failing check reaches
			// the user.
			if (numeroFolhas <= 0)
				Recusar("AberturaEncerramentoGn", 1, "Número de folhas: " + numeroFolhas);
			if (numeroLivro <= 0)
				Recusar("AberturaEncerramentoGn", 2, "Número do livro: " + numeroLivro);
			// Equal dates are refused too, and so are two empty dates, since MinValue <= MinValue
			// holds.
			if (encerramento <= abertura)
				Recusar("AberturaEncerramentoGn", 4, "Data de abertura: " + abertura.ToString("dd/MM/yyyy") + ", Data de encerramento: " + encerramento.ToString("dd/MM/yyyy"));
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// The message complement is the session's "EmpresaCorrente" value, because there may
			// be no company object to describe.
			if (empresa == null || empresa.EmpresaContabil == null || empresa.Pessoa == null)
				Recusar(ActEscrituracaoContabilDigitalSv.PACKAGE, 2, Convert.ToString(((IDictionary)Thread.Session.CustomValue)["EmpresaCorrente"]));
			EmpresaContabil contabil = empresa.EmpresaContabil;
			Pessoa pessoa = empresa.Pessoa;
			Endereco endereco = pessoa.EnderecoPessoa;
			// The legal name is used when it is not empty; otherwise the person's name is used.
			string razao = pessoa.RazaoSocial.Length > 0 ? pessoa.RazaoSocial : pessoa.Nome;
			string cnpj = ControleFormatos.MascararCPF_CNPJ(pessoa.CNP);

			DataTable tabela = new DataTable("Result");
			foreach (string coluna in new string[] { "Termo", "Livro", "Empresa", "CNPJ", "InscricaoEstadual", "Endereco", "Municipio", "UF", "NIRE",
				"Contador", "CRC", "Responsavel", "Texto" })
				tabela.Columns.Add(coluna, typeof(string));
			tabela.Columns.Add("NumeroLivro", typeof(int));
			tabela.Columns.Add("NumeroFolhas", typeof(int));
			tabela.Columns.Add("Data", typeof(DateTime));
			tabela.Columns.Add("DataRegistroJunta", typeof(DateTime));
			// The suffix " em " plus the formatted date is added only when DataRegJuntaComercial
			// is set, that is, not MinValue.
			string identificacao = String.Format("{0}, CNPJ {1}, registrada na Junta Comercial sob o NIRE {2}{3}", razao, cnpj, contabil.RegistroJuntaComercial,
				contabil.DataRegJuntaComercial == DateTime.MinValue ? "" : " em " + contabil.DataRegJuntaComercial.ToString("dd/MM/yyyy"));
			// The two texts differ only in the verb's tense (servirá, serviu). {0} appears twice,
			// so 200 sheets gives "Contém este livro 200 folhas, numeradas de 1 a 200".
			Termo(tabela, "ABERTURA", abertura, String.Format("Contém este livro {0} folhas, numeradas de 1 a {0}, e servirá para o lançamento das operações próprias de {1}. Livro {2} nº {3}.",
				numeroFolhas, identificacao, livro, numeroLivro));
			Termo(tabela, "ENCERRAMENTO", encerramento, String.Format("Contém este livro {0} folhas, numeradas de 1 a {0}, e serviu para o lançamento das operações próprias de {1}. Livro {2} nº {3}.",
				numeroFolhas, identificacao, livro, numeroLivro));
			// Runs after both rows exist, so the company columns are written once per row. Only
			// Termo, Data and Texto differ between the two rows.
			foreach (DataRow linha in tabela.Rows)
			{
				linha["Livro"] = livro;
				linha["NumeroLivro"] = numeroLivro;
				linha["NumeroFolhas"] = numeroFolhas;
				linha["Empresa"] = razao;
				linha["CNPJ"] = cnpj;
				linha["InscricaoEstadual"] = pessoa.InscrEstadual;
				// Builds "Logradouro, Numero", adds " Complemento" only when it is non-empty, and
				// trims the result.
				linha["Endereco"] = endereco == null ? "" : (endereco.Logradouro + ", " + endereco.Numero + (endereco.Complemento.Length > 0 ? " " + endereco.Complemento : "")).Trim();
				linha["Municipio"] = endereco == null || endereco.Cidade == null ? "" : endereco.Cidade.Nome;
				linha["UF"] = endereco == null || endereco.EstadoEndereco == null ? "" : endereco.EstadoEndereco.Sigla;
				linha["NIRE"] = contabil.RegistroJuntaComercial;
				// With no registration date the column stays DBNull rather than holding MinValue.
				if (contabil.DataRegJuntaComercial != DateTime.MinValue)
					linha["DataRegistroJunta"] = contabil.DataRegJuntaComercial;
				linha["Contador"] = contabil.Contador == null ? "" : contabil.Contador.Nome;
				linha["CRC"] = contabil.CrcContador;
				linha["Responsavel"] = contabil.ResponsavelContabil == null ? "" : contabil.ResponsavelContabil.Nome;
			}
			DataSet retorno = new DataSet("AberturaEncerramento");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		/// <summary>
		/// Sets only Termo, Data and Texto. The other columns stay DBNull until Gerar's loop fills
		/// them.
		/// </summary>
		private static void Termo(DataTable tabela, string termo, DateTime data, string texto)
		{
			DataRow linha = tabela.NewRow();
			linha["Termo"] = termo;
			linha["Data"] = data;
			linha["Texto"] = texto;
			tabela.Rows.Add(linha);
		}

		/// <summary>
		/// Raise records the message on the thread, and the thrown exception carries its full
		/// description, so the caller stops here.
		/// </summary>
		private void Recusar(string modulo, int numero, string complemento)
		{
			Thread.Exception.Raise(modulo, numero, complemento);
			throw new InvalidOperationException(Thread.Exception.FullDescription);
		}
	}
}
