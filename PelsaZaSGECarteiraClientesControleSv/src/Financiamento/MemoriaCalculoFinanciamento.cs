/*
 * Records a financing calculation row by row and exports it as semicolon-separated text. Each
 * Snapshot call opens a new row and appends a fixed sequence of labelled fields:
 * ParceladorOrigem's settings, the values passed in, and the current values of the Ultimo…
 * properties. Each field is tagged with the minimum detail level at which it is shown. ObterCSV
 * writes the first row's labels as a header and then one line per row, keeping only fields allowed
 * by NivelMemoriaCalculo. ParceladorOrigem must be set before Snapshot, and the Ultimo… properties
 * are read at each call, so callers update them first.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{
    public class MemoriaCalculoFinanciamento
    {
        /// <summary>
        /// Declaration order is the ranking compared with &lt;= in ObterCSV: MINIMO fields appear
        /// at every level, and MAXIMO fields only at MAXIMO.
        /// </summary>
        public enum OpcoesNivelMemoriaCalculo { MINIMO, MEDIO, MAXIMO}
        /// <summary>
        /// The separator is also appended after the last field, so every exported line ends with
        /// ";".
        /// </summary>
        const string CSV_SEPARADOR = ";";

        /// <summary>
        /// Defaults to MAXIMO, so every field is exported unless the level is lowered.
        /// </summary>
        OpcoesNivelMemoriaCalculo _nivelMemoriaCalculo = OpcoesNivelMemoriaCalculo.MAXIMO;
        Parcelador _parceladorOrigem;
        /// <summary>
        /// These four values are not computed here. They are set from outside and copied into each
        /// snapshot as they stand at that moment.
        /// </summary>
        decimal _ultimaTaxaJurosAcumuladaUtilizada;
        decimal _ultimoIndiceCorrecaoMonetariaAcumuladoUtilizado;
        decimal _ultimoIndiceCorrecaoMonetariaUtilizado;
        decimal _ultimoIndiceCorrecaoMonetariaProRataDieAcumuladoUtilizado;

        /// <summary>
        /// One inner list per Snapshot call, holding its fields in insertion order. Rows are only
        /// added, never cleared, so reusing an instance keeps earlier rows in the export.
        /// </summary>
        List<List<Campo>> Estados = new List<List<Campo>>();

        /// <summary>
        /// One exported cell: a label, the value already converted to text, and the lowest level at
        /// which it is shown.
        /// </summary>
        private class Campo
        {
            private string _rotulo;
            private string _valor;
            private OpcoesNivelMemoriaCalculo _nivelMinimo;
            public string Rotulo
            {
                get { return _rotulo; }
                set { _rotulo = value; }
            }
            public string Valor
            {
                get { return _valor; }
                set { _valor = value; }
            }
            public OpcoesNivelMemoriaCalculo NivelMinimo
            {
                get { return _nivelMinimo; }
                set { _nivelMinimo = value; }
            }

            public Campo(string r, string v, OpcoesNivelMemoriaCalculo n)
            {
                 Rotulo = r;
                 Valor = v;
                 NivelMinimo = n; 
            }
        }


        public Parcelador ParceladorOrigem
        {
            get { return _parceladorOrigem; }
            set { _parceladorOrigem = value; }
        }

        public decimal UltimaTaxaJurosAcumuladaUtilizada
        {
            get { return _ultimaTaxaJurosAcumuladaUtilizada; }
            set { _ultimaTaxaJurosAcumuladaUtilizada = value; }
        }

        public decimal UltimoIndiceCorrecaoMonetariaAcumuladoUtilizado
        {
            get { return _ultimoIndiceCorrecaoMonetariaAcumuladoUtilizado; }
            set { _ultimoIndiceCorrecaoMonetariaAcumuladoUtilizado = value; }
        }

        public decimal UltimoIndiceCorrecaoMonetariaUtilizado
        {
            get { return _ultimoIndiceCorrecaoMonetariaUtilizado; }
            set { _ultimoIndiceCorrecaoMonetariaUtilizado = value; }
        }

        public decimal UltimoIndiceCorrecaoMonetariaProRataDieAcumuladoUtilizado
        {
            get { return _ultimoIndiceCorrecaoMonetariaProRataDieAcumuladoUtilizado; }
            set { _ultimoIndiceCorrecaoMonetariaProRataDieAcumuladoUtilizado = value; }
        }

        public OpcoesNivelMemoriaCalculo NivelMemoriaCalculo
        {
            get { return _nivelMemoriaCalculo; }
            set { _nivelMemoriaCalculo = value; }
        }

        /// <summary>
        /// AdicionarEstado must come first, because every AdicionarCampo call writes into the last
        /// row. The call order fixes the column order. Since the header comes only from the first
        /// row, every row must add the same sequence, which this method does. The parcelador
        /// settings are written again in every row alongside the per-installment values.
        /// </summary>
        public void Snapshot(DateTime dataParcela, int numeroParcela, int quantidadeParcelasRestantes, decimal valorPrincipalParcelas, decimal valorParcela, decimal baseCalculoJuros,
            decimal baseCalculoCorrecao, decimal jurosSaldoDevedor, decimal correcaoMonetariaSaldoDevedor,
            decimal rateioCorrecaoMonetariaSaldoDevedor, decimal rateioJurosSaldoDevedor, decimal valorParceladoAtualizado, decimal amortizacao, decimal saldoDevedorGrupo,
            bool ocorreuNovaCorrecao, decimal acumuladorRateioCorrecaoMonetariaSaldoDevedor,
            decimal acumuladorRateioJurosSaldoDevedor, DateTime dataUltimoReajusteTeorico, DateTime dataUltimoReajusteReal, 
            decimal totalLegadoMudancaPlano, decimal valorLegadoMudancaPlanoPorParcela)
        {
            AdicionarEstado();
            AdicionarCampo("DataBaseReajuste"   , ParceladorOrigem.DataBaseReajuste, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("DataInicialReajuste", ParceladorOrigem.DataInicialReajuste, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("DataPrimeiroVencimento", ParceladorOrigem.DataPrimeiroVencimento, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("QuantidadeParcelas", ParceladorOrigem.QuantidadeParcelas, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("ValorParcelado", ParceladorOrigem.ValorParcelado, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("TaxaJurosMensal", ParceladorOrigem.TaxaJurosMensal, OpcoesNivelMemoriaCalculo.MINIMO);

            AdicionarCampo("RetroagirReajuste", ParceladorOrigem.RetroagirReajuste, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("DataEntregaUnidade", ParceladorOrigem.DataEntregaUnidade, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("UsarIndiceCorrecaoDiferenteAposEntregaUnidade", ParceladorOrigem.UsarIndiceCorrecaoDiferenteAposEntregaUnidade, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("FrequenciaReajusteEmMeses", ParceladorOrigem.FrequenciaReajusteEmMeses, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("IncluirJurosNoSaldoDevedorAntesCorrecao", ParceladorOrigem.IncluirJurosNoSaldoDevedorAntesCorrecao, OpcoesNivelMemoriaCalculo.MEDIO);

            AdicionarCampo("ProRataDie", ParceladorOrigem.ProRataDie, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("PeriodicidadeParcelasEmMeses", ParceladorOrigem.PeriodicidadeParcelasEmMeses, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("Deflacao", ParceladorOrigem.Deflacao, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("PercentualDesconto", ParceladorOrigem.PercentualDesconto, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("TaxaBoleto", ParceladorOrigem.TaxaBoleto, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("ValorPremioSeguro", ParceladorOrigem.ValorPremioSeguro, OpcoesNivelMemoriaCalculo.MAXIMO);

            // From here on the fields describe the installment being recorded rather than the
            // parcelador configuration.
            AdicionarCampo("DataParcela", dataParcela, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("NumeroParcela", numeroParcela, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("QuantidadeParcelasRestantes", quantidadeParcelasRestantes, OpcoesNivelMemoriaCalculo.MEDIO); 
            AdicionarCampo("ValorPrincipalParcelas", valorPrincipalParcelas, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("BaseCalculoJuros", baseCalculoJuros, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("BaseCalculoCorrecao", baseCalculoCorrecao, OpcoesNivelMemoriaCalculo.MINIMO);
            // These come from the properties, not the parameters, so they reflect whatever the
            // caller last assigned.
            AdicionarCampo("TaxaJurosAcumulada", UltimaTaxaJurosAcumuladaUtilizada, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("IndiceCorrecaoMes", UltimoIndiceCorrecaoMonetariaUtilizado, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("IndiceCorrecaoAcumulado", UltimoIndiceCorrecaoMonetariaAcumuladoUtilizado, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("IndiceCorrecaoProRataDieAcumulado", UltimoIndiceCorrecaoMonetariaProRataDieAcumuladoUtilizado, OpcoesNivelMemoriaCalculo.MEDIO);
            AdicionarCampo("JurosSaldoDevedor", jurosSaldoDevedor, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("RateioJurosSaldoDevedor", rateioJurosSaldoDevedor, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("AcumuladorRateioJurosSaldoDevedor", acumuladorRateioJurosSaldoDevedor, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("CorrecaoMonetariaSaldoDevedor", correcaoMonetariaSaldoDevedor, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("RateioCorrecaoMonetariaSaldoDevedor", rateioCorrecaoMonetariaSaldoDevedor, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("AcumuladorRateioCorrecaoMonetariaSaldoDevedor", acumuladorRateioCorrecaoMonetariaSaldoDevedor, OpcoesNivelMemoriaCalculo.MAXIMO);

            AdicionarCampo("ValorParcela", valorParcela, OpcoesNivelMemoriaCalculo.MINIMO);

            AdicionarCampo("Amortizacao", amortizacao, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("SaldoDevedorGrupo", saldoDevedorGrupo, OpcoesNivelMemoriaCalculo.MINIMO);
            AdicionarCampo("OcorreuNovaCorrecao", ocorreuNovaCorrecao, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("DataUltimoReajusteTeorico", dataUltimoReajusteTeorico, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("DataUltimoReajusteReal", dataUltimoReajusteReal, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("ValorParceladoAtualizado", valorParceladoAtualizado, OpcoesNivelMemoriaCalculo.MAXIMO);

            AdicionarCampo("TotalLegadoMudancaPlano", totalLegadoMudancaPlano, OpcoesNivelMemoriaCalculo.MAXIMO);
            AdicionarCampo("ValorLegadoMudancaPlanoPorParcela", valorLegadoMudancaPlanoPorParcela, OpcoesNivelMemoriaCalculo.MAXIMO);
        }

        private void AdicionarEstado()
        {
            Estados.Add(new List<Campo>());
        }

        /// <summary>
        /// Null becomes an empty cell. Anything else uses ToString with the current culture, so
        /// decimals and dates follow the thread's culture: under pt-BR, 1234.5 is written as
        /// 1234,5. This throws ArgumentOutOfRangeException if no row has been started yet.
        /// </summary>
        private void AdicionarCampo(string rotulo, object valor, OpcoesNivelMemoriaCalculo nivelMinimo)
        {
            string valorStr = (valor == null ? string.Empty : valor.ToString());
            Estados[Estados.Count-1].Add(new Campo(rotulo, valorStr, nivelMinimo));
        }

        /// <summary>
        /// Returns an empty string when no snapshot was taken. Values are written as they are,
        /// without quoting, so a value containing ";" would spill into the next column.
        /// </summary>
        public string ObterCSV()
        {
            StringBuilder sbRetorno = new StringBuilder();

            if (Estados.Count > 0)
            {
                // The header is taken from the first row only, relying on every row having the
                // same fields in the same order.
                foreach (Campo c in Estados[0])
                {
                    // At MEDIO, for example, MINIMO and MEDIO fields such as
                    // QuantidadeParcelasRestantes are kept, while MAXIMO fields such as ProRataDie
                    // are left out. The same test is repeated for the values below, so header and
                    // data stay aligned.
                    if (c.NivelMinimo <= this.NivelMemoriaCalculo)
                        sbRetorno.Append(c.Rotulo).Append(CSV_SEPARADOR);
                }
                sbRetorno.AppendLine();

                // Each row, including the first, produces one data line after the header line.
                foreach (var lstCampos in Estados)
                {
                    foreach (Campo c in lstCampos)
                    {
                        if (c.NivelMinimo <= this.NivelMemoriaCalculo)
                            sbRetorno.Append(c.Valor).Append(CSV_SEPARADOR);
                    }
                    sbRetorno.AppendLine();
                }
            }
            

            return sbRetorno.ToString();
        }
    }
}
