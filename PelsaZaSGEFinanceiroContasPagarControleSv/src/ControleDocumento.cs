/*
 * Flattens a loaded Documentos collection into a one-table DataSet for searches. Referenced
 * objects become their PsFormat text, and unset dates become DBNull. The Texto and Data helpers
 * are internal and are also used by ControlePagamento.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
	/// <summary>Documentos a pagar como as pesquisas os devolvem.</summary>
	public class ControleDocumento : BrabevexControlSv
	{
		public ControleDocumento(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

		/// <summary>Uma linha por documento carregado (tabela "Documentos"); credor, tipo, condição e autorizante em texto (PsFormat).</summary>
		public DataSet FormatarDocumentos(Documentos documentos)
		{
			DataTable tabela = new DataTable("Documentos");
			tabela.Columns.Add("AutoId", typeof(int));
			tabela.Columns.Add("Credor", typeof(string));
			tabela.Columns.Add("TipoDocumento", typeof(string));
			tabela.Columns.Add("NumeroDocumento", typeof(string));
			tabela.Columns.Add("DataEmissao", typeof(DateTime));
			tabela.Columns.Add("DataRecebimentoDocto", typeof(DateTime));
			tabela.Columns.Add("ValorDocumento", typeof(decimal));
			tabela.Columns.Add("Desconto", typeof(decimal));
			tabela.Columns.Add("CondicaoPagamento", typeof(string));
			tabela.Columns.Add("Autorizante", typeof(string));
			tabela.Columns.Add("ObsComplementar", typeof(string));
			foreach (Documento documento in documentos)
			{
				// The values must follow the column order defined above. A missing creditor, type,
				// condition or authorizer becomes DBNull through Texto.
				tabela.Rows.Add(documento.AutoId, Texto(documento.CredorDocumento), Texto(documento.TipoDocDocumento), documento.NumeroDocumento,
					Data(documento.DataEmissao), Data(documento.DataRecebimentoDocto), documento.ValorDocumento, documento.Desconto,
					Texto(documento.CondicaoPgtoDocumento), Texto(documento.Autorizantecompromisso), documento.ObsComplementar);
			}
			DataSet set = new DataSet();
			set.Tables.Add(tabela);
			return set;
		}

		/// <summary>
		/// Returns DBNull for a missing reference, otherwise the object's PsFormat value.
		/// </summary>
		internal static object Texto(BrabevexPersistentObject obj)
		{
			return obj == null ? DBNull.Value : obj.PsFormat();
		}

		internal static object Data(DateTime data)
		{
			// DateTime.MinValue is treated as no date and becomes DBNull, so the DateTime column
			// stays empty.
			return data == DateTime.MinValue ? DBNull.Value : data;
		}
	}
}
