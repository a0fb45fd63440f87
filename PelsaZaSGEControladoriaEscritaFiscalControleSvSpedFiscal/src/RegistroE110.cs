/*
 * Builds the E110 line, which settles ICMS for the period. It totals debits and credits from the C
 * and D block documents reachable through the builder, adds adjustment totals from its own E111
 * children and from the C197/D197 document adjustments, and derives the balance, the amount due
 * and the credit carried forward. Every value property recomputes on each read by walking those
 * documents again, so nothing is cached and the results follow whatever the builder holds at call
 * time. ToString writes the fields in a fixed order and then appends each child line, E111 first,
 * then E115, then E116.
 */
using System;
using System.Collections;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroE110 : ModeloRegistro
    {
        #region Pais
        /// <summary>
        /// The parent E100. Its PaiE001.PaiBlocoE.Builder chain is how every total reaches the C
        /// and D blocks and the fiscal period, so it must be non-null for any value property to
        /// work.
        /// </summary>
        private RegistroE100 _paiE100;
        #endregion
        #region Filhos
        /// <summary>
        /// Concatenates the three child lists into a new array on each read, in E111, E115, E116
        /// order. ToString appends the child lines in this order.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                ArrayList listaTodosFilhos = new ArrayList();
                listaTodosFilhos.AddRange(listaRegistrosE111);
                listaTodosFilhos.AddRange(listaRegistrosE115);
                listaTodosFilhos.AddRange(listaRegistrosE116);

                return (ModeloRegistro[])listaTodosFilhos.ToArray(typeof(ModeloRegistro));
            }
        }
        #endregion
        #region Propriedades

        #region Pais
        public RegistroE100 PaiE100
        {
            get
            {
                return _paiE100;
            }
        }
        #endregion
        #region Filhos

        /// <summary>
        /// These lists are filled only through the Adicionar methods, which skip an entry already
        /// present. The typed properties below return fresh array copies, so editing those arrays
        /// does not change the lists.
        /// </summary>
        private ArrayList listaRegistrosE111 = new ArrayList();
        private ArrayList listaRegistrosE115 = new ArrayList();
        private ArrayList listaRegistrosE116 = new ArrayList();

        public RegistroE111[] RegistrosE111
        {
            get
            {
                return (RegistroE111[])listaRegistrosE111.ToArray(typeof(RegistroE111));
            }
        }
        public RegistroE115[] RegistrosE115
        {
            get
            {
                return (RegistroE115[])listaRegistrosE115.ToArray(typeof(RegistroE115));
            }
        }
        public RegistroE116[] RegistrosE116
        {
            get
            {
                return (RegistroE116[])listaRegistrosE116.ToArray(typeof(RegistroE116));
            }
        }
        #endregion
        #region Registros

        /// <summary>
        /// Sums ValorICMS of the C190, C590, D190 and D590 items that the per-item TotalizarICMS
        /// classes as debits. The credits computed in the same pass are dropped.
        /// </summary>
        public decimal ValorTotalDebitos
        {
            get
            {
                decimal creditos;
                decimal debitos;

                TotalizarICMS(out creditos, out debitos);

                return debitos;
            }
        }
        /// <summary>
        /// The arguments are passed in the opposite order to the parameters, so the local named
        /// creditos receives the method's debitos output. The result is the sum of document
        /// adjustments with tipo "0" and reflexo "3", "4" or "5".
        /// </summary>
        public decimal ValorAjustesDebitos
        {
            get
            {
                decimal creditos   = 0;
                decimal debitos;
                decimal deducoes;
                decimal especiais;

                TotalizarAjustesDocumentosFiscais(out debitos, out creditos, out deducoes, out especiais);

                return creditos;
            }
        }
        /// <summary>
        /// Sum of E111 adjustments with tipo "0" and indicador "0". The other five totals from the
        /// same walk are discarded.
        /// </summary>
        public decimal ValorTotalAjustesDebitos
        {
            get
            {
                decimal totaLOutrosCreditos;
                decimal totalOutrosDebitos;
                decimal totalEstornosCreditos;
                decimal totalEstornosDebitos;
                decimal totalDebitosEspeciais;
                decimal totalDeducoes;

                TotalizarAjustesICMS(out totaLOutrosCreditos, out totalOutrosDebitos, out totalEstornosCreditos, out totalEstornosDebitos, out totalDebitosEspeciais, out totalDeducoes);

                return totalOutrosDebitos;
            }
        }     
        /// <summary>
        /// Sum of E111 adjustments with tipo "0" and indicador "1".
        /// </summary>
        public decimal ValorTotalEstornosCreditos
        {
            get
            {
                decimal totaLOutrosCreditos;
                decimal totalOutrosDebitos;
                decimal totalEstornosCreditos;
                decimal totalEstornosDebitos;
                decimal totalDebitosEspeciais;
                decimal totalDeducoes;

                TotalizarAjustesICMS(out totaLOutrosCreditos, out totalOutrosDebitos, out totalEstornosCreditos, out totalEstornosDebitos, out totalDebitosEspeciais, out totalDeducoes);

                return totalEstornosCreditos;
            }
        }
        /// <summary>
        /// Credit side of the same C/D document walk that ValorTotalDebitos uses.
        /// </summary>
        public decimal ValorTotalCreditos
        {
            get
            {
                decimal creditos;
                decimal debitos;

                TotalizarICMS(out creditos, out debitos);

                return creditos;
            }
        }
        /// <summary>
        /// Sum of C197/D197 adjustments with tipo "0" and reflexo "0", "1" or "2". Here the
        /// argument order matches the parameters.
        /// </summary>
        public decimal ValorAjustesCreditos
        {
            get
            {
                decimal creditos;
                decimal debitos    = 0;
                decimal deducoes;
                decimal especiais;

                TotalizarAjustesDocumentosFiscais(out creditos, out debitos, out deducoes, out especiais);

                return creditos;
            }
        }            
        /// <summary>
        /// Sum of E111 adjustments with tipo "0" and indicador "2".
        /// </summary>
        public decimal ValorTotalAjustesCreditos 
        {
            get
            {
                decimal totaLOutrosCreditos;
                decimal totalOutrosDebitos;
                decimal totalEstornosCreditos;
                decimal totalEstornosDebitos;
                decimal totalDebitosEspeciais;
                decimal totalDeducoes;

                TotalizarAjustesICMS(out totaLOutrosCreditos, out totalOutrosDebitos, out totalEstornosCreditos, out totalEstornosDebitos, out totalDebitosEspeciais, out totalDeducoes);
                
                return totaLOutrosCreditos;
            }
        }
        /// <summary>
        /// Sum of E111 adjustments with tipo "0" and indicador "3".
        /// </summary>
        public decimal ValorTotalEstornosDebitos
        {
            get
            {
                decimal totaLOutrosCreditos;
                decimal totalOutrosDebitos;
                decimal totalEstornosCreditos;
                decimal totalEstornosDebitos;
                decimal totalDebitosEspeciais;
                decimal totalDeducoes;

                TotalizarAjustesICMS(out totaLOutrosCreditos, out totalOutrosDebitos, out totalEstornosCreditos, out totalEstornosDebitos, out totalDebitosEspeciais, out totalDeducoes);

                return totalEstornosDebitos;
            }
        }
        /// <summary>
        /// Takes SaldoCredorICMS from the builder period's previous period. It returns 0 when there
        /// is no previous period, which keeps the first period from failing on null.
        /// </summary>
        public decimal SaldoCredorPeriodoAnterior
        {
            get
            {
                PeriodoFiscal periodoAnterior = PaiE100.PaiE001.PaiBlocoE.Builder.Periodo.PeriodoAnterior;
                
                if(periodoAnterior == null)
                    return 0;
                else
                    return periodoAnterior.SaldoCredorICMS;
            }
        }
        /// <summary>
        /// Positive part of the computed balance. A zero or negative balance gives 0 here and shows
        /// up instead as SaldoCredorTransportar. Example: debits 1000, credits 700, a previous
        /// credit balance of 100 and no adjustments give 200.
        /// </summary>
        public decimal SaldoApurado
        {
            get
            {
                decimal total = CalcularSaldoApurado();

                if(total > 0)
                    return total;
                else
                    return 0;
            }
        }
        /// <summary>
        /// Adds deductions from two sources: C197/D197 adjustments with tipo "0" and reflexo "6",
        /// plus E111 adjustments with tipo "0" and indicador "4".
        /// </summary>
        public decimal ValorTotalDeducoes
        {
            get
            {
                decimal creditos    = 0;
                decimal debitos     = 0;
                decimal deducoes    = 0;
                decimal especiais   = 0;

                TotalizarAjustesDocumentosFiscais(out debitos, out creditos, out deducoes, out especiais);
                
                decimal totalOutrosCreditos;
                decimal totalOutrosDebitos;
                decimal totalEstornosCreditos;
                decimal totalEstornosDebitos;
                decimal totalDebitosEspeciais;
                decimal totalDeducoes;

                TotalizarAjustesICMS(out totalOutrosCreditos, out totalOutrosDebitos, out totalEstornosCreditos, out totalEstornosDebitos, out totalDebitosEspeciais, out totalDeducoes);

                return deducoes + totalDeducoes;
            }
        }

        /// <summary>
        /// SaldoApurado minus deductions, floored at 0. Example: SaldoApurado 200 with deductions
        /// 50 gives 150. Deductions of 250 give 0, and this class carries the excess nowhere.
        /// </summary>
        public decimal ValorRecolher
        {
            get
            {
                decimal total = SaldoApurado - ValorTotalDeducoes;
                if(total > 0)
                    return total;
                else
                    return 0;
            }
        }
        /// <summary>
        /// Mirror of SaldoApurado: a balance of zero or less is returned as its absolute value, and
        /// a positive balance gives 0. Example: debits 700, credits 1000 and a previous balance of
        /// 100 give -400, so 400 is carried forward while SaldoApurado is 0.
        /// </summary>
        public decimal SaldoCredorTransportar
        {
            get
            {
                decimal total = CalcularSaldoApurado();

                if(total <= 0)
                    return Math.Abs(total);
                else
                    return 0;

            }
        }
        /// <summary>
        /// Special debits from both sources: C197/D197 adjustments with reflexo "7" and tipo "0" or
        /// "2", plus E111 adjustments with tipo "0" and indicador "5". They are reported on their
        /// own and are not part of SaldoApurado or ValorRecolher.
        /// </summary>
        public decimal DebitosEspeciais
        {
            get
            {
                decimal creditos   = 0;
                decimal debitos    = 0;
                decimal deducoes   = 0;
                decimal especiais  = 0;

                TotalizarAjustesDocumentosFiscais(out debitos, out creditos, out deducoes, out especiais);

                decimal totalOutrosCreditos;
                decimal totalOutrosDebitos;
                decimal totalEstornosCreditos;
                decimal totalEstornosDebitos;
                decimal totalDebitosEspeciais;
                decimal totalDeducoes;

                TotalizarAjustesICMS(out totalOutrosCreditos, out totalOutrosDebitos, out totalEstornosCreditos, out totalEstornosDebitos, out totalDebitosEspeciais, out totalDeducoes);

                return especiais + totalDebitosEspeciais;
            }
        }
        #endregion

        #endregion
        #region Construtores

        /// <summary>
        /// Gives the base the record code "E110" and keeps the parent for navigation to the
        /// builder.
        /// </summary>
        public RegistroE110(RegistroE100 pai) : base("E110")
        {
            _paiE100 = pai;
        }

        #endregion
        #region Métodos

        /// <summary>
        /// Ignores an item already in the list (ArrayList.Contains compares with Equals), so adding
        /// the same E111 twice does not count its adjustment twice in the totals.
        /// </summary>
        public void AdicionarRegistroE111(RegistroE111 _e111)
        {
            if(!listaRegistrosE111.Contains(_e111))
                listaRegistrosE111.Add(_e111);
        }
        /// <summary>
        /// Same duplicate check. E115 children are only written out after the E111 lines and take
        /// no part in any total.
        /// </summary>
        public void AdicionarRegistroE115(RegistroE115 _e115)
        {
            if(!listaRegistrosE115.Contains(_e115))
                listaRegistrosE115.Add(_e115);
        }

        /// <summary>
        /// Same duplicate check. E116 children are written last and also feed no total.
        /// </summary>
        public void AdicionarRegistroE116(RegistroE116 _e116)
        {
            if(!listaRegistrosE116.Contains(_e116))
                listaRegistrosE116.Add(_e116);
        }

        /// <summary>
        /// Writes the E110 line followed by its children's lines. Every value property re-walks the
        /// documents, and SaldoApurado, ValorRecolher and SaldoCredorTransportar each call
        /// CalcularSaldoApurado, which reads nine properties, so one call traverses the C and D
        /// blocks many times.
        /// </summary>
        public override string ToString()
        {
                StringBuilder linha = new StringBuilder();
    	
                PreencherInicio(linha);
    	
                // The order of these calls fixes the column order of the output line. Reordering
                // them changes the layout of the file.
                PreencherCampo(linha, CodigoRegistro);
                PreencherCampo(linha, ValorTotalDebitos);
                PreencherCampo(linha, ValorAjustesDebitos); 
                PreencherCampo(linha, ValorTotalAjustesDebitos);
                PreencherCampo(linha, ValorTotalEstornosCreditos);
                PreencherCampo(linha, ValorTotalCreditos);
                PreencherCampo(linha, ValorAjustesCreditos);
                PreencherCampo(linha, ValorTotalAjustesCreditos);
                PreencherCampo(linha, ValorTotalEstornosDebitos);
                PreencherCampo(linha, SaldoCredorPeriodoAnterior);
                PreencherCampo(linha, SaldoApurado);
                PreencherCampo(linha, ValorTotalDeducoes);
                PreencherCampo(linha, ValorRecolher);
                PreencherCampo(linha, SaldoCredorTransportar);
                PreencherCampo(linha, DebitosEspeciais);
    			
                PreencherFim(linha);
                    
                // Children are appended after PreencherFim closes this line, in Filhos order.
                foreach (ModeloRegistro registro in Filhos)
                {
                    linha.Append(registro.ToString());
                }
                return linha.ToString();
        }
        #endregion
        #region Metodos Auxiliares
        /// <summary>
        /// Debit-side totals minus credit-side totals and the previous period's credit balance.
        /// Deductions and special debits are left out: ValorRecolher subtracts deductions
        /// afterwards, and DebitosEspeciais is reported separately.
        /// </summary>
        private decimal CalcularSaldoApurado()
        {
            return ValorTotalDebitos + ValorAjustesDebitos + ValorTotalAjustesDebitos + ValorTotalEstornosCreditos
                - ValorTotalCreditos - ValorAjustesCreditos - ValorTotalAjustesCreditos - ValorTotalEstornosDebitos
                - SaldoCredorPeriodoAnterior;
        }
        /// <summary>
        /// Walks every C100 and the C197 adjustments under its C195, then every D100 and the D197
        /// adjustments under its D195, and feeds each adjustment to the classifier overload. The
        /// outputs start at 0, so empty blocks give all zeros.
        /// </summary>
        private void TotalizarAjustesDocumentosFiscais(out decimal creditos, out decimal debitos, out decimal deducoes, out decimal especiais)
        {
            creditos    = 0;
            debitos     = 0;
            deducoes    = 0;
            especiais   = 0;

            for(int i = 0; i < PaiE100.PaiE001.PaiBlocoE.Builder.BlocoC.C001.RegistrosC100.Length; i++)
            {
                RegistroNotaFiscal registroItemNota100 = PaiE100.PaiE001.PaiBlocoE.Builder.BlocoC.C001.RegistrosC100[i];

                for (int j = 0; j < registroItemNota100.C195.RegistrosC197.Length; j++)
                {
                    RegistroOutrosImpostos ajustesC197 = registroItemNota100.C195.RegistrosC197[j];

                    TotalizarAjustesDocumentosFiscais(ajustesC197.TipoApuracao, ajustesC197.ReflexoApuracao, ajustesC197.ValorICMS, ref creditos, ref debitos, ref deducoes, ref especiais);
                }
            }

            for(int i = 0; i < PaiE100.PaiE001.PaiBlocoE.Builder.BlocoD.D001.RegistrosD100.Length; i++)
            {
                RegistroD100 registroItemNota100 = PaiE100.PaiE001.PaiBlocoE.Builder.BlocoD.D001.RegistrosD100[i];

                for (int j = 0; j < registroItemNota100.D195.RegistrosD197.Length; j++)
                {
                    RegistroD197 ajustesD197 = registroItemNota100.D195.RegistrosD197[j];

                    TotalizarAjustesDocumentosFiscais(ajustesD197.TipoApuracao, ajustesD197.ReflexoApuracao, ajustesD197.ValorICMS, ref creditos, ref debitos, ref deducoes, ref especiais);
                }
            }
        }
        private void TotalizarAjustesDocumentosFiscais(string tipoApuracao, string reflexoApuracao, decimal valorICMS, ref decimal creditos, ref decimal debitos, ref decimal deducoes, ref decimal especiais)
        {
            // Only tipo "0" feeds debits (reflexo "3" to "5"), credits ("0" to "2") and deductions
            // ("6"). Any other tipo skips this block.
            if (tipoApuracao == "0")
            {
                if (reflexoApuracao == "3" || reflexoApuracao == "4" || reflexoApuracao == "5")
                {
                    debitos = debitos + valorICMS;
                }
                else if (reflexoApuracao == "0" || reflexoApuracao == "1" || reflexoApuracao == "2")
                {
                    creditos = creditos + valorICMS;
                }
                else if (reflexoApuracao == "6")
                {
                    deducoes = deducoes + valorICMS;
                }
            }

            // Reflexo "7" counts as a special debit for tipo "0" or "2", so this check stands
            // apart from the block above. Any other reflexo or tipo adds nothing.
            if (tipoApuracao == "0" || tipoApuracao == "2")
            {
                if (reflexoApuracao == "7")
                {
                    especiais = especiais + valorICMS;
                }
            }
        }
        /// <summary>
        /// Classifies only this record's E111 children. Any child whose tipo is not "0", or whose
        /// indicador falls outside "0" to "5", adds to no total.
        /// </summary>
        private void TotalizarAjustesICMS(out decimal outrosCreditos, out decimal outrosDebitos, out decimal estornosCreditos, out decimal estornosDebitos, out decimal debitosEspeciais, out decimal deducoes)
        {
            outrosCreditos      = 0;
            outrosDebitos       = 0;
            estornosCreditos    = 0;
            estornosDebitos     = 0;
            debitosEspeciais    = 0;
            deducoes            = 0;

            foreach (RegistroE111 ajusteE111 in listaRegistrosE111)
            {
                if (ajusteE111.TipoApuracao == "0")
                {
                    if (ajusteE111.IndicadorUtilizacao == "2")
                    {
                        outrosCreditos = outrosCreditos + ajusteE111.ValorAjuste;
                    }
                    else if (ajusteE111.IndicadorUtilizacao == "0")
                    {
                        outrosDebitos = outrosDebitos + ajusteE111.ValorAjuste;
                    }
                    else if (ajusteE111.IndicadorUtilizacao == "1")
                    {
                        estornosCreditos = estornosCreditos + ajusteE111.ValorAjuste;
                    }
                    else if (ajusteE111.IndicadorUtilizacao == "3")
                    {
                        estornosDebitos = estornosDebitos + ajusteE111.ValorAjuste;
                    }
                    else if (ajusteE111.IndicadorUtilizacao == "5")
                    {
                        debitosEspeciais = debitosEspeciais + ajusteE111.ValorAjuste;
                    }
                    else if (ajusteE111.IndicadorUtilizacao == "4")
                    {
                        deducoes = deducoes + ajusteE111.ValorAjuste;
                    }
                }
            }
        }
        /// <summary>
        /// Sums the ICMS of four document families: C100 with its C190 items, C500 with C590, D100
        /// with D190, and D500 with D590. The header supplies IndicadorOperacao, and each item
        /// supplies the CFOP and the value.
        /// </summary>
        private void TotalizarICMS(out decimal creditos, out decimal debitos)
        {
            creditos    = 0;
            debitos     = 0;

            for(int i = 0; i < PaiE100.PaiE001.PaiBlocoE.Builder.BlocoC.C001.RegistrosC100.Length; i++)
            {
                RegistroNotaFiscal cabecalhoNota = PaiE100.PaiE001.PaiBlocoE.Builder.BlocoC.C001.RegistrosC100[i];

                for(int j = 0; j < cabecalhoNota.RegistrosC190.Length; j++)
                {
                    RegistroResumoIcms ajusteC190 = cabecalhoNota.RegistrosC190[j];

                    TotalizarICMS(cabecalhoNota.IndicadorOperacao, ajusteC190.CFOP, ajusteC190.ValorICMS, ref creditos, ref debitos);
                }
            }

            for(int i = 0; i < PaiE100.PaiE001.PaiBlocoE.Builder.BlocoC.C001.RegistrosC500.Length; i++)
            {
                RegistroC500 cabecalhoNota = PaiE100.PaiE001.PaiBlocoE.Builder.BlocoC.C001.RegistrosC500[i];
                for(int j = 0; j < cabecalhoNota.RegistrosC590.Length; j++)
                {
                    RegistroC590 itemNota = cabecalhoNota.RegistrosC590[j];

                    TotalizarICMS(cabecalhoNota.IndicadorOperacao, itemNota.CFOP, itemNota.ValorICMS, ref creditos, ref debitos);
                }
            }

            for (int i = 0; i < PaiE100.PaiE001.PaiBlocoE.Builder.BlocoD.D001.RegistrosD100.Length; i++)
            {
                RegistroD100 cabecalhoNota = PaiE100.PaiE001.PaiBlocoE.Builder.BlocoD.D001.RegistrosD100[i];

                for (int j = 0; j < cabecalhoNota.RegistrosD190.Length; j++)
                {
                    RegistroD190 itemNota = cabecalhoNota.RegistrosD190[j];

                    TotalizarICMS(cabecalhoNota.IndicadorOperacao, itemNota.CFOP, itemNota.ValorICMS, ref creditos, ref debitos);
                }
            }

            for (int i = 0; i < PaiE100.PaiE001.PaiBlocoE.Builder.BlocoD.D001.RegistrosD500.Length; i++)
            {
                RegistroD500 cabecalhoNota = PaiE100.PaiE001.PaiBlocoE.Builder.BlocoD.D001.RegistrosD500[i];
                for (int j = 0; j < cabecalhoNota.RegistrosD590.Length; j++)
                {
                    RegistroD590 itemNota = cabecalhoNota.RegistrosD590[j];

                    TotalizarICMS(cabecalhoNota.IndicadorOperacao, itemNota.CFOP, itemNota.ValorICMS, ref creditos, ref debitos);
                }
            }
        }
        /// <summary>
        /// With indicador "0", a value counts as a credit unless the CFOP is "1605", which counts
        /// as a debit. With any other indicador it counts as a debit unless the CFOP is "5605",
        /// which counts as a credit. Example: indicador "1", CFOP "5102" and ICMS 180 add 180 to
        /// debitos.
        /// </summary>
        private void TotalizarICMS(string indicadorOperacao, string cfop, decimal valorICMS, ref decimal creditos, ref decimal debitos)
        {
            if (indicadorOperacao == "0")
            {
                if (cfop == "1605")
                {
                    debitos = debitos + valorICMS;
                }
                else
                {
                    creditos = creditos + valorICMS;
                }
            }
            else
            {
                if (cfop != "5605")
                {
                    debitos = debitos + valorICMS;
                }
                else
                {
                    creditos = creditos + valorICMS;
                }
            }
        }
        #endregion
    }
}
