/*
 * Builds block 1 of the PIS/COFINS file. It covers credit carry-over and credit use for PIS (1100
 * family) and COFINS (1500 family), extemporaneous contributions (1200/1600), withholding balances
 * from the previous period (1300/1700) and sales revenue records (1900). GerarRegistros runs the
 * groups in a fixed order, and every record is attached to the tree under R1001, which the
 * extemporaneous-credit lookups search before creating new records. Product, participant and
 * account data met along the way is pushed into Builder.Bloco0. The credit groups read totals
 * already present in Builder.BlocoM and the Builder's current period. GerarArquivo then emits the
 * text of R1001 followed by R1990.
 */
using System;
using System.Data;
using System.Text;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    /// <summary>
    /// Block 1 generator. Record objects are built in memory from persisted fiscal data and only
    /// turned into text when GerarArquivo is called, so GerarRegistros has to run first.
    /// </summary>
    public class Bloco1 : ModeloBloco
    {
        /// <summary>
        /// Parent of every record this block creates; the extemporaneous lookups search the 1100
        /// and 1500 lists held here.
        /// </summary>
        private Registro1001 _1001;
        /// <summary>
        /// Created once in the constructor; GerarArquivo always writes it after the 1001 tree.
        /// </summary>
        private Registro1990 _1990;

        /// <summary>
        /// Sums the line counts reported by the two top-level records, so it only reflects child
        /// records already attached under R1001.
        /// </summary>
        public override int QuantidadeLinhasBloco
        {
            get { return R1001.QuantidadeLinhas + R1990.QuantidadeLinhas; }
        }

        public Registro1001 R1001
        {
            get { return _1001; }
        }

        public Registro1990 R1990
        {
            get { return _1990; }
        }

        /// <summary>
        /// Both top-level records receive this block as their parent at construction, so they exist
        /// before any Gerar method runs and the properties R1001 and R1990 are never null
        /// afterwards.
        /// </summary>
        public Bloco1(BrabevexPersistenceBroker brabevexPb, BuilderSpedPisCofins builder) : base(brabevexPb, builder)
        {
            _1001 = new Registro1001(this);
            _1990 = new Registro1990(this);
        }

        /// <summary>
        /// Maps a CST code to three revenue weights, always in the order taxed domestic, non-taxed
        /// domestic and export, all read from the Builder's current period. The 1102 and 1502
        /// builders rely on that order when reading indexes 0, 1 and 2 of the split.
        /// </summary>
        public decimal[] DeterminarPesosReceita(string cst)
        {
            var pap = Builder.PeriodoApuracao;
            switch (cst)
            {
                // Each case pair maps two CST codes to the same weights. For example "54" and "64"
                // both zero the middle weight, so no share of the credit is weighted toward
                // non-taxed domestic revenue.
                case "53": 
                case "63": 
                    return new[] { pap.ReceitaBrutaNaoCumulativaTMI, pap.ReceitaBrutaNaoCumulativaNTMI, 0M };
                case "54": 
                case "64": 
                    return new[] { pap.ReceitaBrutaNaoCumulativaTMI, 0M, pap.ReceitaBrutaNaoCumulativaExpor };
                case "55":
                case "65": 
                    return new[] { 0M, pap.ReceitaBrutaNaoCumulativaNTMI, pap.ReceitaBrutaNaoCumulativaExpor };
                case "56":
                case "66": 
                    return new[] { pap.ReceitaBrutaNaoCumulativaTMI, pap.ReceitaBrutaNaoCumulativaNTMI, pap.ReceitaBrutaNaoCumulativaExpor };
            }
            // Any other code, null included, yields null, and the callers then skip the 1102/1502
            // child record entirely.
            return null;
        }

        /// <summary>
        /// The output is the text of R1001 followed by R1990; the DataTable argument plays no part
        /// in the result.
        /// </summary>
        public override string GerarArquivo(DataTable dt)
        {
            var arquivo = new StringBuilder();
            arquivo.Append(R1001.ToString());
            arquivo.Append(R1990.ToString());

            return arquivo.ToString();
        }

        /// <summary>
        /// Order matters: the PIS credit groups (1100) run before the COFINS ones (1500), and
        /// inside each, the previous-period records must exist before the extemporaneous lookups
        /// run so that matching records are reused rather than duplicated.
        /// </summary>
        public override void GerarRegistros(DataTable dt)
        {
            //Registros 1100 e 1101
            GerarRegistros1100();

            //Registros 1200, 1210 e 1220
            GerarRegistros1200();

            //Registros 1300
            GerarRegistros1300();

            //Registros 1500 e 1501
            GerarRegistros1500();

            //Registros 1600, 1610, 1620
            GerarRegistros1600();

            //Registros 1700
            GerarRegistros1700();

            // Each entry of the inherited info collection is cast to object[] and appended to the
            // caller's table as one row.
            foreach (var info in this.info)
            {
                dt.Rows.Add((object[]) info);
            }
        }

        /// <summary>
        /// Builds a 1100 from a stored credit row, fills its reimbursement fields and attaches it
        /// to R1001. It is used both for carried-over credits and for extemporaneous credits whose
        /// stored row exists.
        /// </summary>
        private Registro1100 GerarRegistro1100(CreditoPeriodoApuracaoPISCOFINS credito)
        {
            var _1100 = new Registro1100(R1001);
            _1100.CodigoTipoCredito = credito.TipoCredito.Codigo;
            _1100.PeriodoApuracaoCredito = credito.Periodo.DataInicial;
            // The apurated value is the stored available balance plus any extemporaneous credit on
            // the same row; for example 200 plus 30 gives 230.
            _1100.ValorCreditoApurado = credito.SaldoCreditoDisponivel + credito.CreditoExtemporaneo;
            _1100.ValorCreditoUtilizadoMedianteDescontoPeriodoAnterior = credito.UtilizacaoCreditoDisponivel;
            _1100.IdPeriodoApuracaoCredito = credito.Periodo.AutoId;
            // The buffer starts from the stored post-use balance; later extemporaneous PIS values
            // are added to it, and PreencherValorCreditoDescontadoPeriodo reads it to size this
            // period's discount.
            _1100.BufferSaldoCreditoDisponivelPosUtil = credito.SaldoCreditoDisponivelPosUtil;
            // Must run before the discount step, because the discount subtracts the current-period
            // reimbursement and compensation amounts filled here.
            PreencherDadosRessarcimento1100(credito, _1100);
            R1001.AdicionarRegistro1100(_1100);
            return _1100;
        }

        /// <summary>
        /// Returns the single 1100 for the receipt month and credit type of an extemporaneous
        /// invoice, creating it if needed, and adds the invoice's PIS to its buffer.
        /// </summary>
        private Registro1100 GerarRegistro1100_CreditoExtemporaneo(string codigoTipoCredito, DateTime dataRecebimentoNFE, decimal valorPis)
        {
            // Throws when no apuração period lies within the receipt month, which stops the whole
            // block.
            var periodo = ObterPeriodoApuracao(dataRecebimentoNFE);

            // Reusing an existing record means several invoices from the same month and credit
            // type accumulate on one 1100. For example items with PIS 10 and 5 on a record whose
            // buffer started at 100 leave it at 115.
            var _1100 = R1001.EncontrarRegistro1100(periodo.DataInicial, codigoTipoCredito);

            if(_1100 == null)
            {
                var tipoCredito = new TipoCreditoPISCOFINS(brabevexPb);
                tipoCredito.Codigo = codigoTipoCredito;
                tipoCredito.Load();

                var credito = new CreditoPeriodoApuracaoPISCOFINS(brabevexPb);
                credito.Periodo = periodo;
                credito.TipoCredito = tipoCredito;
                credito.Imposto = "PIS";

                // A stored credit row for that period, type and tax gives a full record with
                // balances and reimbursement data; without it only the identifying fields are set
                // and the buffer starts at its default.
                if(credito.Exists())
                    _1100 = GerarRegistro1100(credito);
                else
                {
                    _1100 = new Registro1100(R1001);
                    _1100.CodigoTipoCredito = codigoTipoCredito;
                    _1100.PeriodoApuracaoCredito = periodo.DataInicial;
                    _1100.IdPeriodoApuracaoCredito = periodo.AutoId;
                    R1001.AdicionarRegistro1100(_1100);
                }
            }

            // Objeto nao persistente. Apenas vai armazenar valores para calcular o saldo de credito disponivel pos utiliz anterior
            _1100.BufferSaldoCreditoDisponivelPosUtil += valorPis;

            return _1100;
        }

        /// <summary>
        /// Builds one 1101 detail line for a product invoice item under the given 1100 and
        /// registers the referenced item, account and supplier in block 0, then adds the optional
        /// 1102 split.
        /// </summary>
        private void GerarRegistro1101(Registro1100 _1100, ItemNFEProduto item)
        {
            var _1101 = new Registro1101(_1100);
            _1101.AliquotaPIS = item.AliquotaPIS;
            _1101.CFOp = item.CFOPItem.Codigo;
            _1101.ChaveNFe = item.NFEItem.ChaveAcessoNFe;
            _1101.CST_PIS = item.SituacaoTributariaPIS.Codigo;
            _1101.DataOperacao = item.NFEItem.DataRecebimento;
            _1101.Modelo = item.NFEItem.ModeloDocumento.Codigo;
            // An explicit base-of-calculation nature on the item wins; only when it is null is the
            // value derived from the CFOP, invoice number and issuing company.
            _1101.NaturezaBC = item.NaturezaBCPisCofins != null ? item.NaturezaBCPisCofins.Codigo : DeterminarNaturezaBaseCalculoCredito(item.CFOPItem, item.NFEItem.Numero, item.NFEItem.EmpresaNota.Codigo);
            _1101.Numero = item.NFEItem.Numero.ToString();
            // Credit origin is "1" only when the CFOP type is exactly "X"; every other type, null
            // included, gives "0".
            _1101.OrigemCredito = item.CFOPItem.Tipo == "X" ? "1" : "0";
            // The participant is written as the creditor person's AutoId, the same person passed
            // to RegistrarParticipante below, so both records carry the same identifier.
            _1101.Participante = item.NFEItem.Fornecedor.PessoaCredor.AutoId.ToString();
            _1101.Serie = item.NFEItem.Serie;
            _1101.ValorBaseCalculoPIS = item.BaseCalculoPIS;
            _1101.ValorOperacao = item.ValorTotal;
            _1101.ValorPIS = item.ValorPIS;
                        
            // The detail is attached before Item and ContaContabil are set; those later
            // assignments still reach the attached object because the parent holds the same
            // instance.
            _1100.AdicionarRegistro1101(_1101);

            // Items without a material leave Item unset and register nothing in block 0 for the
            // product.
            if (item.MaterialItem != null)
            {
                _1101.Item = item.MaterialItem.Codigo;
                Builder.Bloco0.R0001.RegistrarProdutoServico(item.NFEItem.EmpresaNota.Codigo, WrapMaterial(item));
            }
            if(item.ContaContabil != null)
            {
                _1101.ContaContabil = item.ContaContabil.Estrutura;
                Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(item.ContaContabil));
            }
            // Registered for every item, whether or not a material or account exists.
            Builder.Bloco0.R0001.RegistrarParticipante(item.NFEItem.EmpresaNota.Codigo, WrapParticipante(item.NFEItem.Fornecedor.PessoaCredor));

            // Runs last, so the split uses the CST and ValorPIS already copied onto the detail.
            GerarRegistro1102(_1101);
        }

        /// <summary>
        /// Same mapping as the product overload, but reading the service invoice, its CFOP property
        /// and the service item instead of a material.
        /// </summary>
        private void GerarRegistro1101(Registro1100 _1100, ItemNFEServico item)
        {
            var _1101 = new Registro1101(_1100);
            _1101.AliquotaPIS = item.AliquotaPIS;
            _1101.CFOp = item.CFOP.Codigo;
            _1101.ChaveNFe = item.NFSItem.ChaveAcessoNFe;
            _1101.CST_PIS = item.SituacaoTributariaPIS.Codigo;
            _1101.DataOperacao = item.NFSItem.DataRecebimento;
            _1101.Modelo = item.NFSItem.ModeloDocumento.Codigo;
            _1101.NaturezaBC = item.NaturezaBCPisCofins != null ? item.NaturezaBCPisCofins.Codigo : DeterminarNaturezaBaseCalculoCredito(item.CFOP, item.NFSItem.Numero, item.NFSItem.EmpresaNota.Codigo);
            _1101.Numero = item.NFSItem.Numero.ToString();
            _1101.OrigemCredito = item.CFOP.Tipo == "X" ? "1" : "0";
            _1101.Participante = item.NFSItem.Fornecedor.PessoaCredor.AutoId.ToString();
            _1101.Serie = item.NFSItem.Serie;
            _1101.ValorBaseCalculoPIS = item.BaseCalculoPIS;
            _1101.ValorOperacao = item.ValorTotal;
            _1101.ValorPIS = item.ValorPIS;

            _1100.AdicionarRegistro1101(_1101);

            if(item.ServicoItem != null)
            {
                _1101.Item = item.ServicoItem.Codigo;
                Builder.Bloco0.R0001.RegistrarProdutoServico(item.NFSItem.EmpresaNota.Codigo, WrapServico(item));
            }

            if (item.ContaContabil != null)
            {
                _1101.ContaContabil = item.ContaContabil.Estrutura;
                Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(item.ContaContabil));
            }
            Builder.Bloco0.R0001.RegistrarParticipante(item.NFSItem.EmpresaNota.Codigo, WrapParticipante(item.NFSItem.Fornecedor.PessoaCredor));

            GerarRegistro1102(_1101);
        }

        /// <summary>
        /// Adds a 1102 under the detail only when its CST has revenue weights; otherwise the detail
        /// has no child.
        /// </summary>
        private void GerarRegistro1102(Registro1101 _1101)
        {
            var pesos = DeterminarPesosReceita(_1101.CST_PIS);
            if (pesos != null)
            {
                // The detail's PIS value and the three weights go to ModeloRegistro.Ratear, and
                // the returned array is read by position.
                var parcelasCredito = ModeloRegistro.Ratear(_1101.ValorPIS, pesos);
                var _1102 = new Registro1102(_1101);
                // Index 2 is export, 1 is non-taxed domestic and 0 is taxed domestic, matching the
                // order DeterminarPesosReceita builds the weights in.
                _1102.ParcelaCreditoReceitaExportacao = parcelasCredito[2];
                _1102.ParcelaCreditoReceitaNaoTributadaMercadoInterno = parcelasCredito[1];
                _1102.ParcelaCreditoReceitaTributadaMercadoInterno = parcelasCredito[0];
                _1101.AdicionarRegistro1102(_1102);
            }
        }

        /// <summary>
        /// COFINS counterpart of GerarRegistro1100: same fields, the same sum for the apurated
        /// value, and reimbursement data filled from the COFINS amounts.
        /// </summary>
        private Registro1500 GerarRegistro1500(CreditoPeriodoApuracaoPISCOFINS credito)
        {
            var _1500 = new Registro1500(R1001);
            _1500.CodigoTipoCredito = credito.TipoCredito.Codigo;
            _1500.PeriodoApuracaoCredito = credito.Periodo.DataInicial;
            _1500.ValorCreditoApurado = credito.SaldoCreditoDisponivel + credito.CreditoExtemporaneo;
            _1500.ValorCreditoUtilizadoMedianteDescontoPeriodoAnterior = credito.UtilizacaoCreditoDisponivel;
            _1500.IdPeriodoApuracaoCredito = credito.Periodo.AutoId;
            _1500.BufferSaldoCreditoDisponivelPosUtil = credito.SaldoCreditoDisponivelPosUtil;
            PreencherDadosRessarcimento1500(credito, _1500);
            R1001.AdicionarRegistro1500(_1500);
            return _1500;
        }

        /// <summary>
        /// COFINS counterpart of the PIS extemporaneous lookup. It searches R1001's 1500 list by
        /// period start and credit type, loads the stored row with tax "COFINS", and adds the
        /// invoice's COFINS to the buffer.
        /// </summary>
        private Registro1500 GerarRegistro1500_CreditoExtemporaneo(string codigoTipoCredito, DateTime dataRecebimentoNFE, decimal valorCofins)
        {
            var periodo = ObterPeriodoApuracao(dataRecebimentoNFE);

            var _1500 = R1001.EncontrarRegistro1500(periodo.DataInicial, codigoTipoCredito);

            if (_1500 == null)
            {
                var tipoCredito = new TipoCreditoPISCOFINS(brabevexPb);
                tipoCredito.Codigo = codigoTipoCredito;
                tipoCredito.Load();

                var credito = new CreditoPeriodoApuracaoPISCOFINS(brabevexPb);
                credito.Periodo = periodo;
                credito.TipoCredito = tipoCredito;
                credito.Imposto = "COFINS";

                if (credito.Exists())
                    _1500 = GerarRegistro1500(credito);
                else
                {
                    _1500 = new Registro1500(R1001);
                    _1500.CodigoTipoCredito = codigoTipoCredito;
                    _1500.PeriodoApuracaoCredito = periodo.DataInicial;
                    _1500.IdPeriodoApuracaoCredito = periodo.AutoId;
                    R1001.AdicionarRegistro1500(_1500);
                }
            }

            // Objeto nao persistente. Apenas vai armazenar valores para calcular o saldo de credito disponivel pos utiliz anterior
            _1500.BufferSaldoCreditoDisponivelPosUtil += valorCofins;

            return _1500;
        }

        /// <summary>
        /// COFINS detail for a product item: the same mapping as the PIS 1101, using the COFINS
        /// rate, CST, base and value, followed by the 1502 split.
        /// </summary>
        private void GerarRegistro1501(Registro1500 _1500, ItemNFEProduto item)
        {
            var _1501 = new Registro1501(_1500);
            _1501.AliquotaCOFINS = item.AliquotaCOFINS;
            _1501.CFOp = item.CFOPItem.Codigo;
            _1501.ChaveNFe = item.NFEItem.ChaveAcessoNFe;
            _1501.CST_COFINS = item.SituacaoTributariaCOFINS.Codigo;
            _1501.DataOperacao = item.NFEItem.DataRecebimento;
            _1501.Modelo = item.NFEItem.ModeloDocumento.Codigo;
            _1501.NaturezaBC = item.NaturezaBCPisCofins != null ? item.NaturezaBCPisCofins.Codigo : DeterminarNaturezaBaseCalculoCredito(item.CFOPItem, item.NFEItem.Numero, item.NFEItem.EmpresaNota.Codigo);
            _1501.Numero = item.NFEItem.Numero.ToString();
            _1501.OrigemCredito = item.CFOPItem.Tipo == "X" ? "1" : "0";
            _1501.Participante = item.NFEItem.Fornecedor.PessoaCredor.AutoId.ToString();
            _1501.Serie = item.NFEItem.Serie;
            _1501.ValorBaseCalculoCOFINS = item.BaseCalculoCOFINS;
            _1501.ValorOperacao = item.ValorTotal;
            _1501.ValorCOFINS = item.ValorCOFINS;

            _1500.AdicionarRegistro1501(_1501);

            if (item.MaterialItem != null)
            {
                _1501.Item = item.MaterialItem.Codigo;
                Builder.Bloco0.R0001.RegistrarProdutoServico(item.NFEItem.EmpresaNota.Codigo, WrapMaterial(item));
            }

            if (item.ContaContabil != null)
            {
                _1501.ContaContabil = item.ContaContabil.Estrutura;
                Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(item.ContaContabil));
            }
            Builder.Bloco0.R0001.RegistrarParticipante(item.NFEItem.EmpresaNota.Codigo, WrapParticipante(item.NFEItem.Fornecedor.PessoaCredor));

            GerarRegistro1502(_1501);
        }

        /// <summary>
        /// COFINS detail for a service item, built like the service 1101 but with the COFINS
        /// fields.
        /// </summary>
        private void GerarRegistro1501(Registro1500 _1500, ItemNFEServico item)
        {
            var _1501 = new Registro1501(_1500);
            _1501.AliquotaCOFINS = item.AliquotaCOFINS;
            _1501.CFOp = item.CFOP.Codigo;
            _1501.ChaveNFe = item.NFSItem.ChaveAcessoNFe;
            _1501.CST_COFINS = item.SituacaoTributariaCOFINS.Codigo;
            _1501.DataOperacao = item.NFSItem.DataRecebimento;
            _1501.Modelo = item.NFSItem.ModeloDocumento.Codigo;
            _1501.NaturezaBC = item.NaturezaBCPisCofins != null ? item.NaturezaBCPisCofins.Codigo : DeterminarNaturezaBaseCalculoCredito(item.CFOP, item.NFSItem.Numero, item.NFSItem.EmpresaNota.Codigo);
            _1501.Numero = item.NFSItem.Numero.ToString();
            _1501.OrigemCredito = item.CFOP.Tipo == "X" ? "1" : "0";
            _1501.Participante = item.NFSItem.Fornecedor.PessoaCredor.AutoId.ToString();
            _1501.Serie = item.NFSItem.Serie;
            _1501.ValorBaseCalculoCOFINS = item.BaseCalculoCOFINS;
            _1501.ValorOperacao = item.ValorTotal;
            _1501.ValorCOFINS = item.ValorCOFINS;

            _1500.AdicionarRegistro1501(_1501);

            if (item.ServicoItem != null)
            {
                _1501.Item = item.ServicoItem.Codigo;
                Builder.Bloco0.R0001.RegistrarProdutoServico(item.NFSItem.EmpresaNota.Codigo, WrapServico(item));
            }

            if (item.ContaContabil != null)
            {
                _1501.ContaContabil = item.ContaContabil.Estrutura;
                Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(item.ContaContabil));
            }
            Builder.Bloco0.R0001.RegistrarParticipante(item.NFSItem.EmpresaNota.Codigo, WrapParticipante(item.NFSItem.Fornecedor.PessoaCredor));

            GerarRegistro1502(_1501);
        }

        /// <summary>
        /// Adds a 1502 split of the detail's COFINS value when its COFINS CST has revenue weights,
        /// reading the Ratear result by the same index order as the 1102.
        /// </summary>
        private void GerarRegistro1502(Registro1501 _1501)
        {
            var pesos = DeterminarPesosReceita(_1501.CST_COFINS);
            if (pesos != null)
            {
                var parcelasCredito = ModeloRegistro.Ratear(_1501.ValorCOFINS, pesos);
                var _1502 = new Registro1502(_1501);
                _1502.ParcelaCreditoReceitaExportacao = parcelasCredito[2];
                _1502.ParcelaCreditoReceitaNaoTributadaMercadoInterno = parcelasCredito[1];
                _1502.ParcelaCreditoReceitaTributadaMercadoInterno = parcelasCredito[0];
                _1501.AdicionarRegistro1502(_1502);
            }
        }

        /// <summary>
        /// PIS credit pipeline: carried-over credits, then extemporaneous credits, then the
        /// discount allocation across all 1100 records, then current-period credits with a future
        /// balance.
        /// </summary>
        private void GerarRegistros1100()
        {
            GerarRegistros1100PeriodosAnteriores();

            GerarRegistros1101();

            // The debit still open after the credits already discounted in M200 is the amount the
            // carried credits can absorb. For example a contribution of 500 with 420 already
            // discounted leaves 80.
            var totalDebitoRestante = Builder.BlocoM.M001.M200.ValorTotalContibuicaoNaoCumulativa - Builder.BlocoM.M001.M200.ValorTotalCreditoDescontado;

            // Allocation follows list order, so earlier records take the open debit first and
            // later ones may get nothing once it reaches zero.
            foreach (var _1100 in _1001.Registros1100)
            {
                PreencherValorCreditoDescontadoPeriodo(_1100, ref totalDebitoRestante);
            }

            // Current-period records are added after the allocation loop, so they keep the
            // discount taken from M100 rather than one computed here.
            if (Builder.SaldoCreditoPIS > 0)
                GerarRegistros1100ProprioPeriodo();
        }

        /// <summary>
        /// Adds a 1100 for every stored PIS credit from earlier periods that still has a post-use
        /// balance above zero.
        /// </summary>
        private void GerarRegistros1100PeriodosAnteriores()
        {
            var creditosPrimPerApuracao = ObterCreditosPeriodosAnteriores("PIS");

            if (creditosPrimPerApuracao.HasObjects)
            {
                // The cursor is rewound before enumeration so iteration starts at the first loaded
                // credit.
                creditosPrimPerApuracao.MoveFirst();
                foreach (CreditoPeriodoApuracaoPISCOFINS credito in creditosPrimPerApuracao)
                    GerarRegistro1100(credito);
            }
        }

        /// <summary>
        /// One candidate 1100 per M100 record, dated in the current period with no prior-period
        /// use.
        /// </summary>
        private void GerarRegistros1100ProprioPeriodo()
        {
            foreach (RegistroM100 registroM100 in Builder.BlocoM.M001.RegistrosM100)
            {
                var _1100 = new Registro1100(R1001);
                _1100.IdPeriodoApuracaoCredito = Builder.PeriodoApuracao.AutoId;
                _1100.CodigoTipoCredito = registroM100.CodigoTipoCredito;
                _1100.PeriodoApuracaoCredito = Builder.PeriodoApuracao.DataInicial;
                _1100.ValorCreditoApurado = registroM100.ValorTotalCreditoDisponivel;
                _1100.ValorCreditoUtilizadoMedianteDescontoPeriodoAnterior = 0;
                // The discount comes straight from the M100 record, which is how the current
                // period's own credit use is carried into block 1.
                _1100.ValorCreditoDescontadoPeriodo = registroM100.ValorCreditoDisponivelDescontado;
                // Candidates with no future balance are dropped and never attached to R1001.
                if (_1100.SaldoCreditoFuturo > 0)
                    R1001.AdicionarRegistro1100(_1100);
            }
        }

        /// <summary>
        /// Loads product and service items with PIS above zero from entry invoices received up to
        /// Registro1101.DATA_LIMITE_REGISTRO that are marked extemporaneous for the current period.
        /// Each item adds to a 1100 for its receipt month and gets its own 1101.
        /// </summary>
        private void GerarRegistros1101()
        {
            var tiposCredito = new TiposCreditoPISCOFINS(brabevexPb);
            // Selects the credit type code under the alias read back by GetSProperty below, so the
            // type travels with each loaded item.
            tiposCredito.SelectCodigo("CodigoTipoCredito");

            var nfsExt = new NFEsExtemporaneasPISCOFINS(brabevexPb);
            // Only extemporaneous links registered for the current apuração period are considered.
            nfsExt.FilterByPeriodo(Builder.PeriodoApuracao);
            nfsExt.FilterByTipoCredito(tiposCredito);

            // NFEs recebidas antes de maio
            var filtroNfeRecebidasAntesMaio = new NotasFiscaisEntrada(brabevexPb);
            filtroNfeRecebidasAntesMaio.FilterByDataRecebimento("<=", Registro1101.DATA_LIMITE_REGISTRO);
            // Inner join from the invoice's AutoID to the extemporaneous link's invoice field, so
            // invoices without such a link are excluded.
            filtroNfeRecebidasAntesMaio.BrabevexFilterBy((short) 0, "", (short) 0, NotaFiscalEntrada.AutoID_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER_JOIN, nfsExt, NFEExtemporaneaPISCOFINS.NFE_Name, 0);

            var filtroItemNfeProdutoComCreditoPIS = new ItensNFEProduto(brabevexPb);
            filtroItemNfeProdutoComCreditoPIS.FilterByValorPIS(">", 0);
            filtroItemNfeProdutoComCreditoPIS.FilterByNFEItem(filtroNfeRecebidasAntesMaio);
            filtroItemNfeProdutoComCreditoPIS.SelectAll();
            filtroItemNfeProdutoComCreditoPIS.LoadSet();
            if (filtroItemNfeProdutoComCreditoPIS.HasObjects)
            {
                foreach(ItemNFEProduto item in filtroItemNfeProdutoComCreditoPIS)
                {
                    // Read from the joined credit type column rather than from the item's own
                    // properties; the alias must match the one passed to SelectCodigo.
                    var tipoCredito = (string)item.GetSProperty("CodigoTipoCredito");
                    var _1100 = GerarRegistro1100_CreditoExtemporaneo(tipoCredito, item.NFEItem.DataRecebimento, item.ValorPIS);
                    GerarRegistro1101(_1100, item);
                }
            }

            // The same invoice filter object is reused for the service items, so both queries
            // apply the same date and extemporaneous conditions.
            var filtroItemNfeServicoComCreditoPIS = new ItensNFEServico(brabevexPb);
            filtroItemNfeServicoComCreditoPIS.FilterByValorPIS(">", 0);
            filtroItemNfeServicoComCreditoPIS.FilterByNFSItem(filtroNfeRecebidasAntesMaio);
            filtroItemNfeServicoComCreditoPIS.SelectAll();
            filtroItemNfeServicoComCreditoPIS.LoadSet();
            if (filtroItemNfeServicoComCreditoPIS.HasObjects)
            {
                foreach (ItemNFEServico item in filtroItemNfeServicoComCreditoPIS)
                {
                    var tipoCredito = (string)item.GetSProperty("CodigoTipoCredito");
                    var _1100 = GerarRegistro1100_CreditoExtemporaneo(tipoCredito, item.NFSItem.DataRecebimento, item.ValorPIS);
                    GerarRegistro1101(_1100, item);
                }
            }
        }

        /// <summary>
        /// One 1200 per extemporaneous PIS contribution of the current period, each with a 1210 per
        /// detail line and a 1220 per credit discounted against it.
        /// </summary>
        private void GerarRegistros1200()
        {
            var contExt = new ContribuicoesExtemporaneasPISCOFINS(brabevexPb);
            contExt.FilterByPeriodo(Builder.PeriodoApuracao);
            contExt.FilterByImposto("PIS");

            contExt.LoadSet();
            if (contExt.HasObjects)
                foreach (ContribuicaoExtemporaneaPISCOFINS c in contExt)
                {
                    var _1200 = new Registro1200(R1001);
                    _1200.DataRecolhimento = c.DataRecolhimento;
                    _1200.Juros = c.Juros;
                    _1200.MesAnoApuracao = c.MesAno;
                    _1200.Multa = c.Multa;
                    _1200.NaturezaContribuicao = c.TipoContribuicao.Codigo;
                    _1200.ValorOutrasDeducoes = c.ValorOutrasDeducoes;
					// Attached before its children are built; the 1210 and 1220 records then
					// attach to this 1200 instance.
					R1001.AdicionarRegistro1200(_1200);

                    foreach (ItemContribuicaoExtempPISCOFINS itemCont in c.Detalhes)
                    {
                        var _1210 = new Registro1210(_1200);
                        _1210.AliquotaPIS = itemCont.Aliquota;
                        // Every 1210 carries the apurating company's CNPJ, not a per-line value.
                        _1210.CNPJ = Builder.PeriodoApuracao.EmpresaApuradora.Pessoa.CNP;
                        if (itemCont.ContaContabil != null)
                            _1210.ContaContabil = itemCont.ContaContabil.Estrutura;
                        _1210.CST_PIS = itemCont.SituacaoTributariaPIS.Codigo;
                        _1210.DataOperacao = itemCont.DataOperacao;
                        _1210.DescricaoComplementar = itemCont.DescricaoComplementar;
                        // The participant is written as its AutoId, as in the 1101 records.
                        _1210.Participante = itemCont.Participante.AutoId.ToString();
                        _1210.ValorBaseCalculoPIS = itemCont.BaseCalculo;
                        _1210.ValorOperacao = itemCont.ValorOperacao;
                        _1210.ValorPIS = itemCont.ValorImposto;
                        _1200.AdicionarRegistro1210(_1210);
                    }

                    foreach (CreditoDescContribExtempPISCOFINS creditoDesc in c.CreditosDescontados)
                    {
                        var _1220 = new Registro1220(_1200);
                        _1220.MesAnoApuracaoCredito = creditoDesc.MesAnoApuracaoCredito;
                        _1220.OrigemCredito = creditoDesc.OrigemCredito;
                        _1220.TipoCredito = creditoDesc.TipoCredito.Codigo;
                        _1220.ValorCreditoDescontar = creditoDesc.ValorCredito;
                        _1200.AdicionarRegistro1220(_1220);
                    }
                }
        }

        /// <summary>
        /// Runs only when a previous apuração period exists; with none, no 1300 is produced.
        /// </summary>
        private void GerarRegistros1300()
        {
            if(Builder.PeriodoApuracaoAnterior != null)
            {
                var saldoRetidoFonte = new SaldosRetidosFontePerAntPISCOFINS(brabevexPb);
                saldoRetidoFonte.FilterByPeriodoApuracao(Builder.PeriodoApuracaoAnterior);
                saldoRetidoFonte.FilterByImposto("PIS");
                // Only PIS withholdings from the previous period whose balance is still above zero
                // become records.
                saldoRetidoFonte.FilterBySaldo(">", 0);
                saldoRetidoFonte.LoadSet();
                foreach (SaldoRetidoFontePeriodoAntPISCOFINS sr in saldoRetidoFonte)
                {
                    var _1300 = new Registro1300(R1001);
                    _1300.MesAnoRecebimento = sr.MesAnoRecebimentoRetencao;               
					_1300.NaturezaRetencao = sr.NaturezaRetencao;
                    _1300.ValorRetencaoDeduzida = sr.ValorDeduzidoAcumulado;
                    _1300.ValorRetencaoUtilizadaMedianteDeclaracaoCompensacao = sr.ValorUtilizadoDeclaracao;
                    _1300.ValorRetencaoUtilizadaMediantePedidoRestituicao = sr.ValorUtilizadoPedido;
                    _1300.ValorTotalRetencao = sr.ValorTotal;
                    // The remaining balance from the previous period is carried as the amount
                    // available in this one.
                    _1300.SaldoDisponivelParaEssePeriodo = sr.Saldo;
                    R1001.AdicionarRegistro1300(_1300);
                }
            }
        }

        /// <summary>
        /// COFINS credit pipeline, the same four steps as the PIS one, reading the open debit from
        /// M600 and current-period credits from M500.
        /// </summary>
        private void GerarRegistros1500()
        {
            GerarRegistros1500PeriodosAnteriores();

            GerarRegistros1501();

            // Same arithmetic as the PIS case: non-cumulative contribution minus credit already
            // discounted, applied to the 1500 list in order.
            var totalDebitoRestante = Builder.BlocoM.M001.M600.ValorTotalContibuicaoNaoCumulativa - Builder.BlocoM.M001.M600.ValorTotalCreditoDescontado;

            foreach (var _1500 in _1001.Registros1500)
            {
                PreencherValorCreditoDescontadoPeriodo(_1500, ref totalDebitoRestante);
            }

            if (Builder.SaldoCreditoCOFINS > 0)
                GerarRegistros1500ProprioPeriodo();
        }

        /// <summary>
        /// Adds a 1500 for every stored COFINS credit from earlier periods that still has a
        /// post-use balance above zero.
        /// </summary>
        private void GerarRegistros1500PeriodosAnteriores()
        {
            var creditosPrimPerApuracao = ObterCreditosPeriodosAnteriores("COFINS");

            if (creditosPrimPerApuracao.HasObjects)
            {
                creditosPrimPerApuracao.MoveFirst();
                foreach (CreditoPeriodoApuracaoPISCOFINS credito in creditosPrimPerApuracao)
                    GerarRegistro1500(credito);
            }
        }

        /// <summary>
        /// One candidate 1500 per M500 record; it is kept only when its future balance is above
        /// zero.
        /// </summary>
        private void GerarRegistros1500ProprioPeriodo()
        {
            foreach (RegistroM500 registroM500 in Builder.BlocoM.M001.RegistrosM500)
            {
                var _1500 = new Registro1500(R1001);
                _1500.IdPeriodoApuracaoCredito = Builder.PeriodoApuracao.AutoId;
                _1500.CodigoTipoCredito = registroM500.CodigoTipoCredito;
                _1500.PeriodoApuracaoCredito = Builder.PeriodoApuracao.DataInicial;
                _1500.ValorCreditoApurado = registroM500.ValorTotalCreditoDisponivel;
                _1500.ValorCreditoUtilizadoMedianteDescontoPeriodoAnterior = 0;
                _1500.ValorCreditoDescontadoPeriodo = registroM500.ValorCreditoDisponivelDescontado;
                if (_1500.SaldoCreditoFuturo > 0)
                    R1001.AdicionarRegistro1500(_1500);
            }
        }

        /// <summary>
        /// COFINS version of the extemporaneous item query: items with COFINS above zero, and each
        /// one feeds a 1500 for its receipt month and a 1501.
        /// </summary>
        private void GerarRegistros1501()
        {
            var tiposCredito = new TiposCreditoPISCOFINS(brabevexPb);
            tiposCredito.SelectCodigo("CodigoTipoCredito");

            var nfsExt = new NFEsExtemporaneasPISCOFINS(brabevexPb);
            nfsExt.FilterByPeriodo(Builder.PeriodoApuracao);
            nfsExt.FilterByTipoCredito(tiposCredito);

            // NFEs recebidas antes de maio
            var filtroNfeRecebidasAntesMaio = new NotasFiscaisEntrada(brabevexPb);
            // Uses the date limit defined on Registro1101, so the PIS and COFINS queries share one
            // cutoff.
            filtroNfeRecebidasAntesMaio.FilterByDataRecebimento("<=", Registro1101.DATA_LIMITE_REGISTRO);
            filtroNfeRecebidasAntesMaio.BrabevexFilterBy((short)0, "", (short)0, NotaFiscalEntrada.AutoID_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER_JOIN, nfsExt, NFEExtemporaneaPISCOFINS.NFE_Name, 0);

            var filtroItemNfeProdutoComCreditoCOFINS = new ItensNFEProduto(brabevexPb);
            filtroItemNfeProdutoComCreditoCOFINS.FilterByValorCOFINS(">", 0);
            filtroItemNfeProdutoComCreditoCOFINS.FilterByNFEItem(filtroNfeRecebidasAntesMaio);
            filtroItemNfeProdutoComCreditoCOFINS.SelectAll();
            filtroItemNfeProdutoComCreditoCOFINS.LoadSet();
            if (filtroItemNfeProdutoComCreditoCOFINS.HasObjects)
            {
                foreach (ItemNFEProduto item in filtroItemNfeProdutoComCreditoCOFINS)
                {
                    var tipoCredito = (string)item.GetSProperty("CodigoTipoCredito");
                    var _1500 = GerarRegistro1500_CreditoExtemporaneo(tipoCredito, item.NFEItem.DataRecebimento, item.ValorCOFINS);
                    GerarRegistro1501(_1500, item);
                }
            }

            var filtroItemNfeServicoComCreditoCOFINS = new ItensNFEServico(brabevexPb);
            filtroItemNfeServicoComCreditoCOFINS.FilterByValorCOFINS(">", 0);
            filtroItemNfeServicoComCreditoCOFINS.FilterByNFSItem(filtroNfeRecebidasAntesMaio);
            filtroItemNfeServicoComCreditoCOFINS.SelectAll();
            filtroItemNfeServicoComCreditoCOFINS.LoadSet();
            if (filtroItemNfeServicoComCreditoCOFINS.HasObjects)
            {
                foreach (ItemNFEServico item in filtroItemNfeServicoComCreditoCOFINS)
                {
                    var tipoCredito = (string)item.GetSProperty("CodigoTipoCredito");
                    var _1500 = GerarRegistro1500_CreditoExtemporaneo(tipoCredito, item.NFSItem.DataRecebimento, item.ValorCOFINS);
                    GerarRegistro1501(_1500, item);
                }
            }
        }

        /// <summary>
        /// One 1600 per extemporaneous COFINS contribution of the current period, with 1610 detail
        /// lines and 1620 discounted credits as children.
        /// </summary>
        private void GerarRegistros1600()
        {
            var contExt = new ContribuicoesExtemporaneasPISCOFINS(brabevexPb);
            contExt.FilterByPeriodo(Builder.PeriodoApuracao);
            contExt.FilterByImposto("COFINS");

            contExt.LoadSet();
            if (contExt.HasObjects)
                foreach (ContribuicaoExtemporaneaPISCOFINS c in contExt)
                {
                    var _1600 = new Registro1600(R1001);
                    _1600.DataRecolhimento = c.DataRecolhimento;
                    _1600.Juros = c.Juros;
                    _1600.MesAnoApuracao = c.MesAno;
                    _1600.Multa = c.Multa;
                    _1600.NaturezaContribuicao = c.TipoContribuicao.Codigo;
                    _1600.ValorOutrasDeducoes = c.ValorOutrasDeducoes;
                    R1001.AdicionarRegistro1600(_1600);

                    foreach (ItemContribuicaoExtempPISCOFINS itemCont in c.Detalhes)
                    {
                        var _1610 = new Registro1610(_1600);
                        _1610.AliquotaCOFINS = itemCont.Aliquota;
                        // As in 1210, the CNPJ always comes from the apurating company.
                        _1610.CNPJ = Builder.PeriodoApuracao.EmpresaApuradora.Pessoa.CNP;
                        if (itemCont.ContaContabil != null)
                            _1610.ContaContabil = itemCont.ContaContabil.Estrutura;
                        _1610.CST_COFINS = itemCont.SituacaoTributariaCOFINS.Codigo;
                        _1610.DataOperacao = itemCont.DataOperacao;
                        _1610.DescricaoComplementar = itemCont.DescricaoComplementar;
                        _1610.Participante = itemCont.Participante.AutoId.ToString();
                        _1610.ValorBaseCalculoCOFINS = itemCont.BaseCalculo;
                        _1610.ValorOperacao = itemCont.ValorOperacao;
                        _1610.ValorCOFINS = itemCont.ValorImposto;
                        _1600.AdicionarRegistro1610(_1610);
                    }

                    foreach (CreditoDescContribExtempPISCOFINS creditoDesc in c.CreditosDescontados)
                    {
                        var _1620 = new Registro1620(_1600);
                        _1620.MesAnoApuracaoCredito = creditoDesc.MesAnoApuracaoCredito;
                        _1620.OrigemCredito = creditoDesc.OrigemCredito;
                        _1620.TipoCredito = creditoDesc.TipoCredito.Codigo;
                        _1620.ValorCreditoDescontar = creditoDesc.ValorCredito;
                        _1600.AdicionarRegistro1620(_1620);
                    }
                }
        }

        /// <summary>
        /// COFINS withholding balances from the previous period with a balance above zero; nothing
        /// is produced when there is no previous period.
        /// </summary>
        private void GerarRegistros1700()
        {
            if (Builder.PeriodoApuracaoAnterior != null)
            {
                var saldoRetidoFonte = new SaldosRetidosFontePerAntPISCOFINS(brabevexPb);
                saldoRetidoFonte.FilterByPeriodoApuracao(Builder.PeriodoApuracaoAnterior);
                saldoRetidoFonte.FilterByImposto("COFINS");
                saldoRetidoFonte.FilterBySaldo(">", 0);
                saldoRetidoFonte.LoadSet();
                foreach (SaldoRetidoFontePeriodoAntPISCOFINS sr in saldoRetidoFonte)
                {
                    var _1700 = new Registro1700(R1001);
                    _1700.MesAnoRecebimento = sr.MesAnoRecebimentoRetencao;
                    _1700.NaturezaRetencao = sr.NaturezaRetencao;
                    _1700.ValorRetencaoDeduzida = sr.ValorDeduzidoAcumulado;
                    _1700.ValorRetencaoUtilizadaMedianteDeclaracaoCompensacao = sr.ValorUtilizadoDeclaracao;
                    _1700.ValorRetencaoUtilizadaMediantePedidoRestituicao = sr.ValorUtilizadoPedido;
                    _1700.ValorTotalRetencao = sr.ValorTotal;
                    _1700.SaldoDisponivelParaEssePeriodo = sr.Saldo;
                    R1001.AdicionarRegistro1700(_1700);
                }
            }
        }

        /// <summary>
        /// Loads stored credits of the given tax whose period belongs to the current company, ends
        /// no later than the current period's start, and still has a post-use balance above zero.
        /// </summary>
        private CreditosPeriodosApuracaoPISCOFINS ObterCreditosPeriodosAnteriores(string imposto)
        {
            var periodosApuracao = new PeriodosApuracaoPISCOFINS(brabevexPb);
            periodosApuracao.FilterByEmpresaApuradora(EmpresaCorrente);
            // Comparing the end date with the current start keeps the current period out.
            periodosApuracao.FilterByDataFinal("<=", Builder.PeriodoApuracao.DataInicial);

            var tiposCredito = new TiposCreditoPISCOFINS(brabevexPb);

            var creditosPeriodosApura = new CreditosPeriodosApuracaoPISCOFINS(brabevexPb);
            creditosPeriodosApura.FilterByImposto(imposto);
            creditosPeriodosApura.FilterByPeriodo(periodosApuracao);
            creditosPeriodosApura.FilterBySaldoCreditoDisponivelPosUtil(">", 0);
            creditosPeriodosApura.FilterByTipoCredito(tiposCredito);

            // Sort keys are set on the joined filters: period start date with priority 1, then
            // credit type code with priority 2. This ordering decides which records the discount
            // loop serves first.
            periodosApuracao.SortByDataInicial(false, 1);
            tiposCredito.SortByCodigo(false, 2);

            // The set is already loaded on return; callers only need to rewind and iterate.
            creditosPeriodosApura.LoadSet();

            return creditosPeriodosApura;
        }

        /// <summary>
        /// Finds the apuração period of the current company that lies entirely inside the calendar
        /// month of the given date.
        /// </summary>
        private PeriodoApuracaoPISCOFINS ObterPeriodoApuracao(DateTime data)
        {
            // The month's first and last days bound the search. For a date in February of a leap
            // year the bounds are day 1 and day 29.
            var mPeriodoInicial = new DateTime(data.Year, data.Month, 1);
            var mPeriodoFinal = new DateTime(data.Year, data.Month, DateTime.DaysInMonth(data.Year, data.Month));

            var periodos = new PeriodosApuracaoPISCOFINS(brabevexPb);
            periodos.FilterByDataInicial(">=", mPeriodoInicial);
            periodos.FilterByDataFinal("<=", mPeriodoFinal);
            // Scoped to the company of the current period, so another company's period for the
            // same month is never returned.
            periodos.FilterByEmpresaApuradora(Builder.PeriodoApuracao.EmpresaApuradora);
            periodos.LoadSet();

            // If no period covers the date, the error is raised through the Brabevex thread exception
            // and the run stops. No record is produced for that invoice.
            if (!periodos.HasObjects)
            {
                Thread.Exception.Raise("OfficeManager", 6, "Não existe um período de apuração de PIS/COFINS na data da nota fiscal extemporânea." + string.Format("{0}{0}Data: {1}", Environment.NewLine, data));
                throw new Exception(Thread.Exception.FullDescription);
            }

            var periodo = new PeriodoApuracaoPISCOFINS(brabevexPb);
            // When several periods match, the current object after loading is used, and a fresh
            // entity is loaded by its AutoId.
            periodo.Load(periodos.CurrentObject.AutoId);
            return periodo;
        }

        /// <summary>
        /// Sums PIS reimbursement and compensation requests for the credit's period and type, split
        /// by whether each request was made in the current apuração period.
        /// </summary>
        private void PreencherDadosRessarcimento1100(CreditoPeriodoApuracaoPISCOFINS credito, Registro1100 _1100)
        {
            var pedidosRessarc = new PedidosRessarcimentosPISCOFINS(brabevexPb);
            pedidosRessarc.FilterByPeriodoCredito(credito.Periodo);
            pedidosRessarc.FilterByTipoCredito(credito.TipoCredito);
            pedidosRessarc.LoadSet();
            foreach (PedidoRessarcimentoPISCOFINS ped in pedidosRessarc)
            {
                // For example a current-period request with 10 reimbursed and 4 compensated, plus
                // an earlier one with 7 and 3, leaves current fields at 10 and 4 and
                // previous-period fields at 7 and 3.
                if (ped.PeriodoApuracao.AutoId == Builder.PeriodoApuracao.AutoId)
                {
                    _1100.ValorCreditoPedidoRessarcimentoPeriodo += ped.ValorRessarcidoPIS;
                    _1100.ValorCreditoUtilizadoMedianteDCIPeriodo += ped.ValorCompensadoPIS;
                }
                else
                {
                    _1100.ValorCreditoUtilizadoMediantePedidoRessarcimentoPeriodoAnterior += ped.ValorRessarcidoPIS;
                    _1100.ValorCreditoUtilizadoMedianteDCIPeriodoAnterior += ped.ValorCompensadoPIS;
                }
            }
        }

        /// <summary>
        /// COFINS counterpart: the same split between current and earlier requests, using the
        /// COFINS reimbursed and compensated amounts.
        /// </summary>
        private void PreencherDadosRessarcimento1500(CreditoPeriodoApuracaoPISCOFINS credito, Registro1500 _1500)
        {
            var pedidosRessarc = new PedidosRessarcimentosPISCOFINS(brabevexPb);
            pedidosRessarc.FilterByPeriodoCredito(credito.Periodo);
            pedidosRessarc.FilterByTipoCredito(credito.TipoCredito);
            pedidosRessarc.LoadSet();
            foreach (PedidoRessarcimentoPISCOFINS ped in pedidosRessarc)
            {
                if (ped.PeriodoApuracao.AutoId == Builder.PeriodoApuracao.AutoId)
                {
                    _1500.ValorCreditoPedidoRessarcimentoPeriodo += ped.ValorRessarcidoCOFINS;
                    _1500.ValorCreditoUtilizadoMedianteDCIPeriodo += ped.ValorCompensadoCOFINS;
                }
                else
                {
                    _1500.ValorCreditoUtilizadoMediantePedidoRessarcimentoPeriodoAnterior += ped.ValorRessarcidoCOFINS;
                    _1500.ValorCreditoUtilizadoMedianteDCIPeriodoAnterior += ped.ValorCompensadoCOFINS;

                }
            }
        }

        /// <summary>
        /// Sets the record's discount for this period to as much of the open debit as its remaining
        /// credit covers, and lowers the shared debit by that amount.
        /// </summary>
        private void PreencherValorCreditoDescontadoPeriodo(Registro1100 _1100, ref decimal totalDebitoRestante)
        {
            // Once the debit reaches zero, later records are left untouched and keep whatever
            // discount they already had.
            if (totalDebitoRestante > 0)
            {
                // Remaining credit is the buffered post-use balance minus what this period
                // reimburses or compensates from it.
                var saldoCred = _1100.BufferSaldoCreditoDisponivelPosUtil 
                    - _1100.ValorCreditoPedidoRessarcimentoPeriodo 
                    - _1100.ValorCreditoUtilizadoMedianteDCIPeriodo;

                // For example, with 80 open debit and a record holding buffer 100, reimbursement
                // 10 and compensation 5, the credit is 85 and the discount is 80, leaving 0. A
                // second record with an 85 credit and 50 open would get 50.
                var descontoPeriodo = Math.Min(totalDebitoRestante, saldoCred);
                _1100.ValorCreditoDescontadoPeriodo = descontoPeriodo;
                totalDebitoRestante -= descontoPeriodo;
            }
        }

        /// <summary>
        /// Same allocation for COFINS records, sharing the open debit passed by GerarRegistros1500.
        /// </summary>
        private void PreencherValorCreditoDescontadoPeriodo(Registro1500 _1500, ref decimal totalDebitoRestante)
        {
            if (totalDebitoRestante > 0)
            {
                var saldoCred = _1500.BufferSaldoCreditoDisponivelPosUtil
                    - _1500.ValorCreditoPedidoRessarcimentoPeriodo
                    - _1500.ValorCreditoUtilizadoMedianteDCIPeriodo;

                var descontoPeriodo = Math.Min(totalDebitoRestante, saldoCred);
                _1500.ValorCreditoDescontadoPeriodo = descontoPeriodo;
                totalDebitoRestante -= descontoPeriodo;
            }
        }

        /// <summary>
        /// Adds one 1900 to R1001 for a presumed-profit sales revenue entry, copying its totals and
        /// document identification.
        /// </summary>
        public void RegistrarReceitaVenda(ReceitaVendaLucroPresumido receita)
        {
            var reg1900 = new Registro1900(R1001);
            reg1900.CNPJ = receita.EmpresaEmitente.Pessoa.CNP;
            reg1900.InformacaoComplementar = receita.InformacoesComplementares;
            reg1900.QuantidadeDocumentos = receita.QuantidadeDocumentosEmitidos;
            reg1900.Serie = receita.Serie;
            reg1900.Situacao = receita.Situacao;
            reg1900.SubSerie = receita.Subserie;
            reg1900.ValorTotalReceita = receita.ValorReceitaAuferida;

            // CFOP, CSTs and document model are optional; each field is set only when its related
            // object is not null, otherwise it keeps its default.
            if (receita.CFOP != null)
                reg1900.CFOP = receita.CFOP.Codigo;
            
            // When an account is given, its structure is written and the account is also
            // registered as a 0500 in block 0.
            if(receita.ContaContabil != null)
            {
                reg1900.CodigoContaContabil = receita.ContaContabil.Estrutura;
                Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(receita.ContaContabil));
            }

            if (receita.SituacaoTributariaCOFINS != null)
                reg1900.CSTCOFINS = receita.SituacaoTributariaCOFINS.Codigo;
            
            if (receita.SituacaoTributariaPIS != null)
                reg1900.CSTPIS = receita.SituacaoTributariaPIS.Codigo;

            if(receita.Modelo != null)
                reg1900.ModeloDocumentoFiscal = receita.Modelo.Codigo;

            R1001.AdicionarRegistro1900(reg1900);
        }
    }
}
