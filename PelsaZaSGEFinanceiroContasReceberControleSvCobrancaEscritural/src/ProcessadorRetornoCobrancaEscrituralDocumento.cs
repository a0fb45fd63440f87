/*
 * Applies one interpreted bank return record to one receivable document. The caller fills
 * Parametros, Documento, RegistroRetorno, OcorrenciaRetorno and, when the document has a pending
 * renegotiation, RenegociacoesPendentesDocumento, then calls ProcessarConformeOcorrencia. Each
 * occurrence flag that is set runs its own update on the document. A settlement builds a
 * Recebimento, then complementary entries for renegotiations, interest, other credits, discount
 * and any over- or under-payment, with amounts merged per entry type. New objects are left in
 * RecebimentoGerado, HistoricosGerados, OcorrenciasGeradas and LancamentosComplementaresGerados
 * for the caller.
 */
using System;
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using System.Diagnostics;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class ProcessadorRetornoCobrancaEscrituralDocumento : Brabevex.Server.Control.BrabevexControlSv
    {
        #region Propriedades

        public ParametrizacaoProcessamentoRetornoCobrancaEscritural Parametros;
        public DocumentosReceber Documento;
        public RegistroTransacao RegistroRetorno;
        public OcorrenciaRetorno OcorrenciaRetorno;
        /// <summary>
        /// Read only when Documento.FiltroRenegociacao is not null. In that case it must be filled
        /// before processing.
        /// </summary>
        public List<LancamentoComplRenegociacao> RenegociacoesPendentesDocumento;

        public Recebimento    RecebimentoGerado;
        public List<HistoricoDocumentosReceber> HistoricosGerados;
        public List<Ocorrencia> OcorrenciasGeradas;
        public List<LancamentoComplementar> LancamentosComplementaresGerados;

        /// <summary>
        /// Positive means overpaid and negative means underpaid. Example: a ValorPago of 140
        /// against a theoretical 134 gives 6.
        /// </summary>
        public decimal DiferencaValorTeorico
        {
            get { return RegistroRetorno.ValorPago - ValorTeoricoRecebimento; }
        }
        /// <summary>
        /// Example: TotalaReceber 100 + renegotiated 30 + JurosMora 5 + OutrosCreditos 2 - Desconto
        /// 3 = 134.
        /// </summary>
        public decimal ValorTeoricoRecebimento
        {
            get { return Documento.TotalaReceber + ValorRenegociado + RegistroRetorno.JurosMora + RegistroRetorno.OutrosCreditos - RegistroRetorno.Desconto; }
        }
        public decimal ValorPendenteDocumento
        {
            get { return Documento.TotalaReceber + ValorRenegociado; }
        }

        /// <summary>
        /// Computed on first read and cached in _valorRenegociado for the life of the instance.
        /// Changes to RenegociacoesPendentesDocumento after that first read are not reflected.
        /// </summary>
        public decimal ValorRenegociado
        {
            get
            {
                if(_valorRenegociado == null)
                {
                    _valorRenegociado = ObterTotalRenegociacoesPendentesExcetoJurosMulta();
                }
                return (decimal)_valorRenegociado;
            }
        }
        /// <summary>
        /// Boxed decimal, where null means the value has not been computed yet.
        /// </summary>
        private object _valorRenegociado = null;
        #endregion

        #region Construtores

        public ProcessadorRetornoCobrancaEscrituralDocumento(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            this.HistoricosGerados = new List<HistoricoDocumentosReceber>();
            this.OcorrenciasGeradas = new List<Ocorrencia>();
            this.LancamentosComplementaresGerados = new List<LancamentoComplementar>();
        }
  
        #endregion

        #region Métodos privados
        
        /// <summary>
        /// Adds credit ("C") renegotiations and subtracts all others, skipping the configured
        /// interest and fine types. Example: credit 50, debit 20 and interest credit 10 give 30.
        /// Returns 0 when the document has no pending renegotiation.
        /// </summary>
        private decimal ObterTotalRenegociacoesPendentesExcetoJurosMulta()
        {
            decimal ret = 0.0M;

            if(this.DocumentoTemRenegociacaoPendente())
            {
                foreach(LancamentoComplRenegociacao renegociacao in this.RenegociacoesPendentesDocumento)
                {
                    if(!this.EhJurosOuMultaPorAtraso(renegociacao.TipoCDRenegociacao))
                    {
                        if(renegociacao.TipoCDRenegociacao.CreditoDebito == "C")
                        {
                            ret += renegociacao.ValorNegociado;
                        }
                        else
                        {
                            ret -= renegociacao.ValorNegociado;
                        }
                    }
                }
            }

            return ret;
        }
        #endregion

        #region Métodos públicos

        /// <summary>
        /// The flags are not exclusive. Every flag that is set runs in the order below, and a later
        /// one overwrites ObsComplementar written by an earlier one.
        /// </summary>
        public void ProcessarConformeOcorrencia()
        {
            // Fails fast with ArgumentNullException before the document is put into edit mode.
            this.VerificarParametrizacao();

            this.Documento.Edit();

            // Implementa `switch statement` de acordo com a ocorrência retornada na interpretação do registro
            if(this.OcorrenciaRetorno.EntradaConfirmada)        this.AtualizarEntradaConfirmada();
            if(this.OcorrenciaRetorno.EntradaRejeitada)         this.AtualizarEntradaRejeitada();

            if(this.OcorrenciaRetorno.BaixaConfirmada)          this.AtualizarBaixaConfirmada();
            
            if(this.OcorrenciaRetorno.DescontoConcedido)        this.AtualizarDescontoConcedido();
            if(this.OcorrenciaRetorno.VencimentoAlterado)       this.AtualizarVencimentoAlterado();
            if(this.OcorrenciaRetorno.EnviadoCartorio)          this.AtualizarEnviadoCartorio();
            if(this.OcorrenciaRetorno.Protesto)                 this.AtualizarProtesto();
            if(this.OcorrenciaRetorno.Liquidacao ||
                this.OcorrenciaRetorno.LiquidacaoCartorio)
            {
                this.AtualizarLiquidacao();
                // Runs after AtualizarLiquidacao so this note replaces any earlier note.
                if(this.OcorrenciaRetorno.LiquidacaoCartorio)
                {
                    this.Documento.ObsComplementar = "Documento Liquidado em Cartório";
                }
            }
        }
        #endregion

        #region métodos para tratamentos de ocorrência específicos
        private void VerificarParametrizacao()
        {
            if(this.Parametros == null) throw new ArgumentNullException("Parametros");
            if(this.Parametros.Config == null) throw new ArgumentNullException("Parametros.Config");
            if(this.Documento == null) throw new ArgumentNullException("Documento");
            if(this.RegistroRetorno == null) throw new ArgumentNullException("RegistroRetorno");
            if(this.OcorrenciaRetorno == null) throw new ArgumentNullException("OcorrenciaRetorno");
        }

        private void AtualizarEntradaConfirmada()
        {
            // Keeps at most the first 15 characters of the bank's title number. A null value is
            // stored as null.
            this.Documento.NumeroDocBanco = 
                this.RegistroRetorno.NumeroTituloBanco != null && this.RegistroRetorno.NumeroTituloBanco.Length > 15 
                ? this.RegistroRetorno.NumeroTituloBanco.Substring(0, 15)
                : this.RegistroRetorno.NumeroTituloBanco;
        }

        /// <summary>
        /// Rejection and confirmed write-off both return the document to pending, clear its bordero
        /// link and record a new Ocorrencia.
        /// </summary>
        private void AtualizarEntradaRejeitada()
        {
            this.Documento.AlterarStatusParaPendente();
            this.Documento.FiltroBordero = null;
            this.MudarOcorrenciaDocumento();
        }

        private void AtualizarBaixaConfirmada()
        {
            this.Documento.AlterarStatusParaPendente();
            this.Documento.FiltroBordero = null;

            this.Documento.ObsComplementar = "Baixado em:" + this.RegistroRetorno.DataLiquidacao.ToShortDateString();

            this.MudarOcorrenciaDocumento();
        }

        private void MudarOcorrenciaDocumento()
        {
            Ocorrencia oc = new Ocorrencia(brabevexPb);
            oc.CreateNew();
            oc.DocumentosReceberOcorrencia = Documento;
            oc.DataOcorrencia = this.RegistroRetorno.DataOcorrencia;
            oc.AgenteRecebedorOcorrencia = this.Parametros.Agente;
            oc.TipoRecebimentoOcorrencia = this.Parametros.Config.TipodeRecebimentoPadrao;
            this.OcorrenciasGeradas.Add(oc);
        }


        private void AtualizarDescontoConcedido()
        {
            this.Documento.Desconto = this.RegistroRetorno.Desconto;
            // Recomputes the amount due from the original value, so a repeated discount replaces
            // the earlier one instead of adding to it.
            this.Documento.TotalaReceber = this.Documento.ValorDocumentoReceber - this.Documento.Desconto;
            this.Documento.ObsComplementar = string.Format("Desconto de {0:C} em {1:d}", this.Documento.Desconto, this.RegistroRetorno.DataOcorrencia);
        }

        private void AtualizarVencimentoAlterado()
        {
            this.Documento.ObsComplementar = "Vencimento Alterado em: " + this.RegistroRetorno.DataOcorrencia.ToShortDateString();
        }

        private void AtualizarEnviadoCartorio()
        {
            this.Documento.ObsComplementar = "Enviado para Cartório em: " + this.RegistroRetorno.DataOcorrencia.ToShortDateString();
        }

        private void AtualizarProtesto()
        {
            this.Documento.ObsComplementar = "Documento Protestado em: " + this.RegistroRetorno.DataOcorrencia.ToShortDateString();
        }

        /// <summary>
        /// GerarRecebimento must run first, because GerarOuAtualizarLancamentoComplementar throws
        /// InvalidOperationException while RecebimentoGerado is null.
        /// </summary>
        private void AtualizarLiquidacao()
        {
            this.GerarRecebimento();

            if (this.DocumentoTemRenegociacaoPendente())
            {
                this.TratarRenegociacoesDocumento();
            }
            
            this.TratarJurosMora();
            this.TratarOutrosCreditos();
            this.TratarDesconto();

            // Overpayment and underpayment are checked only when at least one of their types is
            // configured. Both methods are called, but the sign of the difference lets at most one
            // of them act.
            if(this.TratamentoRecebimentoAMaiorOuAMenor())
            {
                this.TratarPossivelRecebimentoAMaior();
                this.TratarPossivelRecebimentoAMenor();
            }
        }

        private bool DocumentoTemRenegociacaoPendente()
        {
            return this.Documento.FiltroRenegociacao != null;
        }

        private void TratarRenegociacoesDocumento()
        {
            foreach(LancamentoComplRenegociacao renegociacao in this.RenegociacoesPendentesDocumento)
            {
                // Interest and fine renegotiations are skipped here. ValorNegociado is passed
                // without the C/D sign applied in
                // ObterTotalRenegociacoesPendentesExcetoJurosMulta.
                if(!this.EhJurosOuMultaPorAtraso(renegociacao.TipoCDRenegociacao))
                {
                    this.GerarOuAtualizarLancamentoComplementar(renegociacao.TipoCDRenegociacao, renegociacao.ValorNegociado);
                }
            }
        }

        private bool EhJurosOuMultaPorAtraso(TipoCDComplementar tipo)
        {
            // The > 0 test keeps a null type (id 0) from matching an unset configuration entry
            // that also yields 0.
            return this.SafeId(tipo) > 0
                && (this.SafeId(tipo) == this.SafeId(this.Parametros.Config.JurosCobrancaEscritural)
                    || this.SafeId(tipo) == this.SafeId(this.Parametros.Config.MultaCobrancaEscritural));
        }

        private int SafeId(TipoCDComplementar tipoCDComplementar)
        {
            return (tipoCDComplementar == null) ? 0 : tipoCDComplementar.AutoID;
        }

        private void GerarRecebimento()
        {
            // obtem o valor que será descontado do valor pago para compor o principal
            decimal deltaPrincipal = this.ValorRenegociado
                - this.RegistroRetorno.Desconto 
                + this.RegistroRetorno.JurosMora 
                + this.RegistroRetorno.OutrosCreditos;

            Recebimento rec = new Recebimento(brabevexPb);

            rec.SetSProperty(Recebimento.DocumentoBaixaRecebimento_Name, null);

            rec.DocumentoReceberRecebimento = this.Documento;
            rec.CreateNew();
            rec.FiltroEmpresa = this.Documento.EmpresaDocumento;
            rec.ValorRecebidoRecebimento = this.RegistroRetorno.ValorPago;

            // When over/under-payment handling is configured, the principal is the document's
            // TotalaReceber. The difference is then booked separately by
            // TratarPossivelRecebimentoAMaior or TratarPossivelRecebimentoAMenor.
            if (this.TratamentoRecebimentoAMaiorOuAMenor())
                rec.ValorPrincRecebidoRecebimento = this.Documento.TotalaReceber;
            else
                rec.ValorPrincRecebidoRecebimento = this.RegistroRetorno.ValorPago - deltaPrincipal;

            // A payment smaller than deltaPrincipal would give a negative principal, so the whole
            // document fails instead.
            if(rec.ValorPrincRecebidoRecebimento < 0.0M) 
            {
                throw new Exception(string.Format("Valor principal recebido negativo: {0} {1:C} ", 
                    this.Documento.NumeroDocumento, rec.ValorPrincRecebidoRecebimento));
            }

            if(this.Documento.FiltroRenegociacao != null)
            {
                rec.FiltroRenegociacao = this.Documento.FiltroRenegociacao;
            }

            this.RecebimentoGerado = rec;
        }

        private void TratarJurosMora()
        {
            if (this.RegistroRetorno.JurosMora > 0.0M)
            {
                this.GerarHistorico("Juros Recebidos: ", this.RegistroRetorno.JurosMora);
                this.GerarOuAtualizarLancamentoComplementar(this.ObterTipoComplementarJurosCobrancaEscritural(), this.RegistroRetorno.JurosMora);
            }
        }

        /// <summary>
        /// OutrosCreditos is recorded in the history and entered as the fine type.
        /// </summary>
        private void TratarOutrosCreditos()
        {
            if (this.RegistroRetorno.OutrosCreditos > 0.0M)
            {
                this.GerarHistorico("Multa Recebida: ", this.RegistroRetorno.OutrosCreditos);
                this.GerarOuAtualizarLancamentoComplementar(this.ObterTipoComplementarMultaCobrancaEscritural(), this.RegistroRetorno.OutrosCreditos);
            }
        }

        private void TratarDesconto()
        {
            if(this.RegistroRetorno.Desconto > 0.0M)
            {
                this.GerarHistorico("Desconto Concedido: ", this.RegistroRetorno.Desconto);
                this.GerarOuAtualizarLancamentoComplementar(this.ObterTipoComplementarDescontoCobrancaEscritural(), this.RegistroRetorno.Desconto);
            }

        }

        private void GerarHistorico(string descricao, decimal valor)
        {
            // Zero and negative values produce no history entry.
            if (valor > 0.0M)
            {
                HistoricoDocumentosReceber hist = new HistoricoDocumentosReceber(this.brabevexPb);

                hist.CreateNew();
                hist.DocumentoReceberHistorico = this.Documento;
                hist.DataHora = System.DateTime.Now;
                hist.DescricaoHistorico = descricao + valor.ToString("C");

                this.HistoricosGerados.Add(hist);
            }
        }

        private bool TratamentoRecebimentoAMaiorOuAMenor()
        {
            // True if either type is configured. The other type may still be null, and its getter
            // throws if it is needed.
            return this.Parametros.Config.CreditoRecebimentoMaior != null
                || this.Parametros.Config.DebitoRecebimentoValorMenor != null;
        }

        private void TratarPossivelRecebimentoAMaior()
        {
            if (this.OcorreuRecebimentoAMaior())
			{
				// For non-registered collection with no interest reported and a credit date after
				// the document's DataQuitacao, the excess is booked as interest. Otherwise it is
				// booked as an overpayment credit.
				if (!this.RegistroRetorno.CobrancaRegistrada
                    && this.RegistroRetorno.JurosMora == 0.0M
                    && this.RegistroRetorno.DataCredito > this.Documento.DataQuitacao)
                {
                    this.GerarOuAtualizarLancamentoComplementar(this.ObterTipoComplementarJurosCobrancaEscritural(), this.DiferencaValorTeorico);
                }
                else
                {
                    this.GerarOuAtualizarLancamentoComplementar(this.ObterTipoComplementarRecebimentoMaior(), this.DiferencaValorTeorico);
                }
            }
        }

        private bool OcorreuRecebimentoAMaior()
        {
            return this.DiferencaValorTeorico > 0.0M;
        }

        private void TratarPossivelRecebimentoAMenor()
        {
            if (this.OcorreuRecebimentoAMenor())
            {
                // Math.Abs makes the entry positive. The debit direction comes from the configured
                // type.
                this.GerarOuAtualizarLancamentoComplementar(this.ObterTipoComplementarRecebimentoMenor(), Math.Abs(this.DiferencaValorTeorico));
            }
        }

        private bool OcorreuRecebimentoAMenor()
        {
            return this.DiferencaValorTeorico < 0.0M;
        }

        /// <summary>
        /// Keeps at most one entry per type AutoID and adds to it on later calls. Example: interest
        /// 5 from TratarJurosMora plus an excess of 6 booked as interest gives one entry of 11.
        /// </summary>
        private void GerarOuAtualizarLancamentoComplementar(TipoCDComplementar tipo, decimal valor)
        {
            Debug.Assert(this.RecebimentoGerado != null);
            if(this.RecebimentoGerado == null) throw new InvalidOperationException();

            LancamentoComplementar lanc = this.EncontrarLancamentoComplementarJaGerado(tipo);

            if (lanc == null)
            {
                lanc = new LancamentoComplementar(this.brabevexPb);

                lanc.CreateNew();
                lanc.FiltroEmpresa = this.RecebimentoGerado.FiltroEmpresa;
                lanc.ValorLancamento = valor;

                lanc.TipoCDLancamento = tipo;

                this.LancamentosComplementaresGerados.Add(lanc);
            }
            else
            {
                lanc.ValorLancamento += valor;
            }
        }

        /// <summary>
        /// Matches by AutoID, not by reference, and returns the first match or null.
        /// </summary>
        private LancamentoComplementar EncontrarLancamentoComplementarJaGerado(TipoCDComplementar tipo)
        {
            LancamentoComplementar ret = null;

            foreach(LancamentoComplementar lanc in this.LancamentosComplementaresGerados)
            {
                if(lanc.TipoCDLancamento.AutoID == tipo.AutoID)
                {
                    ret = lanc;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Each of these getters turns a missing configuration entry into
        /// ExcecaoParametrosInsuficientesCobrancaEscritural, which names the missing setting.
        /// </summary>
        private TipoCDComplementar ObterTipoComplementarJurosCobrancaEscritural()
        {
            TipoCDComplementar tipo = this.Parametros.Config.JurosCobrancaEscritural;
            if(tipo == null)
            {
                throw new ExcecaoParametrosInsuficientesCobrancaEscritural("Tipo complementar de juros de cobrança escritural na configuração do contas a receber."); 
            }
            return tipo;
        }

        private TipoCDComplementar ObterTipoComplementarMultaCobrancaEscritural()
        {
            TipoCDComplementar tipo = this.Parametros.Config.MultaCobrancaEscritural;
            if(tipo == null)
            {
                throw new ExcecaoParametrosInsuficientesCobrancaEscritural("Tipo complementar de multa de cobrança escritural na configuração do contas a receber."); 
            }
            return tipo;
        }

        private TipoCDComplementar ObterTipoComplementarDescontoCobrancaEscritural()
        {
            TipoCDComplementar tipo = this.Parametros.Config.DescontoCobrancaEscritural;
            if(tipo == null)
            {
                throw new ExcecaoParametrosInsuficientesCobrancaEscritural("Tipo complementar de desconto de cobrança escritural na configuração do contas a receber."); 
            }
            return tipo;
        }

        private TipoCDComplementar ObterTipoComplementarRecebimentoMaior()
        {
            TipoCDComplementar tipo = this.Parametros.Config.CreditoRecebimentoMaior;
            if(tipo == null)
            {
                throw new ExcecaoParametrosInsuficientesCobrancaEscritural("Tipo complementar de crédito de recebimento a maior na configuração do contas a receber."); 
            }
            return tipo;
        }

        private TipoCDComplementar ObterTipoComplementarRecebimentoMenor()
        {
            TipoCDComplementar tipo = this.Parametros.Config.DebitoRecebimentoValorMenor;
            if(tipo == null)
            {
                throw new ExcecaoParametrosInsuficientesCobrancaEscritural("Tipo complementar de crédito de recebimento a menor na configuração do contas a receber."); 
            }
            return tipo;
        }
        #endregion
    }
}
