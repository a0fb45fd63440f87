/*
 * Builds a fixed-width IN86 text listing this company's invoices for one fiscal period. It first
 * loads outgoing invoices whose operation type is not "E", and writes one record per invoice
 * starting with "S". It then loads incoming invoices whose TipoNfe is not "T", and writes one
 * record per invoice starting with "E". Both loops derive the same flag fields and write the same
 * column sequence. Each field goes through ManipuladorString helpers with a fixed width argument.
 * The inherited ADE value changes the record layout: it widens the number field from 6 to 9 and
 * appends a trailing group of 88 characters, so every line in one file shares the same width.
 * Every record ends with Environment.NewLine.
 */
using System;
using System.Linq;
using System.Text;

using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;

using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    internal class ControleIN86NotasFiscaisProprias : ControleIN86
    { 
        #region Construtores

        internal ControleIN86NotasFiscaisProprias(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal)
            : base(brabevexPb, periodoFiscal) { }

        #endregion

        /// <summary>
        /// Uses the inherited brabevexPb and periodoFiscal, which the constructor passes to the
        /// base class; it returns all records as one string.
        /// </summary>
        internal override string Gerar()
        {
            StringBuilder notasIN86 = new StringBuilder();

            // Period rows restricted to periodoFiscal; the join below uses them to restrict the
            // outgoing invoices.
            PeriodosNFS periodos = new PeriodosNFS(brabevexPb);
            periodos.FilterByPeriodoConsiderado(periodoFiscal);

            // Keeps operation types whose entry/exit flag differs from "E", so the first loop
            // covers outgoing invoices only.
            TiposOperacoesNF tipoOperacoes = new TiposOperacoesNF(brabevexPb);
            tipoOperacoes.FilterByEntradaSaida("<>", "E");

            NfsEFs nfs = new NfsEFs(brabevexPb);
            nfs.FilterByTipoOperacao(tipoOperacoes);
            // Links each invoice's AutoID to the period set through a left outer join on
            // PeriodoNFS.NFS_Name. LoadSet then runs the combined query.
            nfs.BrabevexFilterBy(0, string.Empty, 0, NfsEF.AutoID_Name, string.Empty, Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, periodos, PeriodoNFS.NFS_Name, 0);
            nfs.LoadSet();
            foreach (NfsEF notas in nfs)
            {
                // Defaults used when the invoice gives no better value: not cancelled, exit date
                // equal to the emission date, payment type "1", and blank freight, plate and
                // carrier.
                string cancelada = "N";
                string dataSaida = notas.DataEmissao.ToString("ddMMyyyy");
                string tipoFrete = string.Empty;
                string placa = string.Empty;
                string tipoPagamento = "1";
                string codigoTransportador = string.Empty;

                // An import record with a real exit date replaces the emission date.
                // DateTime.MinValue is treated as "no date".
                if (notas.NFSImportacao != null && notas.NFSImportacao.DataSaida != DateTime.MinValue)
                    dataSaida = notas.NFSImportacao.DataSaida.ToString("ddMMyyyy");

                // Freight indicator "2" becomes "FOB" and "1" becomes "CIF". Any other value
                // leaves the field blank, padded to width 3.
                if (notas.IndicadorTipoFrete == "2")
                    tipoFrete = "FOB";
                else if (notas.IndicadorTipoFrete == "1")
                    tipoFrete = "CIF";

                // Only indicator "1" maps to payment code "2"; every other value keeps "1".
                if (notas.IndicadorTipoPagamento == "1")
                    tipoPagamento = "2";

                if (notas.SituacaoNota == "C")
                    cancelada = "S";

                if (notas.Transportador != null)
                    codigoTransportador = notas.Transportador.AutoId.ToString();

                // Combines plate and state as "plate-UF". When both are empty or only whitespace,
                // the result trims to "-" and is cleared. If only one part is empty, the dash is
                // kept, e.g. "-SP".
                placa = string.Format("{0}-{1}", notas.PlacaVeiculo, notas.UFPlacaVeiculo);
                if (placa.Trim() == "-")
                    placa = string.Empty;

                notasIN86.Append("S");
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(notas.ModeloDocumentoNFE.Codigo, 2));
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(notas.Serie, 5));
                // With ADE set, the invoice number is written 9 wide instead of 6. The trailing
                // group added below then keeps the line widths consistent.
                if (ADE == null)
                    notasIN86.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.ObterSubstring(notas.Numero.ToString(), 6), 6));
                else
                    notasIN86.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.ObterSubstring(notas.Numero.ToString(), 9), 9));
                notasIN86.Append(notas.DataEmissao.ToString("ddMMyyyy")); 

                notasIN86.Append(ManipuladorString.InsereEspacosDireita(notas.ClienteNota.AutoId.ToString(), 14));
                notasIN86.Append(ManipuladorString.InsereZeroEsquerda(dataSaida, 8));
                // Derives the goods value by removing freight, insurance, other expenses, IPI and
                // ICMS ST from the accounting total and adding back the discount. For example,
                // 1000 + 50 - 30 - 10 - 5 - 100 - 20 = 885.
                notasIN86.Append(ManipuladorString.FormatarValor((notas.ValorContabil + notas.ValorDesconto - notas.ValorFrete - notas.ValorSeguro - notas.OutrasDespesasAcessorias - notas.ValorIPI - notas.ValorICMSST), 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorDesconto, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorFrete, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorSeguro, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.OutrasDespesasAcessorias, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorIPI, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorICMSST, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorContabil, 17));
                // Two blank fields, 14 and 15 wide, that this generator never fills.
                notasIN86.Append(ManipuladorString.InsereBranco(14));
                notasIN86.Append(ManipuladorString.InsereBranco(15));
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(codigoTransportador, 14));
                notasIN86.Append(ManipuladorString.InsereZeroEsquerda(notas.QuantidadeVolumes.ToString(), 17));
                // PadRight followed by Substring(0, 10) yields exactly 10 characters: a short
                // value is padded with spaces and a long one is cut.
                notasIN86.Append(notas.Especie.PadRight(10, ' ').Substring(0, 10));
                // Weights are rounded to 3 decimals and formatted with a group separator under the
                // current culture before being widened to 17. For example, 1234.5678 becomes
                // 1,234.568 in an invariant culture.
                notasIN86.Append(ManipuladorString.FormatarValor(Math.Round(notas.PesoBruto, 3).ToString("#,###0.000"), 17));
                notasIN86.Append(ManipuladorString.FormatarValor(Math.Round(notas.PesoLiquido, 3).ToString("#,###0.000"), 17));
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(tipoFrete, 3));
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(placa, 15));
                notasIN86.Append(cancelada);
                notasIN86.Append(tipoPagamento);
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.ObterSubstring(ManipuladorString.RemoveAcentuacaoFormatacao(notas.InformacaoComplementar), 45), 45));

                // The ADE group is 50 characters of ADE followed by 38 blank characters, split
                // into five fields.
                if (ADE != null)
                {
                    notasIN86.Append(ManipuladorString.InsereEspacosDireita(ADE, 50));
                    notasIN86.Append(ManipuladorString.InsereBranco(2));
                    notasIN86.Append(ManipuladorString.InsereBranco(5));
                    notasIN86.Append(ManipuladorString.InsereBranco(9));
                    notasIN86.Append(ManipuladorString.InsereBranco(8));
                    notasIN86.Append(ManipuladorString.InsereBranco(14));
                }

                notasIN86.Append(Environment.NewLine);
            }

            // Same period filtering as above, applied to incoming invoices through their own
            // period table.
            PeriodosNFE periodosNFE = new PeriodosNFE(brabevexPb);
            periodosNFE.FilterByPeriodoConsiderado(periodoFiscal);

            NfeEFs nfes = new NfeEFs(brabevexPb);
            nfes.FilterByTipoNfe("<>", "T");
            nfes.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, periodosNFE, PeriodoNFE.NFE_Name, 0);
            nfes.LoadSet();
            // Unlike the outgoing loop, plate, carrier, species, weights and volumes come only
            // from the import record. Without one they stay empty or zero.
            foreach (NfeEF notas in nfes)
            {
                string cancelada = "N";
                string cifOuFob = string.Empty;
                string tipoPagamento = "1";
                string especie = string.Empty;
                decimal pesoBruto = 0;
                decimal pesoLiquido = 0;
                string placa = string.Empty;
                int quantidadeVolumes = 0;
                string codigoTransportador = string.Empty;

                if (notas.NFEImportacao != null)
                {
                    especie = notas.NFEImportacao.Especie;
                    pesoBruto = notas.NFEImportacao.PesoBruto;
                    pesoLiquido = notas.NFEImportacao.PesoLiquido;
                    placa = string.Format("{0}-{1}", notas.NFEImportacao.PlacaTransportador, notas.NFEImportacao.UFPlacaTransportador);
                    // Convert.ToInt32 is needed because the import record's volume count is
                    // converted rather than used directly as an int.
                    quantidadeVolumes = Convert.ToInt32(notas.NFEImportacao.QuantidadeVolumes);

                    if (notas.NFEImportacao.TransportadorNota != null)
                        codigoTransportador = notas.NFEImportacao.TransportadorNota.PessoaCredor.AutoId.ToString();

                    // Applies the same empty "-" plate rule as the outgoing loop, but only when an
                    // import record exists.
                    if (placa.Trim() == "-")
                        placa = string.Empty;
                }

                if (notas.IndicadorTipoFrete == "2")
                    cifOuFob = "FOB";
                else if (notas.IndicadorTipoFrete == "1")
                    cifOuFob = "CIF";

                if (notas.IndicadorTipoPagamento == "1")
                    tipoPagamento = "2";

                if (notas.SituacaoNota == "C")
                    cancelada = "S";

                notasIN86.Append("E");
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(notas.ModeloDocumentoNFE.Codigo, 2));
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(notas.Serie, 5));
                if (ADE == null)
                    notasIN86.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.ObterSubstring(notas.Numero.ToString(), 6), 6));
                else
                    notasIN86.Append(ManipuladorString.InsereZeroEsquerda(ManipuladorString.ObterSubstring(notas.Numero.ToString(), 9), 9));
                notasIN86.Append(notas.DataEmissao.ToString("ddMMyyyy"));
                // The partner column holds the supplier's PessoaCredor AutoId; in the outgoing
                // loop this column holds the customer's AutoId.
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(notas.FornecedorNota.PessoaCredor.AutoId.ToString(), 14));
                // Incoming records use the entry date where outgoing records use the exit date. It
                // is written directly, with no zero-padding call.
                notasIN86.Append(notas.DataEntrada.ToString("ddMMyyyy"));
                notasIN86.Append(ManipuladorString.FormatarValor((notas.ValorContabil + notas.ValorDesconto - notas.ValorFrete - notas.ValorSeguro - notas.OutrasDespesasAcessorias - notas.ValorIPI - notas.ValorICMSST), 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorDesconto, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorFrete, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorSeguro, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.OutrasDespesasAcessorias, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorIPI, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorICMSST, 17));
                notasIN86.Append(ManipuladorString.FormatarValor(notas.ValorContabil, 17));
                notasIN86.Append(ManipuladorString.InsereBranco(14));
                notasIN86.Append(ManipuladorString.InsereBranco(15));
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(codigoTransportador, 14));
                notasIN86.Append(ManipuladorString.InsereZeroEsquerda(quantidadeVolumes.ToString(), 17));
                // When there is no import record, especie is empty and this field becomes 10
                // spaces.
                notasIN86.Append(especie.PadRight(10, ' ').Substring(0, 10));
                notasIN86.Append(ManipuladorString.FormatarValor(Math.Round(pesoBruto, 3).ToString("#,###0.000"), 17));
                notasIN86.Append(ManipuladorString.FormatarValor(Math.Round(pesoLiquido, 3).ToString("#,###0.000"), 17));
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(cifOuFob, 3));
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(placa, 15));
                notasIN86.Append(cancelada);
                notasIN86.Append(tipoPagamento);
                notasIN86.Append(ManipuladorString.InsereEspacosDireita(ManipuladorString.ObterSubstring(ManipuladorString.RemoveAcentuacaoFormatacao(notas.InformacaoComplementar), 45), 45));

                if (ADE != null)
                {
                    notasIN86.Append(ManipuladorString.InsereEspacosDireita(ADE, 50));
                    notasIN86.Append(ManipuladorString.InsereBranco(2));
                    notasIN86.Append(ManipuladorString.InsereBranco(5));
                    notasIN86.Append(ManipuladorString.InsereBranco(9));
                    notasIN86.Append(ManipuladorString.InsereBranco(8));
                    notasIN86.Append(ManipuladorString.InsereBranco(14));
                }

                notasIN86.Append(Environment.NewLine);
            }

            // Outgoing records always come before incoming ones, each group in the order its
            // LoadSet returned.
            return notasIN86.ToString();
        }
    }
}
