/*
 * Builds the data for printing one return invoice. Process reads the invoice key from the filter
 * and loads that output invoice through the persistence broker. Its header goes into a one-row
 * table built by RelatorioLinha.Tabela, and a second table is filled from the invoice's item
 * collection. The layout name is handed back through the ref parameter, so callers read it from
 * there rather than from the returned set.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.SGE.Siderurgia.RelatoriosSv;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.RelatorioSv
{
	/// <summary>Server side of RptImprimirDocumentoDevolucao: the return invoice handed over (filter NotaFiscalSaida, its key): table "Documento"
	/// (number, series, date, client, referenced entry invoice) and table "Itens" (its products).</summary>
	public class RptImprimirDocumentoDevolucaoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptImprimirDocumentoDevolucao.rpt";

		public RptImprimirDocumentoDevolucaoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			int id = ParametroSv.Id(pars["NotaFiscalSaida"]);
			// A missing or non-positive key goes to ParametroSv.Falhar before any load is
			// attempted.
			if (id <= 0)
				ParametroSv.Falhar(Thread, "Informe a nota fiscal de saída.");
			NotaFiscalSaida nota = new NotaFiscalSaida(brabevexPb);
			nota.Load(id);
			// The referenced entry invoice may be null. Its number and series then print as empty
			// strings, and an unset emission date (DateTime.MinValue) is also printed as empty.
			NotaFiscalEntrada entrada = nota.NotaFiscalEntradaNota;
			DataSet set = RelatorioLinha.Tabela("RptImprimirDocumentoDevolucao",
				"Numero", nota.Numero, "Serie", RelatorioLinha.Texto(nota.Serie),
				"DataEmissao", nota.DataEmissao == DateTime.MinValue ? "" : nota.DataEmissao.ToShortDateString(),
				"Cliente", RelatorioLinha.Texto(nota.ClienteNota), "NotaFiscalEntrada", entrada == null ? "" : Convert.ToString(entrada.Numero),
				"SerieNotaFiscalEntrada", entrada == null ? "" : entrada.Serie, "ValorTotalNota", nota.ValorTotalNota);
			// The first table from RelatorioLinha.Tabela is renamed so the header and item tables
			// carry the names "Documento" and "Itens".
			set.Tables[0].TableName = "Documento";
			DataTable itens = set.Tables.Add("Itens");
			itens.Columns.Add("Material", typeof(string));
			itens.Columns.Add("Unidade", typeof(string));
			// Quantities and values are typed decimal so they stay numeric. An invoice with no
			// items returns this table with its columns and no rows.
			itens.Columns.Add("Quantidade", typeof(decimal));
			itens.Columns.Add("ValorUnitario", typeof(decimal));
			itens.Columns.Add("ValorTotal", typeof(decimal));
			foreach (ItemNFSProduto item in nota.NotaFiscalDoItem)
				itens.Rows.Add(RelatorioLinha.Texto(item.MaterialItem), RelatorioLinha.Texto(item.UnidadeItem), item.Quantidade, item.ValorUnitario, item.ValorTotal);
			return set;
		}
	}
}
