/*
 * Builds a text block with one fixed-layout line for each product item of the notes tied to the
 * current fiscal period. Each line carries the document model, series, number, issue date, item
 * number and the PIS and COFINS code, rate, base and value. The broker and period inherited from
 * ControleIN86 drive three chained queries: periods, then notes joined to them, then their items,
 * which are loaded once before the loop.
 */
#region Using
using System;
using System.Text;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
#endregion

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	internal class ControleIN86NotasFiscaisPropriasItensComplementarSaida: ControleIN86
	{
		#region Construtor
		internal ControleIN86NotasFiscaisPropriasItensComplementarSaida(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal): base(brabevexPb, periodoFiscal)
		{}
		#endregion Construtor

		#region Métodos
		/// <summary>
		/// Returns an empty string when no item matches; otherwise every line, including the last,
		/// ends with Environment.NewLine.
		/// </summary>
		internal override string Gerar()
		{
			StringBuilder arquivoTextoIN86 = new StringBuilder();

			PeriodosNFS periodosNFSFilterPeriodoConsiderado = new PeriodosNFS(this.brabevexPb);
			periodosNFSFilterPeriodoConsiderado.FilterByPeriodoConsiderado(this.periodoFiscal);

			NfsEFs nfsEFs = new NfsEFs(this.brabevexPb);
			// Inner join of the note AutoID against the NFS column of the filtered periods, so
			// only notes linked to a period of this fiscal period remain.
			nfsEFs.BrabevexFilterBy(0, String.Empty, 0, NfsEF.AutoID_Name, String.Empty, Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNFSFilterPeriodoConsiderado, PeriodoNFS.NFS_Name, 0);

			ItensNFSProdutoEF itensNFSProdutoEF = new ItensNFSProdutoEF(this.brabevexPb);
			// Only items with ItemEF below 900 are taken, and both filters must be set before
			// LoadSet runs the query.
			itensNFSProdutoEF.FilterByItemEF("<", 900);
			itensNFSProdutoEF.FilterByNFSItem(nfsEFs);
			itensNFSProdutoEF.LoadSet();
			
			foreach (ItemNFSProdutoEF itemNFSProdutoEF in itensNFSProdutoEF)
			{
				#region Verificação de CST PIS - Situação Tributária do PIS
				string cstPIS;
				if (itemNFSProdutoEF.SituacaoTributariaPIS != null)
				{
					cstPIS = itemNFSProdutoEF.SituacaoTributariaPIS.Codigo;
				}
				else
				{
					// With no PIS situation recorded, the code is chosen from the value alone:
					// ValorPIS 0 or less gives "07", and ValorPIS 12.50 gives "01".
					if (itemNFSProdutoEF.ValorPIS <= 0)
					{
						cstPIS = "07";
					}
					else
					{
						cstPIS = "01";
					}
				}
				#endregion Verificação de CST PIS - Situação Tributária do PIS
				#region Verificação de CST COFINS - Situação Tributária da COFINS
				string cstCOFINS;
				if (itemNFSProdutoEF.SituacaoTributariaCOFINS != null)
				{
					cstCOFINS = itemNFSProdutoEF.SituacaoTributariaCOFINS.Codigo;
				}
				else
				{
					// Same fallback as PIS, driven only by ValorCOFINS.
					if (itemNFSProdutoEF.ValorCOFINS <= 0)
					{
						cstCOFINS = "07";
					}
					else
					{
						cstCOFINS = "01";
					}
				}
				#endregion Verificação de CST COFINS - Situação Tributária da COFINS
				#region Geração das notas próprias
				arquivoTextoIN86.Append(itemNFSProdutoEF.NFSItem.ModeloDocumentoNFE.Codigo.InsereEspacosDireita(2));
				arquivoTextoIN86.Append(itemNFSProdutoEF.NFSItem.Serie.InsereEspacosDireita(5));
				arquivoTextoIN86.Append(itemNFSProdutoEF.NFSItem.Numero.ToString().ObterSubstring(9).InsereZeroEsquerda(9));
				arquivoTextoIN86.Append(itemNFSProdutoEF.NFSItem.DataEmissao.ToString("ddMMyyyy"));
				arquivoTextoIN86.Append(itemNFSProdutoEF.ItemEF.ToString().InsereZeroEsquerda(3));
				arquivoTextoIN86.Append(cstPIS);
				// The rate is multiplied by 100 and rounded to 4 places before formatting, so
				// 0.0165 becomes 1.6500; the separators follow the current culture.
				arquivoTextoIN86.Append((System.Decimal.Round(itemNFSProdutoEF.AliquotaPIS * 100, 4)).ToString("#,####0.0000").FormatarValor(8));
				// The base is rounded to 3 places, so 1234.5678 becomes 1,234.568 before
				// FormatarValor is applied.
				arquivoTextoIN86.Append(System.Decimal.Round(itemNFSProdutoEF.BaseCalculoPIS, 3).ToString("#,###0.000").FormatarValor(17));
				arquivoTextoIN86.Append(itemNFSProdutoEF.ValorPIS.FormatarValor(17));
				arquivoTextoIN86.Append(cstCOFINS);
				arquivoTextoIN86.Append((System.Decimal.Round(itemNFSProdutoEF.AliquotaCOFINS * 100, 4)).ToString("#,####0.0000").FormatarValor(8));
				arquivoTextoIN86.Append(System.Decimal.Round(itemNFSProdutoEF.BaseCalculoCOFINS, 3).ToString("#,###0.000").FormatarValor(17));
				arquivoTextoIN86.Append(itemNFSProdutoEF.ValorCOFINS.FormatarValor(17));
				// The issue date is written a second time, in the same day-month-four-digit-year
				// form, to close the line.
				arquivoTextoIN86.Append(itemNFSProdutoEF.NFSItem.DataEmissao.ToString("ddMMyyyy"));
				arquivoTextoIN86.Append(System.Environment.NewLine);
				#endregion Geração das notas próprias
			}

			return arquivoTextoIN86.ToString();
		}
		#endregion Métodos
	}
}
