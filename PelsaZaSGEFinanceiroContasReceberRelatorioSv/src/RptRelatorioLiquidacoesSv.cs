/*
 * Builds the liquidation report for the current company. Process turns the screen's filter fields
 * into ids, dates and codes, sets the layout and calls Gerar. Gerar checks the period and the
 * company, then picks the date column the period applies to. It narrows a DocumentosBaixas
 * collection, loads it and writes one "Result" row per receipt of each liquidation. A sorted copy
 * of that table is returned. Every filter is set on baixas before LoadSet runs.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv
{
	/// <summary>
	/// Server side of RptRelatorioLiquidacoes: the current company's liquidation documents (DocumentoBaixa) whose base date
	/// (D document, R receipt, C credit) falls in the period, of the agent, receipt type and document asked, and with
	/// MovimentacaoFinanceira S/N only those whose receipt type is or is not an inflow (TipoRecebimento.Ingresso).
	/// Table "Result": one row per document received in each liquidation, by base date and liquidation number.
	/// </summary>
	public class RptRelatorioLiquidacoesSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptRelatorioLiquidacoes.rpt";

		public RptRelatorioLiquidacoesSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// Missing or non-numeric ids become 0, which Gerar treats as "no filter". A blank date
			// becomes DateTime.MinValue, which Gerar rejects.
			return Gerar(Id(pars["DocumentoLiquidacao"]), Id(pars["AgenteRecebedor"]), Id(pars["TipoRecebimento"]), Convert.ToString(pars["MovimentacaoFinanceira"]),
				Data(pars["DataInicial"]), Data(pars["DataFinal"]), Convert.ToString(pars["ValorDataBase"]));
		}

		public DataSet Gerar(int idDocumentoBaixa, int idAgente, int idTipo, string movimentacao, DateTime dataInicial, DateTime dataFinal, string dataBase)
		{
			// Data maps null, DBNull and empty text to MinValue, so a blank period bound ends
			// here.
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			// "C" selects the credit date and "D" the document date. Any other value, including
			// empty, selects the receipt date.
			string coluna = dataBase == "C" ? DocumentoBaixa.DataCredito_Name : dataBase == "D" ? DocumentoBaixa.DataDocumento_Name : DocumentoBaixa.DataRecebimento_Name;
			DocumentosBaixas baixas = new DocumentosBaixas(brabevexPb);
			baixas.FilterByEmpresaBaixa(empresa.Codigo);
			// The range is half-open: from the start of the first day up to, but not including,
			// the day after the last one. For example, 1 to 31 March takes everything before 1
			// April 00:00.
			baixas.BrabevexFilterBy(0, "and", 0, coluna, ">=", dataInicial.Date, 0);
			baixas.BrabevexFilterBy(0, "and", 0, coluna, "<", dataFinal.Date.AddDays(1), 0);
			// Each optional filter is added only for a positive id, so 0 leaves that criterion
			// open.
			if (idDocumentoBaixa > 0)
				baixas.FilterByAutoId(idDocumentoBaixa);
			if (idAgente > 0)
				baixas.FilterByAgenteRecebedorBaixa(idAgente);
			if (idTipo > 0)
				baixas.BrabevexFilterBy(0, "and", 0, DocumentoBaixa.TipoRecebimentoBaixa_Name, "=", idTipo, 0);
			// Any value other than "S" or "N", such as empty, applies no inflow condition.
			if (movimentacao == "S" || movimentacao == "N")
			{
				TiposRecebimentos tipos = new TiposRecebimentos(brabevexPb);
				// Ingresso must equal true for "S" and false for "N".
				tipos.BrabevexFilterBy(0, "", 0, TipoRecebimento.Ingresso_Name, "=", movimentacao == "S", 0);
				// Ties TipoRecebimentoBaixa to the AutoId values of the receipt types filtered
				// just above.
				baixas.BrabevexFilterBy(DocumentoBaixa.TipoRecebimentoBaixa_Name, tipos, TipoRecebimento.AutoId_Name);
			}
			baixas.LoadSet();

			// Column order matters because Rows.Add below passes its values by position: eight
			// strings, four dates, then four decimals.
			DataTable resultado = new DataTable("Result");
			foreach (string nome in new string[] { "DocumentoLiquidacao", "AgenteRecebedor", "TipoRecebimento", "Cliente", "TipoDocumento", "DocumentoRecebido", "Status", "Empresa" })
				resultado.Columns.Add(nome, typeof(string));
			foreach (string nome in new string[] { "DataDocumento", "DataRecebimento", "DataCredito", "DataBase" })
				resultado.Columns.Add(nome, typeof(DateTime));
			foreach (string nome in new string[] { "ValorDocumento", "ValorPrincipalRecebido", "ValorRecebido", "ValorLiquidacao" })
				resultado.Columns.Add(nome, typeof(decimal));
			foreach (DocumentoBaixa baixa in baixas)
			{
				AgenteRecebedor agente = baixa.AgenteRecebedorBaixa;
				TipoRecebimento tipo = baixa.TipoRecebimentoBaixa;
				// Repeats the choice made for coluna, so DataBase holds the same date the period
				// filter used.
				DateTime data = coluna == DocumentoBaixa.DataCredito_Name ? baixa.DataCredito : coluna == DocumentoBaixa.DataDocumento_Name ? baixa.DataDocumento : baixa.DataRecebimento;
				// A liquidation with no receipts adds no row at all.
				foreach (Recebimento recebimento in baixa.ListadeRecebimentos)
				{
					// Each related object may be null. Text columns then get "" and ValorDocumento
					// gets 0.
					DocumentosReceber documento = recebimento.DocumentoReceberRecebimento;
					Cliente cliente = documento == null ? null : documento.ClienteDocumento;
					TipoDocumento tipoDocumento = documento == null ? null : documento.TipoDocumentoDocumento;
					StatusDocumentosReceber status = documento == null ? null : documento.StatusDocumento;
					// ValorLiquidacao repeats baixa.ValorTotal on every row of the same
					// liquidation.
					resultado.Rows.Add(baixa.NumeroDocumento, agente == null ? "" : agente.Codigo, tipo == null ? "" : tipo.Descricao,
						cliente == null || cliente.PessoaCliente == null ? "" : cliente.PessoaCliente.Nome, tipoDocumento == null ? "" : tipoDocumento.Codigo,
						documento == null ? "" : documento.NumeroDocumento, status == null ? "" : status.Codigo, baixa.EmpresaBaixa,
						Nulo(baixa.DataDocumento), Nulo(baixa.DataRecebimento), Nulo(baixa.DataCredito), Nulo(data),
						documento == null ? 0m : documento.ValorDocumentoReceber, recebimento.ValorPrincRecebidoRecebimento, recebimento.ValorRecebidoRecebimento, baixa.ValorTotal);
				}
			}
			// DocumentoLiquidacao and DocumentoRecebido are string columns, so they sort as text.
			// For example, "10" comes before "9".
			DataTable ordenado = resultado.Clone();
			foreach (DataRowView linha in new DataView(resultado, "", "DataBase, DocumentoLiquidacao, DocumentoRecebido", DataViewRowState.CurrentRows))
				ordenado.ImportRow(linha.Row);
			DataSet retorno = new DataSet();
			retorno.Tables.Add(ordenado);
			return retorno;
		}

		/// <summary>
		/// An unset date (MinValue) goes into the row as DBNull, so the report shows it empty.
		/// </summary>
		private static object Nulo(DateTime data)
		{
			return data == DateTime.MinValue ? DBNull.Value : data;
		}

		/// <summary>
		/// Returns the parsed integer, or 0 for null or non-numeric input. For example, "12" gives
		/// 12 and "abc" gives 0.
		/// </summary>
		private static int Id(object valor)
		{
			int id;
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		private static DateTime Data(object valor)
		{
			// Drops the time of day, so every bound starts at midnight.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
