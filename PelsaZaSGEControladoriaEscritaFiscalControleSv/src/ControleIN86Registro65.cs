/*
 * Builds fixed-width text lines that describe the fiscal documents of one period, in two record
 * kinds. The first kind has one line per product item of outgoing notes and of incoming notes
 * whose type is not "T". The second kind has one line per incoming note of type "T". Both classes
 * pass the persistence broker and the period to the shared base and do all their work in Gerar,
 * which queries, formats and returns the joined lines. Gerar also reads the base's ADE value: when
 * it is set, note numbers widen from six to nine digits and extra trailing fields are added to
 * each line.
 */
using System;
using System.Text;
using System.Threading;
using Brabevex.Server;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using System.Text;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    /// <summary>
    /// Emits one record per product item, first for outgoing notes (lines starting with "S") and
    /// then for non-"T" incoming notes (lines starting with "E"). Both halves share one builder, so
    /// outgoing items always come before incoming ones in the result.
    /// </summary>
    internal class ControleIN86NotasFiscaisPropriasItens : ControleIN86
    {
        #region CONSTRUTORES
        internal ControleIN86NotasFiscaisPropriasItens(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal)
            : base(brabevexPb, periodoFiscal)
        {

        }
        #endregion

        #region MÉTODOS

        #region Trata NFS
        /// <summary>
        /// Returns the records as a single string, each line ended by Environment.NewLine, and
        /// returns an empty string when the period has no matching items. If any item's fiscal
        /// classification is longer than eight characters, an error is raised and an exception
        /// thrown, so that call returns no text at all.
        /// </summary>
        internal override string Gerar()
        {
            StringBuilder escritaFiscalOutputSb = new StringBuilder();
            // The period rows decide which notes belong to the fiscal period. They are joined to
            // the notes below rather than loaded on their own.
            PeriodosNFS periodosNfsPeriodoAtual = new PeriodosNFS(brabevexPb);
            periodosNfsPeriodoAtual.FilterByPeriodoConsiderado(periodoFiscal);

            NfsEFs nfsEFs = new NfsEFs(brabevexPb);
            // Inner-joins the note AutoID against the NFS column of the period rows, so only notes
            // that have a row for this period remain. The note set is not loaded here; it is
            // passed as a filter to the item query.
            nfsEFs.BrabevexFilterBy((short)0, String.Empty, (short)0, NfsEF.AutoID_Name, String.Empty, Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNfsPeriodoAtual, PeriodoNFS.NFS_Name, (short)0);

            ItensNFSProdutoEF itensNFSProdutoEFs = new ItensNFSProdutoEF(brabevexPb);
            // Items numbered 900 or above are excluded, so every remaining item number fits the
            // three-digit field written later (e.g. 899 is written as "899" and 7 as "007").
            itensNFSProdutoEFs.FilterByItemEF("<", 900);
            itensNFSProdutoEFs.FilterByNFSItem(nfsEFs);
            itensNFSProdutoEFs.LoadSet();

            foreach (ItemNFSProdutoEF itemNFSProdutoEF in itensNFSProdutoEFs)
            {
                string impostoIPI = "0";
                string impostoICMS = "0";
                string cfiscalItem = String.Empty;
                string listaServicoItem = "S";
                string codigoMaterial = String.Empty;
                string siglaUnidade = String.Empty;
                decimal valorUnitario = 0;

                // The ICMS class comes from the tax situation without its first character. For
                // example, "060" gives "60" and class "2", and "000" gives "00" and class "1";
                // anything not listed, such as "90", gives "3". A null situation throws, and an
                // empty one throws on Substring(1).
                switch (itemNFSProdutoEF.SituacaoTributaria.Substring(1))
                {
                    case "00":
                    case "10":
                    case "20":
                    case "70":
                        {
                            impostoICMS = "1";
                            break;
                        }
                    case "30":
                    case "40":
                    case "41":
                    case "50":
                    case "51":
                    case "60":
                        {
                            impostoICMS = "2";
                            break;
                        }
                    default:
                        {
                            impostoICMS = "3";
                            break;
                        }
                }

                // When the item has an IPI situation, its code decides the class directly; without
                // one, the class is taken from the note's IPI taxation below.
                if (itemNFSProdutoEF.SituacaoTributariaIPI != null)
                {
                    // Outgoing codes: "50" is class 1, "51" to "55" are class 2, and any other
                    // code is class 3.
                    switch (itemNFSProdutoEF.SituacaoTributariaIPI.Codigo)
                    {
                        case "50":
                            {
                                impostoIPI = "1";
                                break;
                            }
                        case "51":
                        case "52":
                        case "53":
                        case "54":
                        case "55":
                            {
                                impostoIPI = "2";
                                break;
                            }
                        default:
                            {
                                impostoIPI = "3";
                                break;
                            }
                    }
                }
                else
                {
                    // The IPI tax is found by its description, and then the taxations of the whole
                    // note for that tax are loaded. This query runs once for every item that lacks
                    // an IPI situation.
                    ImpostosEF impostoIpi = new ImpostosEF(brabevexPb);
                    impostoIpi.FilterByDescricao("IPI");

                    TributacoesNFS tributacoesNfsTributadoIpi = new TributacoesNFS(brabevexPb);
                    tributacoesNfsTributadoIpi.FilterByNFSTributada(itemNFSProdutoEF.NFSItem);
                    tributacoesNfsTributadoIpi.FilterByImpostoTributado(impostoIpi);
                    tributacoesNfsTributadoIpi.LoadSet();
                    if (tributacoesNfsTributadoIpi.HasObjects)
                    {
                        // Only the first loaded classification is read. A book column other than
                        // BC, IS or OT leaves the class at its starting value, which is "0" here
                        // and in the incoming loop.
                        switch (tributacoesNfsTributadoIpi.CurrentObject.TributacaoTributada.ColunaLivroFiscal)
                        {
                            case "BC":
                                {
                                    impostoIPI = "1";
                                    break;
                                }
                            case "IS":
                                {
                                    impostoIPI = "2";
                                    break;
                                }
                            case "OT":
                                {
                                    impostoIPI = "3";
                                    break;
                                }
                        }
                    }
                }

                // Only notes whose issue purpose is 1 keep "S" in the last common field; every
                // other purpose value gives "N".
                if (itemNFSProdutoEF.NFSItem.FinalidadeEmissao != 1)
                {
                    listaServicoItem = "N";
                }

                // The linked material's code is preferred, and the item's own code is the fallback
                // when no material is linked.
                if (itemNFSProdutoEF.MaterialItem != null)
                {
                    codigoMaterial = itemNFSProdutoEF.MaterialItem.Codigo;
                }
                else
                {
                    codigoMaterial = itemNFSProdutoEF.Codigo;
                }

                if (itemNFSProdutoEF.ClassificacaoFiscalItem != null)
                {
                    // Formatting is removed before the length check, so the eight-character limit
                    // applies to the bare code. A missing classification leaves this field as
                    // eight blanks.
                    cfiscalItem = itemNFSProdutoEF.ClassificacaoFiscalItem.CodigoFiscal.RetornaTextoSemFormatacao();

                    if (cfiscalItem.Length > 8)
                    {
                        // Raises the error with the classification code so the user can find the
                        // item, then throws to abandon the whole generation; the partly built text
                        // is discarded.
                        this.Thread.Exception.Raise("OfficeManager", 5, String.Format("O código NCM do item está incorreto. Classificação Fiscal: {0}", itemNFSProdutoEF.ClassificacaoFiscalItem.Codigo));
                        throw new Exception();
                    }
                }

                // A missing unit leaves the three-character unit field blank.
                if (itemNFSProdutoEF.Unidade != null)
                {
                    siglaUnidade = itemNFSProdutoEF.Unidade.Codigo;
                }

                // The unit value is the total divided by the quantity, e.g. 100.00 over 3 gives
                // 33.3333 after rounding to four places below. A zero or negative quantity leaves
                // it at 0 and avoids a division by zero.
                if (itemNFSProdutoEF.Quantidade > 0)
                {
                    valorUnitario = itemNFSProdutoEF.ValorTotal / itemNFSProdutoEF.Quantidade;
                }

                // Record marker for outgoing items. The incoming loop writes "E" in the same
                // position, so both kinds share one layout.
                escritaFiscalOutputSb.Append("S");

                escritaFiscalOutputSb.Append(itemNFSProdutoEF.NFSItem.ModeloDocumentoNFE.Codigo.InsereEspacosDireita(2));
                escritaFiscalOutputSb.Append(itemNFSProdutoEF.NFSItem.Serie.InsereEspacosDireita(5));

                // Without ADE the note number takes six positions and with ADE nine, each
                // left-padded with zeros; the third-party class uses the same rule.
                if (ADE == null)
                {
                    escritaFiscalOutputSb.Append(itemNFSProdutoEF.NFSItem.Numero.ToString().ObterSubstring(6).InsereZeroEsquerda(6));
                }
                else
                {
                    escritaFiscalOutputSb.Append(itemNFSProdutoEF.NFSItem.Numero.ToString().ObterSubstring(9).InsereZeroEsquerda(9));
                }

                // Dates are written as day, month and four-digit year with no separators, always
                // eight characters.
                escritaFiscalOutputSb.Append(itemNFSProdutoEF.NFSItem.DataEmissao.ToString("ddMMyyyy"));
                escritaFiscalOutputSb.Append(itemNFSProdutoEF.ItemEF.ToString().InsereZeroEsquerda(3));
                // The material code is padded with spaces to twenty characters; the description is
                // stripped of accents and formatting and fixed at forty-five.
                escritaFiscalOutputSb.Append(codigoMaterial.InsereEspacosDireita(20));
                escritaFiscalOutputSb.Append(itemNFSProdutoEF.Descricao.RemoveAcentuacaoFormatacao().ObterSubstring(45).InsereEspacosDireita(45));
                // The CFOP code is written as stored, without padding, and is followed by six
                // blanks.
                escritaFiscalOutputSb.Append(itemNFSProdutoEF.CFOPItem.Codigo);
                escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(6));
                escritaFiscalOutputSb.Append(cfiscalItem.InsereEspacosDireita(8));
                // Quantity is rounded to three decimals and the unit value to four before
                // formatting. The other amounts go to FormatarValor as decimals, with a width of
                // 17 for amounts and 5 for rates.
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(decimal.Round(itemNFSProdutoEF.Quantidade, 3).ToString("#,###0.000"), 17));
                escritaFiscalOutputSb.Append(siglaUnidade.ObterSubstring(3).InsereEspacosDireita(3));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(decimal.Round(valorUnitario, 4).ToString("#,####0.0000"), 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.ValorTotal, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.DescontoDespesa, 17));
                escritaFiscalOutputSb.Append(impostoIPI);
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.AliquotaIPI, 5));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.BaseCalculoIPI, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.ValorIPI, 17));
                // The full tax situation is written here, followed by the one-character ICMS class
                // derived from it above.
                escritaFiscalOutputSb.Append(itemNFSProdutoEF.SituacaoTributaria);
                escritaFiscalOutputSb.Append(impostoICMS);
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.PercentualICMS, 5));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.BaseCalculoICMS, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.ValorICMS, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.BaseCalculoICMSST, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFSProdutoEF.ValorICMSST, 17));
                escritaFiscalOutputSb.Append(listaServicoItem);

                #region Somente para o ADE
                // With ADE, each item line gains the item's IPI situation code, or two blanks when
                // it has none.
                if (ADE != null)
                {
                    if (itemNFSProdutoEF.SituacaoTributariaIPI == null)
                    {
                        escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(2));
                    }
                    else
                    {
                        escritaFiscalOutputSb.Append(itemNFSProdutoEF.SituacaoTributariaIPI.Codigo);
                    }
                }
                #endregion

                escritaFiscalOutputSb.Append(Environment.NewLine);
            }

            // Second half: incoming notes are selected by the same period join, but notes of type
            // "T" are excluded because the third-party class writes those.
            PeriodosNFE periodosNfePeriodoAtual = new PeriodosNFE(brabevexPb);
            periodosNfePeriodoAtual.FilterByPeriodoConsiderado(periodoFiscal);

            NfeEFs nfeEFs = new NfeEFs(brabevexPb);
            nfeEFs.FilterByTipoNfe("<>", "T");
            nfeEFs.BrabevexFilterBy((short)0, String.Empty, (short)0, NfeEF.AutoID_Name, String.Empty, Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNfePeriodoAtual, PeriodoNFE.NFE_Name, (short)0);

            ItensNFEProdutoEF itensNFEProdutoEFs = new ItensNFEProdutoEF(brabevexPb);
            itensNFEProdutoEFs.FilterByItemEF("<", 900);
            itensNFEProdutoEFs.FilterByNFEItem(nfeEFs);
            itensNFEProdutoEFs.LoadSet();

            foreach (ItemNFEProdutoEF itemNFEProdutoEF in itensNFEProdutoEFs)
            {
                // The IPI class starts at "0" as in the outgoing loop, so an unmatched
                // classification still writes one character and the line keeps its length.
                string impostoIPI = "0";
                // Starts empty, but the switch below always assigns a class, including through its
                // default branch.
                string impostoICMS = String.Empty;
                string cfiscalItem = String.Empty;
                string listaServicoItem = "S";
                string codigoMaterial = String.Empty;
                string siglaUnidade = String.Empty;
                decimal valorUnitario = 0;

                switch (itemNFEProdutoEF.SituacaoTributaria.Substring(1))
                {
                    case "00":
                    case "10":
                    case "20":
                    case "70":
                        {
                            impostoICMS = "1";
                            break;
                        }
                    case "30":
                    case "40":
                    case "41":
                    case "50":
                    case "51":
                    case "60":
                        {
                            impostoICMS = "2";
                            break;
                        }
                    default:
                        {
                            impostoICMS = "3";
                            break;
                        }
                }

                if (itemNFEProdutoEF.SituacaoTributariaIPI != null)
                {
                    // Incoming codes differ from the outgoing ones: "00" is class 1, "01" to "05"
                    // are class 2, and any other code is class 3.
                    switch (itemNFEProdutoEF.SituacaoTributariaIPI.Codigo)
                    {
                        case "00":
                            {
                                impostoIPI = "1";
                                break;
                            }
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                            {
                                impostoIPI = "2";
                                break;
                            }
                        default:
                            {
                                impostoIPI = "3";
                                break;
                            }
                    }
                }
                else
                {
                    ImpostosEF impostoIpi = new ImpostosEF(brabevexPb);
                    impostoIpi.FilterByDescricao("IPI");

                    // Same fallback as for outgoing notes: the note-level IPI taxation is used,
                    // and only the book column of the first loaded row is read.
                    TributacoesNFE tributacoesNfeTributadoIpi = new TributacoesNFE(brabevexPb);
                    tributacoesNfeTributadoIpi.FilterByNFETributada(itemNFEProdutoEF.NFEItem);
                    tributacoesNfeTributadoIpi.FilterByImpostoTributado(impostoIpi);
                    tributacoesNfeTributadoIpi.LoadSet();
                    if (tributacoesNfeTributadoIpi.HasObjects)
                    {
                        switch (tributacoesNfeTributadoIpi.CurrentObject.TributacaoTributada.ColunaLivroFiscal)
                        {
                            case "BC":
                                {
                                    impostoIPI = "1";
                                    break;
                                }
                            case "IS":
                                {
                                    impostoIPI = "2";
                                    break;
                                }
                            case "OT":
                                {
                                    impostoIPI = "3";
                                    break;
                                }
                        }
                    }
                }

                if (itemNFEProdutoEF.NFEItem.FinalidadeEmissao != 1)
                {
                    listaServicoItem = "N";
                }

                if (itemNFEProdutoEF.MaterialItem != null)
                {
                    codigoMaterial = itemNFEProdutoEF.MaterialItem.Codigo;
                }
                else
                {
                    codigoMaterial = itemNFEProdutoEF.Codigo;
                }

                if (itemNFEProdutoEF.ClassificacaoFiscalItem != null)
                {
                    cfiscalItem = itemNFEProdutoEF.ClassificacaoFiscalItem.CodigoFiscal.RetornaTextoSemFormatacao();

                    if (cfiscalItem.Length > 8)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 5, String.Format("O código NCM do item está incorreto. Classificação Fiscal: {0}", itemNFEProdutoEF.ClassificacaoFiscalItem.Codigo));
                        throw new Exception();
                    }
                }

                if (itemNFEProdutoEF.Unidade != null)
                {
                    siglaUnidade = itemNFEProdutoEF.Unidade.Codigo;
                }

                if (itemNFEProdutoEF.Quantidade > 0)
                {
                    valorUnitario = itemNFEProdutoEF.ValorTotal / itemNFEProdutoEF.Quantidade;
                }

                // From here the layout matches the outgoing record field for field; only the
                // leading marker differs.
                escritaFiscalOutputSb.Append("E");
                escritaFiscalOutputSb.Append(itemNFEProdutoEF.NFEItem.ModeloDocumentoNFE.Codigo.InsereEspacosDireita(2));
                escritaFiscalOutputSb.Append(itemNFEProdutoEF.NFEItem.Serie.InsereEspacosDireita(5));

                if (ADE == null)
                {
                    escritaFiscalOutputSb.Append(itemNFEProdutoEF.NFEItem.Numero.ToString().ObterSubstring(6).InsereZeroEsquerda(6));
                }
                else
                {
                    escritaFiscalOutputSb.Append(itemNFEProdutoEF.NFEItem.Numero.ToString().ObterSubstring(9).InsereZeroEsquerda(9));
                }

                escritaFiscalOutputSb.Append(itemNFEProdutoEF.NFEItem.DataEmissao.ToString("ddMMyyyy"));
                escritaFiscalOutputSb.Append(itemNFEProdutoEF.ItemEF.ToString().InsereZeroEsquerda(3));
                escritaFiscalOutputSb.Append(codigoMaterial.InsereEspacosDireita(20));
                escritaFiscalOutputSb.Append(itemNFEProdutoEF.Descricao.RemoveAcentuacaoFormatacao().ObterSubstring(45).InsereEspacosDireita(45));
                escritaFiscalOutputSb.Append(itemNFEProdutoEF.CFOPItem.Codigo);
                escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(6));
                escritaFiscalOutputSb.Append(cfiscalItem.InsereEspacosDireita(8));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(decimal.Round(itemNFEProdutoEF.Quantidade, 3).ToString("#,###0.000"), 17));
                escritaFiscalOutputSb.Append(siglaUnidade.ObterSubstring(3).InsereEspacosDireita(3));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(decimal.Round(valorUnitario, 4).ToString("#,####0.0000"), 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.ValorTotal, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.DescontoDespesa, 17));
                escritaFiscalOutputSb.Append(impostoIPI);
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.AliquotaIPI, 5));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.BaseCalculoIPI, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.ValorIPI, 17));
                escritaFiscalOutputSb.Append(itemNFEProdutoEF.SituacaoTributaria);
                escritaFiscalOutputSb.Append(impostoICMS);
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.PercentualICMS, 5));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.BaseCalculoICMS, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.ValorICMS, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.BaseCalculoICMSST, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(itemNFEProdutoEF.ValorICMSST, 17));
                escritaFiscalOutputSb.Append(listaServicoItem);

                #region Somente para o ADE
                if (ADE != null)
                {
                    if (itemNFEProdutoEF.SituacaoTributariaIPI == null)
                    {
                        escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(2));
                    }
                    else
                    {
                        escritaFiscalOutputSb.Append(itemNFEProdutoEF.SituacaoTributariaIPI.Codigo);
                    }
                }
                #endregion

                escritaFiscalOutputSb.Append(Environment.NewLine);
            }

            // Outgoing and incoming lines are returned together in one string, in that order.
            return escritaFiscalOutputSb.ToString();
        }
        #endregion

        #endregion

    }

    /// <summary>
    /// Emits one record per incoming note of type "T", with no item detail and no leading record
    /// marker.
    /// </summary>
    internal class ControleIN86NotasFiscaisTerceiros : ControleIN86
    {
        #region CONSTRUTORES
        internal ControleIN86NotasFiscaisTerceiros(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal)
            : base(brabevexPb, periodoFiscal)
        {

        }
        #endregion

        #region MÉTODOS

        #region Trata NFE de terceiros
        /// <summary>
        /// Loads the type-"T" notes of the period and writes one line for each; an empty period
        /// returns an empty string.
        /// </summary>
        internal override string Gerar()
        {
            StringBuilder escritaFiscalOutputSb = new StringBuilder();
            PeriodosNFE periodosNfePeriodoAtual = new PeriodosNFE(brabevexPb);
            periodosNfePeriodoAtual.FilterByPeriodoConsiderado(periodoFiscal);

            NfeEFs nfeEFs = new NfeEFs(brabevexPb);
            // Keeps only type "T", the complement of the "<>" filter used for incoming items in
            // the first class.
            nfeEFs.FilterByTipoNfe((Object)"T");
            nfeEFs.BrabevexFilterBy((short)0, String.Empty, (short)0, NfeEF.AutoID_Name, String.Empty, Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNfePeriodoAtual, PeriodoNFE.NFE_Name, (short)0);
            // Unlike in the item class, the notes themselves are loaded and iterated here.
            nfeEFs.LoadSet();

            foreach (NfeEF nfeEF in nfeEFs)
            {
                // This class character is "2" only when the payment indicator is exactly "1"; any
                // other value, null included, keeps "1".
                string impostoIPI = "1";

                if (nfeEF.IndicadorTipoPagamento == "1")
                {
                    impostoIPI = "2";
                }

                escritaFiscalOutputSb.Append(nfeEF.ModeloDocumentoNFE.Codigo.InsereEspacosDireita(2));
                escritaFiscalOutputSb.Append(nfeEF.Serie.InsereEspacosDireita(5));

                if (ADE == null)
                {
                    escritaFiscalOutputSb.Append(nfeEF.Numero.ToString().ObterSubstring(6).InsereZeroEsquerda(6));
                }
                else
                {
                    escritaFiscalOutputSb.Append(nfeEF.Numero.ToString().ObterSubstring(9).InsereZeroEsquerda(9));
                }

                escritaFiscalOutputSb.Append(nfeEF.DataEmissao.ToString("ddMMyyyy"));
                // The supplier is identified by the creditor's AutoId, padded with spaces to
                // fourteen characters, followed by the entry date in the same eight-character
                // form.
                escritaFiscalOutputSb.Append(nfeEF.FornecedorNota.PessoaCredor.AutoId.ToString().InsereEspacosDireita(14));
                escritaFiscalOutputSb.Append(nfeEF.DataEntrada.ToString("ddMMyyyy"));
                // The goods value is the accounting value with the discount added back and
                // freight, insurance, other expenses, IPI and ICMS ST removed. For example, 1000 +
                // 50 − 30 − 10 − 5 − 100 − 20 = 885; the fields that follow list each of these
                // parts and then the accounting value itself.
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor((nfeEF.ValorContabil + nfeEF.ValorDesconto - nfeEF.ValorFrete - nfeEF.ValorSeguro - nfeEF.OutrasDespesasAcessorias - nfeEF.ValorIPI - nfeEF.ValorICMSST), 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(nfeEF.ValorDesconto, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(nfeEF.ValorFrete, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(nfeEF.ValorSeguro, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(nfeEF.OutrasDespesasAcessorias, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(nfeEF.ValorIPI, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(nfeEF.ValorICMSST, 17));
                escritaFiscalOutputSb.Append(ManipuladorString.FormatarValor(nfeEF.ValorContabil, 17));
                // Fourteen blanks fill a field that this record leaves empty.
                escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(14));
                escritaFiscalOutputSb.Append(impostoIPI);
                // Complementary information is stripped of accents and formatting, limited with
                // ObterSubstring and space-padded to forty-five characters.
                escritaFiscalOutputSb.Append(nfeEF.InformacaoComplementar.RemoveAcentuacaoFormatacao().ObterSubstring(45).InsereEspacosDireita(45));

                #region Somente para o ADE
                // With ADE, the line gains the ADE text padded to fifty characters and then 38
                // blanks in five fields of 2, 5, 9, 8 and 14.
                if (ADE != null)
                {
                    escritaFiscalOutputSb.Append(ADE.InsereEspacosDireita(50));
                    escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(2));
                    escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(5));
                    escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(9));
                    escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(8));
                    escritaFiscalOutputSb.Append(ManipuladorString.InsereBranco(14));
                }
                #endregion

                escritaFiscalOutputSb.Append(Environment.NewLine);
            }

            return escritaFiscalOutputSb.ToString();
        }
        #endregion

        #endregion
    }
}
