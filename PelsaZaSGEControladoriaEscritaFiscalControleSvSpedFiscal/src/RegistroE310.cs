using System;
using System.Collections.Generic;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Descritor do registro que pode ser utilizado por cada observação de cada registro do bloco E.
    /// </summary>
    public class RegistroE310 : ModeloRegistro
    {
        #region Instâncias

        #region Propriedades
        private RegistroE300 _paiE300;
        /// <summary>
        /// E311 and E316 children are kept in insertion order and written in that order.
        /// </summary>
        private List<RegistroE311> listaRegistrosE311 = new List<RegistroE311>();
        private List<RegistroE316> listaRegistrosE316 = new List<RegistroE316>();

        #endregion Propriedades

        #region Campos de serviço
        /// <summary>
        /// Saldo credor do período anterior relativo ao diferencial de alíquotas.
        /// </summary>
        public Decimal SaldoCredorPeriodoAnteriorDIFAL;
        /// <summary>
        /// Valor do total dos débitos oriundo de operações e prestações sujeitas a diferença de alíquotas com mercadorias destinadas a Bahia.
        /// </summary>
        public Decimal TotalDebitosDIFAL;
        /// <summary>
        /// Valor do total dos créditos oriundo de operações e prestações sujeitas a diferença de alíquotas com mercadorias destinadas a Bahia.
        /// </summary>
        public Decimal TotalCreditosDIFAL;
        /// <summary>
        /// Saldo credor do período anterior relativo ao Fundo de Combate à Pobreza (FCP).
        /// </summary>
        public Decimal SaldoCredorPeriodoAnteriorFCP;
        /// <summary>
        /// Valor do total dos débitos para o Fundo de Combate à Pobreza (FCP) quando oriundos de operações e prestações sujeitas a diferença de alíquotas com mercadorias destinadas a Bahia.
        /// </summary>
        public Decimal TotalDebitosFCP;
        /// <summary>
        /// Valor do total dos créditos para o Fundo de Combate a Pobreza (FCP) quando oriundos de operações e prestações sujeitas a diferença de alíquotas com mercadorias destinadas a Bahia.
        /// </summary>
        public Decimal TotalCreditosFCP;

        #endregion Campos de serviço

        #endregion Instâncias

        #region Propriedades

        /// <summary>
        /// Retorna os filhos deste registro. 
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                List<ModeloRegistro> filhos = new List<ModeloRegistro>();
                filhos.AddRange(RegistrosE311);
                filhos.AddRange(RegistrosE316);

                // Output order is every E311 followed by every E316.
                return filhos.ToArray();
            }
        }


        /// <summary>
        /// Retorna o pai.
        /// </summary>
        public RegistroE300 PaiE300
        {
            get { return _paiE300; }
        }

        /// <summary>
        /// Retorna os RegistrosE311 contidos neste registro.
        /// </summary>
        public RegistroE311[] RegistrosE311
        {
            get { return listaRegistrosE311.ToArray(); }
        }
        public RegistroE316[] RegistrosE316
        {
            get { return listaRegistrosE316.ToArray(); }
        }

        /// <summary>
        /// Total dos ajustes (Campo 02 = RE31101) lançados com a seguinte informação: Campo 03 = 2 (Tipo de Apuração do ICMS), Campo 04 = 0 (Indicador de Utilização do Ajuste).
        /// </summary>
        public Decimal TotalAjustesOutrosDebitosDIFAL
        {
            get
            {
                // Each getter runs a full pass over the E311 list and keeps only one of the four
                // totals, so one ToString triggers several passes.
                decimal _outrosCreditos, _outrosDebitos, _debitosEspeciais, _deducoes;
                TotalizarAjustesICMS(out _outrosCreditos, out _outrosDebitos, out _debitosEspeciais, out _deducoes);

                return _outrosDebitos;
            }
        }
        /// <summary>
        /// Total dos ajustes (Campo 02 = RE31101) lançados com a seguinte informação: Campo 03 = 2 (Tipo de Apuração do ICMS), Campo 04 = 2 (Indicador de Utilização do Ajuste).
        /// </summary>
        public Decimal TotalAjustesOutrosCreditosDIFAL
        {
            get
            {
                decimal _outrosCreditos, _outrosDebitos, _debitosEspeciais, _deducoes;
                TotalizarAjustesICMS(out _outrosCreditos, out _outrosDebitos, out _debitosEspeciais, out _deducoes);

                return _outrosCreditos;
            }
        }

        /// <summary>
        /// Saldo apurado (= 02 + 05 –07 – 08 - 09) ou, havendo saldo credor, zero
        /// </summary>
        public Decimal SaldoDevedorAntesDeducoesDIFAL
        {
            get
            {
                // Computed as debits + other debits - previous credit - credits - other credits;
                // only a positive result counts as the debit balance.
                decimal saldo = this.CalcularSaldoApuradoDIFAL();
                return saldo > 0 ? saldo : 0;
            }
        }

        /// <summary>
        /// Total dos ajustes (Campo 02 = RE31101) lançados com a seguinte informação : Campo 03 = 2 (Tipo de Apuração do ICMS), Campo 04 = 4 (Indicador de Utilização do Ajuste).
        /// </summary>
        public Decimal DeducoesDIFAL
        {
            get
            {
                decimal _outrosCreditos, _outrosDebitos, _debitosEspeciais, _deducoes;
                TotalizarAjustesICMS(out _outrosCreditos, out _outrosDebitos, out _debitosEspeciais, out _deducoes);

                return _deducoes;
            }
        }

        /// <summary>
        /// Valor a recolher = 10 - 11 
        /// </summary>
        public Decimal ImpostoRecolherDIFAL
        {
            get
            {
                // Example: balance 100 and deductions 30 give 70; deductions of 120 give 0, never
                // a negative value.
                Decimal valorCalculado = this.SaldoDevedorAntesDeducoesDIFAL - this.DeducoesDIFAL;
                return valorCalculado > 0 ? valorCalculado : 0;
            }
        }

        /// <summary>
        /// Saldo credor do período: a) se o valor da Linha 01+ Linha 05> à soma dos valores das Linhas 06 + 07 + 08 + 09 (saldo credor maior que zero), informar o resultado; b) se o valor da soma das Linhas 01 + 05 <ou = à soma dos valores das Linhas 06 + 07 + 08 + 09 + 10 (saldo devedor maior que zero), informar o valor zero (0).
        /// </summary>
        public Decimal SaldoCredorTransportarDIFAL
        {
            get
            {
                decimal calculoSaldo = this.CalcularSaldoApuradoDIFAL();
                // Example: a computed balance of -40 carries a credit of 40; any positive balance
                // carries 0.
                return calculoSaldo > 0 ? 0 : Math.Abs(calculoSaldo);
            }
        }

        /// <summary>
        /// Total dos ajustes (Campo 02 = RE31101) lançados com a seguinte informação: Campo 03 = 2 (Tipo de Apuração do ICMS), Campo 04 = 5 (Indicador de Utilização do Ajuste).
        /// </summary>
        public Decimal DebitosEspeciaisDIFAL
        {
            get
            {
                decimal _outrosCreditos, _outrosDebitos, _debitosEspeciais, _deducoes;
                TotalizarAjustesICMS(out _outrosCreditos, out _outrosDebitos, out _debitosEspeciais, out _deducoes);

                return _debitosEspeciais;
            }
        }

        /// <summary>
        /// Total dos ajustes (Campo 02 = RE31601) lançados com a seguinte informação: Campo 03 = 2 (Tipo de Apuração do ICMS), Campo 04 = 0 (Indicador de Utilização do Ajuste).
        /// </summary>
        public Decimal TotalAjustesOutrosDebitosFCP
        {
            get
            {
                decimal _outrosCreditos, _outrosDebitos, _debitosEspeciais, _deducoes;
                TotalizarAjustesFCP(out _outrosCreditos, out _outrosDebitos, out _debitosEspeciais, out _deducoes);

                return _outrosDebitos;
            }
        }
        /// <summary>
        /// Total dos ajustes (Campo 02 = RE31601) lançados com a seguinte informação: Campo 03 = 2 (Tipo de Apuração do ICMS), Campo 04 = 2 (Indicador de Utilização do Ajuste).
        /// </summary>
        public Decimal TotalAjustesOutrosCreditosFCP
        {
            get
            {
                decimal _outrosCreditos, _outrosDebitos, _debitosEspeciais, _deducoes;
                TotalizarAjustesFCP(out _outrosCreditos, out _outrosDebitos, out _debitosEspeciais, out _deducoes);

                return _outrosCreditos;
            }
        }

        /// <summary>
        /// Saldo apurado (= 02 + 05 –07 – 08 - 09) ou, havendo saldo credor, zero
        /// </summary>
        public Decimal SaldoDevedorAntesDeducoesFCP
        {
            get
            {
                decimal saldo = this.CalcularSaldoApuradoFCP();
                return saldo > 0 ? saldo : 0;
            }
        }

        /// <summary>
        /// Total dos ajustes (Campo 02 = RE31601) lançados com a seguinte informação : Campo 03 = 2 (Tipo de Apuração do ICMS), Campo 04 = 4 (Indicador de Utilização do Ajuste).
        /// </summary>
        public Decimal DeducoesFCP
        {
            get
            {
                decimal _outrosCreditos, _outrosDebitos, _debitosEspeciais, _deducoes;
                // This total comes from the FCP pass.
                TotalizarAjustesFCP(out _outrosCreditos, out _outrosDebitos, out _debitosEspeciais, out _deducoes);

                return _deducoes;
            }
        }

        /// <summary>
        /// Valor a recolher = 10 - 11 
        /// </summary>
        public Decimal ValorRecolherFCP
        {
            get
            {
                Decimal valorCalculado = this.SaldoDevedorAntesDeducoesFCP - this.DeducoesFCP;
                return valorCalculado > 0 ? valorCalculado : 0;
            }
        }

        /// <summary>
        /// Saldo credor do período: a) se o valor da Linha 01+ Linha 05> à soma dos valores das Linhas 06 + 07 + 08 + 09 (saldo credor maior que zero), informar o resultado; b) se o valor da soma das Linhas 01 + 05 <ou = à soma dos valores das Linhas 06 + 07 + 08 + 09 + 10 (saldo devedor maior que zero), informar o valor zero (0).
        /// </summary>
        public Decimal SaldoCredorTransportarFCP
        {
            get
            {
                decimal calculoSaldo = this.CalcularSaldoApuradoFCP();
                return calculoSaldo > 0 ? 0 : Math.Abs(calculoSaldo);
            }
        }

        /// <summary>
        /// Total dos ajustes (Campo 02 = RE31601) lançados com a seguinte informação: Campo 03 = 2 (Tipo de Apuração do ICMS), Campo 04 = 5 (Indicador de Utilização do Ajuste).
        /// </summary>
        public Decimal DebitosEspeciaisFCP
        {
            get
            {
                decimal _outrosCreditos, _outrosDebitos, _debitosEspeciais, _deducoes;
                // This total comes from the FCP pass.
                TotalizarAjustesFCP(out _outrosCreditos, out _outrosDebitos, out _debitosEspeciais, out _deducoes);

                return _debitosEspeciais;
            }
        }

        #endregion Propriedades

        #region Métodos de Instância

        #region Construtor

        /// <summary>
        /// Construtor que inicializa o registro, definindo o pai.
        /// </summary>
        /// <param name="pai">Registro Pai</param>
        public RegistroE310(RegistroE300 pai)
            : base("E310")
        {
            _paiE300 = pai;
        }
        #endregion Construtor

        public void AdicionarRegistroE311(RegistroE311 _e311)
        {
            if (!listaRegistrosE311.Contains(_e311))
                listaRegistrosE311.Add(_e311);
        }

        public void AdicionarRegistroE316(RegistroE316 _e316)
        {
            if (!listaRegistrosE316.Contains(_e316))
                listaRegistrosE316.Add(_e316);
        }

        /// <summary>
        /// Retorna o string que representa o regsitro de acordo com o arquivo do SPED.
        /// </summary>
        /// <returns>String contendo os campos e valores do registro.</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            // The second column is always the constant "1".
            PreencherCampo(sb, "1");
            // Layout versions below 11 use a shorter column list in a different order; from
            // version 11 on, the DIFAL group and then the FCP group are written in full.
            if (this.PaiE300.PaiE001.PaiBlocoE.Builder.Versao < 11)
            {
                PreencherCampo(sb, SaldoCredorPeriodoAnteriorDIFAL);
                PreencherCampo(sb, TotalDebitosDIFAL);
                PreencherCampo(sb, TotalAjustesOutrosDebitosDIFAL);
                PreencherCampo(sb, TotalDebitosFCP);
                PreencherCampo(sb, TotalCreditosDIFAL);
                PreencherCampo(sb, TotalCreditosFCP);
                PreencherCampo(sb, TotalAjustesOutrosCreditosDIFAL);
                PreencherCampo(sb, SaldoDevedorAntesDeducoesDIFAL);
                PreencherCampo(sb, DeducoesDIFAL);
                PreencherCampo(sb, ImpostoRecolherDIFAL);
                PreencherCampo(sb, SaldoCredorTransportarDIFAL);
                PreencherCampo(sb, DebitosEspeciaisDIFAL);
            }
            else
            {
                PreencherCampo(sb, SaldoCredorPeriodoAnteriorDIFAL);
                PreencherCampo(sb, TotalDebitosDIFAL);
                PreencherCampo(sb, TotalAjustesOutrosDebitosDIFAL);
                PreencherCampo(sb, TotalCreditosDIFAL);
                PreencherCampo(sb, TotalAjustesOutrosCreditosDIFAL);
                PreencherCampo(sb, SaldoDevedorAntesDeducoesDIFAL);
                PreencherCampo(sb, DeducoesDIFAL);
                PreencherCampo(sb, ImpostoRecolherDIFAL);
                PreencherCampo(sb, SaldoCredorTransportarDIFAL);
                PreencherCampo(sb, DebitosEspeciaisDIFAL);
                PreencherCampo(sb, SaldoCredorPeriodoAnteriorFCP);
                PreencherCampo(sb, TotalDebitosFCP);
                PreencherCampo(sb, TotalAjustesOutrosDebitosFCP);
                PreencherCampo(sb, TotalCreditosFCP);
                PreencherCampo(sb, TotalAjustesOutrosCreditosFCP);
                PreencherCampo(sb, SaldoDevedorAntesDeducoesFCP);
                PreencherCampo(sb, DeducoesFCP);
                PreencherCampo(sb, ValorRecolherFCP);
                PreencherCampo(sb, SaldoCredorTransportarFCP);
                PreencherCampo(sb, DebitosEspeciaisFCP);
            }
            PreencherFim(sb);
            foreach (ModeloRegistro mr in Filhos)
                sb.Append(mr.ToString());
            return sb.ToString();
        }

        #region Metódos Auxiliares

        private void TotalizarAjustesICMS(out decimal outrosCreditos, out decimal outrosDebitos, out decimal debitosEspeciais, out decimal deducoes)
        {
            outrosCreditos = 0;
            outrosDebitos = 0;
            debitosEspeciais = 0;
            deducoes = 0;
            foreach (RegistroE311 e311 in listaRegistrosE311)
            {
                // Only adjustments whose TipoApuracao is "2" are summed, and only for indicators
                // "0", "2", "4" and "5"; any other value is ignored.
                if (e311.TipoApuracao == "2")
                {
                    if (e311.IndicadorUtilizacao == "2")
                    {
                        outrosCreditos += e311.ValorAjuste;
                    }
                    else if (e311.IndicadorUtilizacao == "0")
                    {
                        outrosDebitos += e311.ValorAjuste;
                    }
                    else if (e311.IndicadorUtilizacao == "5")
                    {
                        debitosEspeciais += e311.ValorAjuste;
                    }
                    else if (e311.IndicadorUtilizacao == "4")
                    {
                        deducoes += e311.ValorAjuste;
                    }
                }
            }
        }
        /// <summary>
        /// Every total is always zero, so the FCP values that depend on it come only from the
        /// fields set on this record.
        /// </summary>
        private void TotalizarAjustesFCP(out decimal outrosCreditos, out decimal outrosDebitos, out decimal debitosEspeciais, out decimal deducoes)
        {
            outrosCreditos = 0;
            outrosDebitos = 0;
            debitosEspeciais = 0;
            deducoes = 0;
        }

        private Decimal CalcularSaldoApuradoDIFAL()
        {
            // Example: debits 500, other debits 50, previous credit 100, credits 300 and other
            // credits 20 give 130.
            return this.TotalDebitosDIFAL + this.TotalAjustesOutrosDebitosDIFAL - this.SaldoCredorPeriodoAnteriorDIFAL - this.TotalCreditosDIFAL - this.TotalAjustesOutrosCreditosDIFAL;
        }
        private Decimal CalcularSaldoApuradoFCP()
        {
            return this.TotalDebitosFCP + this.TotalAjustesOutrosDebitosFCP - this.SaldoCredorPeriodoAnteriorFCP - this.TotalCreditosFCP - this.TotalAjustesOutrosCreditosFCP;
        }

        #endregion Metódos Auxiliares
        #endregion
    }
}
