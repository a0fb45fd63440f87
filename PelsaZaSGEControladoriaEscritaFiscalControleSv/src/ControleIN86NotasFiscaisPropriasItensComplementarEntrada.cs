/*
 * Builds a fixed-width text block with one line per product item of the entry notes (NfeEF) in
 * periodoFiscal, carrying each item's PIS and COFINS figures. Gerar chains three filtered
 * collections: period links restrict the notes, notes whose type is not "T" restrict the items,
 * and items whose ItemEF is 900 or more are left out. Only the item collection is loaded; the
 * other two serve as its filters. For each item it settles the PIS and COFINS situation codes
 * first, then appends note identification, the PIS block, the COFINS block and the entry date. An
 * empty selection returns an empty string.
 */
using System;
using System.Text;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    internal class ControleIN86NotasFiscaisPropriasItensComplementarEntrada : ControleIN86
    {
        internal ControleIN86NotasFiscaisPropriasItensComplementarEntrada(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal)
            : base(brabevexPb, periodoFiscal)
        { }

        internal override String Gerar()
        {
            StringBuilder bRetorno = new StringBuilder();

            /*SELECT INTO PeriodosNFE A FROM PeriodosNFE A WHERE A.PeriodoFiscalNFE = periodoFiscal*/
            PeriodosNFE periodosNFE = new PeriodosNFE(brabevexPb);
            // The inner join on PeriodoNFE.NFE_Name keeps only notes linked to this period.
            periodosNFE.FilterByPeriodoConsiderado(periodoFiscal);

            /*SELECT INTO NfesEF A FROM NfesEF A WHERE A.Tipo <> "T" AND A.AutoId = PeriodosNFE.NFE*/
            NfeEFs nfesEF = new NfeEFs(brabevexPb);
            nfesEF.FilterByTipoNfe("<>", "T");
            nfesEF.BrabevexFilterBy(String.Empty, PeriodoNFE.NFE_Name, BRABEVEX_JOIN_TYPE.INNER, periodosNFE);

            /*SELECT INTO ItensNFEProdutoEF A FROM ItensNFEProdutoEF A WHERE A.ItemEF < 900 AND A.NFEItem = NfesEF*/
            ItensNFEProdutoEF itensNFEProdutoEF = new ItensNFEProdutoEF(brabevexPb);
            itensNFEProdutoEF.FilterByItemEF("<", 900);
            itensNFEProdutoEF.FilterByNFEItem(nfesEF);
            // This LoadSet is the one query run; periodosNFE and nfesEF are never loaded here and
            // act only as filters.
            itensNFEProdutoEF.LoadSet();

            foreach (ItemNFEProdutoEF itemNFEProdutoEF in itensNFEProdutoEF)
            {
                //Situação Tributária
                string SituacaoTributariaPIS, SituacaoTributariaCOFINS;

                // The explicit situation wins; without it a ValorPIS of zero or less gives "71"
                // and a positive value gives "50". Example: a null situation with ValorPIS 12.50
                // yields "50".
                if (itemNFEProdutoEF.SituacaoTributariaPIS != null)
                {
                    SituacaoTributariaPIS = itemNFEProdutoEF.SituacaoTributariaPIS.Codigo;
                }
                else if (itemNFEProdutoEF.ValorPIS <= 0)
                {
                    SituacaoTributariaPIS = "71";
                }
                else
                {
                    SituacaoTributariaPIS = "50";
                }

                if (itemNFEProdutoEF.SituacaoTributariaCOFINS != null)
                {
                    SituacaoTributariaCOFINS = itemNFEProdutoEF.SituacaoTributariaCOFINS.Codigo;
                }
                else if (itemNFEProdutoEF.ValorCOFINS <= 0)
                {
                    SituacaoTributariaCOFINS = "71";
                }
                else
                {
                    SituacaoTributariaCOFINS = "50";
                }

                //Nota Fiscal de Entrada
                bRetorno.Append(itemNFEProdutoEF.NFEItem.ModeloDocumentoNFE.Codigo.InsereEspacosDireita(2));

                bRetorno.Append(itemNFEProdutoEF.NFEItem.Serie.InsereEspacosDireita(5));

                // The note number is passed through ObterSubstring(9) and InsereZeroEsquerda(9) so
                // the column is meant to take nine characters.
                bRetorno.Append(itemNFEProdutoEF.NFEItem.Numero.ToString().ObterSubstring(9).InsereZeroEsquerda(9));

                bRetorno.Append(itemNFEProdutoEF.NFEItem.DataEmissao.ToString("ddMMyyyy"));

                bRetorno.Append(itemNFEProdutoEF.ItemEF.ToString().InsereZeroEsquerda(3));

                bRetorno.Append(SituacaoTributariaPIS);

                // The rate is scaled by 100 and rounded to four places before FormatarValor(8).
                // Example: AliquotaPIS 0.0165 becomes 1.6500.
                bRetorno.Append((decimal.Round(itemNFEProdutoEF.AliquotaPIS * 100, 4).ToString("#,####0.0000")).FormatarValor(8));

                bRetorno.Append((decimal.Round(itemNFEProdutoEF.BaseCalculoPIS, 3).ToString("#,###0.000")).FormatarValor(17));

                // Three 17-character value slots follow, and the code picks which one gets
                // ValorPIS: "52" fills the first, "51" the third, any other code the middle, and
                // the other two are seventeen zeros. Example: "50" gives zeros, value, zeros.
                if (SituacaoTributariaPIS == "52")
                {
                    bRetorno.Append(itemNFEProdutoEF.ValorPIS.FormatarValor(17));
                    bRetorno.Append("00000000000000000");
                    bRetorno.Append("00000000000000000");
                }
                else if (SituacaoTributariaPIS == "51")
                {
                    bRetorno.Append("00000000000000000");
                    bRetorno.Append("00000000000000000");
                    bRetorno.Append(itemNFEProdutoEF.ValorPIS.FormatarValor(17));
                }
                else
                {
                    bRetorno.Append("00000000000000000");
                    bRetorno.Append(itemNFEProdutoEF.ValorPIS.FormatarValor(17));
                    bRetorno.Append("00000000000000000");
                }

                // ValorPIS is written once more after the three slots, so the value appears twice
                // in every line.
                bRetorno.Append(itemNFEProdutoEF.ValorPIS.FormatarValor(17));

                bRetorno.Append(SituacaoTributariaCOFINS); //SituacaoTributariaCOFINS
                // The COFINS block repeats the PIS layout field for field, using the COFINS code
                // chosen above.
                bRetorno.Append((decimal.Round(itemNFEProdutoEF.AliquotaCOFINS*100, 4).ToString("#,####0.0000")).FormatarValor(8));

                bRetorno.Append((decimal.Round(itemNFEProdutoEF.BaseCalculoCOFINS, 3).ToString("#,###0.000")).FormatarValor(17));

                if (SituacaoTributariaCOFINS == "52")
                {
                    bRetorno.Append(itemNFEProdutoEF.ValorCOFINS.FormatarValor(17));
                    bRetorno.Append("00000000000000000");
                    bRetorno.Append("00000000000000000");
                }
                else if (SituacaoTributariaCOFINS == "51")
                {
                    bRetorno.Append("00000000000000000");
                    bRetorno.Append("00000000000000000");
                    bRetorno.Append(itemNFEProdutoEF.ValorCOFINS.FormatarValor(17));
                }
                else
                {
                    bRetorno.Append("00000000000000000");
                    bRetorno.Append(itemNFEProdutoEF.ValorCOFINS.FormatarValor(17));
                    bRetorno.Append("00000000000000000");
                }

                bRetorno.Append(itemNFEProdutoEF.ValorCOFINS.FormatarValor(17));
                // The entry date closes the record; a newline follows every item, including the
                // last.
                bRetorno.Append(itemNFEProdutoEF.NFEItem.DataEntrada.ToString("ddMMyyyy"));

                bRetorno.Append(Environment.NewLine);
            }

            return bRetorno.ToString();
        }
    }
}
