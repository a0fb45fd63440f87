/*
 * Computes how much of a sale proposal is refunded: the amounts already paid minus contractual
 * deductions set in the company's carteira de clientes configuration. The constructor loads that
 * configuration and keeps the proposal, and every figure is then exposed through a lazily cached
 * property. ValorRestituido pulls ValorPago and ValorAbatido, which in turn pull the paid totals
 * and the deductions. Those reach the database through the Obter methods, each of which builds
 * filtered collections, runs a SUM aggregate and reads the total back from the loaded set. All
 * calculations share the configuration's percentages, the sinal flag and the proposal.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleRestituicaoProposta : BrabevexControlSv
    {
        /// <summary>
        /// Loaded once in the constructor. The deduction properties read its percentage fields and
        /// its AbaterSinalEntrada flag, so it must be non-null before any of them is read.
        /// </summary>
        private ConfiguracaoCarteiraClientes config = null;
        private PropostaVendaUnidade proposta = null;
        /// <summary>
        /// Each object field below caches one property. Null means not computed yet, and once set
        /// the value stays for the life of the instance. Later payments are therefore not seen by
        /// the properties, while the Obter methods query again on every call.
        /// </summary>
        private object _valorRestituido = null;
        private object _valorContratoCorrigido = null;
        private object _valorEntradasPagas = null;
        private object _valorIntermediacoesPagas = null;
        private object _valorParcelasCorrigidasPagas = null;
        private object _valorPago = null;
        private object _valorAbatimentoValorCorrigidoContrato = null;
        private object _valorAbatimentoValorMensalCorrigidoContrato = null;
        private object _valorAbatimentoEntradaSinal = null;
        private object _valorAbatimentoValorPago = null;
        private object _valorAbatido = null;

        #region CONSTRUTORES
        public ControleRestituicaoProposta(PropostaVendaUnidade propostaVenda, BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            config = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
            proposta = propostaVenda;
        }
        #endregion
                
        #region Propriedades
        public decimal ValorRestituido
        {
            get
            {
                if (_valorRestituido == null)
                {
                    // Paid minus deducted, both cached decimals. Reading this one property
                    // triggers every query and deduction below.
                    decimal valorRest = ValorPago - ValorAbatido;
                    // decimal.Round uses banker's rounding by default: 0.125 becomes 0.12 and
                    // 0.135 becomes 0.14, so a difference of 37654.322 becomes 37654.32. Nothing
                    // clamps the result, so it is negative when the deductions exceed the
                    // payments.
                    _valorRestituido = decimal.Round(valorRest, 2);
                }
                return Convert.ToDecimal(_valorRestituido);
            }
        }

        public decimal ValorContratoCorrigido
        {
            get
            {
                if (_valorContratoCorrigido == null)
                {
                    _valorContratoCorrigido = ObterValorContratoCorrigido();
                }
                return Convert.ToDecimal(_valorContratoCorrigido);
            }
        }

        public decimal ValorEntradasPagas
        {
            get
            {
                if (_valorEntradasPagas == null)
                {
                    _valorEntradasPagas = ObterValorEntradasPagas();
                }
                return Convert.ToDecimal(_valorEntradasPagas);
            }
        }

        public decimal ValorIntermediacoesPagas
        {
            get
            {
                if (_valorIntermediacoesPagas == null)
                {
                    _valorIntermediacoesPagas = ObterValorIntermediacoesPagas();
                }
                return Convert.ToDecimal(_valorIntermediacoesPagas);
            }
        }

        public decimal ValorParcelasCorrigidasPagas
        {
            get
            {
                if (_valorParcelasCorrigidasPagas == null)
                {
                    _valorParcelasCorrigidasPagas = ObterValorParcelasCorrigidasPagas();
                }
                return Convert.ToDecimal(_valorParcelasCorrigidasPagas);
            }
        }

        public decimal ValorPago
        {
            get
            {
                if (_valorPago == null)
                {
                    // Sum of the three paid categories. Each is cached, so the same totals also
                    // feed the deduction formulas without querying again.
                    _valorPago = ValorEntradasPagas + ValorIntermediacoesPagas + ValorParcelasCorrigidasPagas;
                }
                return Convert.ToDecimal(_valorPago);
            }
        }

        public decimal ValorAbatimentoValorCorrigidoContrato
        {
            get
            {
                if (_valorAbatimentoValorCorrigidoContrato == null)
                {
                    // The configuration field is read as a percentage of the corrected contract
                    // value, divided by 100 before multiplying.
                    _valorAbatimentoValorCorrigidoContrato = (config.ValorAtualizadoContrato / 100) * ValorContratoCorrigido;
                }
                return Convert.ToDecimal(_valorAbatimentoValorCorrigidoContrato);
            }
        }

        public decimal ValorAbatimentoValorMensalCorrigidoContrato
        {
            get
            {
                if (_valorAbatimentoValorMensalCorrigidoContrato == null)
                {
                    _valorAbatimentoValorMensalCorrigidoContrato = (config.MesValorAtualizadoContrato / 100) * ValorContratoCorrigido;
                }
                return Convert.ToDecimal(_valorAbatimentoValorMensalCorrigidoContrato);
            }
        }

        public decimal ValorAbatimentoEntradaSinal
        {
            get
            {
                if (_valorAbatimentoEntradaSinal == null)
                {
                    // Only the exact value S enables this deduction. Any other value, including N,
                    // gives 0.
                    if (config.AbaterSinalEntrada == "S")
                    {
                        decimal valorRest = (config.ValContratoLimiteAbatimentoES / 100) * ValorContratoCorrigido;
                        // Caps the deduction at what was actually paid in intermediações. If the
                        // limit percentage yields 15000 but only 8000 was paid, the deduction is
                        // 8000; if the limit yields 5000, it is 5000.
                        _valorAbatimentoEntradaSinal = valorRest > ValorIntermediacoesPagas ? ValorIntermediacoesPagas : valorRest;
                    }
                    else
                    {
                        _valorAbatimentoEntradaSinal = 0m;
                    }
                }
                return Convert.ToDecimal(_valorAbatimentoEntradaSinal);
            }
        }

        public decimal ValorAbatimentoValorPago
        {
            get
            {
                if (_valorAbatimentoValorPago == null)
                {
                    // With the flag N, intermediações join the base of the percentage. For any
                    // other value, including S, only the periodic parcels count, and with S the
                    // intermediações are deducted separately through ValorAbatimentoEntradaSinal.
                    // A flag other than S or N leaves intermediações out of both deductions.
                    _valorAbatimentoValorPago = config.AbaterSinalEntrada == "N" ? (config.ValorPago / 100) * (ValorIntermediacoesPagas + ValorParcelasCorrigidasPagas) : (config.ValorPago / 100) * ValorParcelasCorrigidasPagas;
                }
                return Convert.ToDecimal(_valorAbatimentoValorPago);
            }
        }
        public decimal ValorAbatido
        {
            get
            {
                if (_valorAbatido == null)
                {
                    // Total of the four deductions, subtracted from ValorPago in ValorRestituido.
                    _valorAbatido = ValorAbatimentoValorCorrigidoContrato + ValorAbatimentoValorMensalCorrigidoContrato + ValorAbatimentoEntradaSinal + ValorAbatimentoValorPago;
                }
                return Convert.ToDecimal(_valorAbatido);
            }
        }
        
        #endregion

        /// <summary>
        /// Sums ValorParcela over the parcels of every non-substituted receiving group of the
        /// proposal, with no filter on series type or on payment status.
        /// </summary>
        public decimal ObterValorContratoCorrigido()
        {
            //OBTER O GRUPO DE RECEBIMENTO DO TIPO DO SUBTIPO CONTRATO
            GruposRecebimentos grupos = new GruposRecebimentos(brabevexPb);
            grupos.FilterByProposta(proposta);
            grupos.FilterBySubstituido(false); //RETIRAR LIXO

            //OBTER TODAS AS PARCELAS DOS GRUPOS DE RECEBIMENTO DA PROPOSTA
            ParcelasGruposRecebimentos parcelasGrupos = new ParcelasGruposRecebimentos(brabevexPb);
            parcelasGrupos.FilterByGrupoRecebimentoOrigem(grupos);
            // Requests a SUM aggregate aliased with the same property name, so the total is read
            // back through GetSProperty under ValorParcela_Name.
            parcelasGrupos.BrabevexSelect(ParcelaGrupoRecebimento.ValorParcela_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, ParcelaGrupoRecebimento.ValorParcela_Name);
            parcelasGrupos.LoadSet(); //OBJETOS DEVEM SER CARREGADOS ANTES DE SEREM RETORNADOS
            object valorParcelaGrupos = parcelasGrupos.CurrentObject.GetSProperty(ParcelaGrupoRecebimento.ValorParcela_Name);
            return Convert.ToDecimal(valorParcelaGrupos);
        }

        /// <summary>
        /// Restricts the groups to series types marked as entrada. The sum is taken over the value
        /// of the received documents linked to those groups' parcels, not over the parcel values.
        /// </summary>
        public decimal ObterValorEntradasPagas()
        {
            GruposRecebimentos grupos = new GruposRecebimentos(brabevexPb);
            grupos.FilterByProposta(proposta);

            TiposSeriesRecebimentos tiposSeries = new TiposSeriesRecebimentos(brabevexPb);
            tiposSeries.FilterByEntrada(true);
            grupos.FilterByTipoSerie(tiposSeries);

            grupos.FilterBySubstituido(false);
            ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
            parcelas.FilterByGrupoRecebimentoOrigem(grupos);

            //DOCUMENTOS RECEBIDOS (status tem que ser RECEBIDO E o documento tem que corresponder a uma parcela da proposta)
            DocumentosRecebidos docRec = new DocumentosRecebidos(brabevexPb);
            StatusDocumentosRecebidos stDocRec = new StatusDocumentosRecebidos(brabevexPb);
            stDocRec.FilterByCodigo("RC");
            docRec.FilterByStatusDocumento(stDocRec);
            // Inner join of the document's AutoId to the parcel's DocumentoReceberCorrespondente.
            // Only documents that some filtered parcel points to are summed, and documents with no
            // matching parcel drop out.
            docRec.BrabevexFilterBy((short)0, "", (short)0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, parcelas, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, (short)0);
            docRec.BrabevexSelect(DocumentosReceber.ValorDocumentoReceber_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DocumentosReceber.ValorDocumentoReceber_Name);
            docRec.LoadSet();
            object valorParcelaGrupos = docRec.CurrentObject.GetSProperty(DocumentosReceber.ValorDocumentoReceber_Name);
            return Convert.ToDecimal(valorParcelaGrupos);
        }

        /// <summary>
        /// Same query as ObterValorEntradasPagas, except the series types are filtered by
        /// intermediação instead of entrada. Changes to the status filter or the join apply equally
        /// to both.
        /// </summary>
        public decimal ObterValorIntermediacoesPagas()
        {
            GruposRecebimentos grupos = new GruposRecebimentos(brabevexPb);
            grupos.FilterByProposta(proposta);

            TiposSeriesRecebimentos tiposSeries = new TiposSeriesRecebimentos(brabevexPb);
            tiposSeries.FilterByIntermediacao(true);
            grupos.FilterByTipoSerie(tiposSeries);

            grupos.FilterBySubstituido(false);
            ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
            parcelas.FilterByGrupoRecebimentoOrigem(grupos);

            //DOCUMENTOS RECEBIDOS (status tem que ser RECEBIDO E o documento tem que corresponder a uma parcela da proposta)
            DocumentosRecebidos docRec = new DocumentosRecebidos(brabevexPb);
            StatusDocumentosRecebidos stDocRec = new StatusDocumentosRecebidos(brabevexPb);
            stDocRec.FilterByCodigo("RC");
            docRec.FilterByStatusDocumento(stDocRec);
            docRec.BrabevexFilterBy((short)0, "", (short)0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, parcelas, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, (short)0);
            docRec.BrabevexSelect(DocumentosReceber.ValorDocumentoReceber_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DocumentosReceber.ValorDocumentoReceber_Name);
            docRec.LoadSet();
            object valorParcelaGrupos = docRec.CurrentObject.GetSProperty(DocumentosReceber.ValorDocumentoReceber_Name);
            return Convert.ToDecimal(valorParcelaGrupos);
        }

        /// <summary>
        /// Covers series types with periodicidade equal to 1. Unlike the two methods above, it sums
        /// the parcels' own ValorParcela rather than the document values.
        /// </summary>
        public decimal ObterValorParcelasCorrigidasPagas()
        {
            GruposRecebimentos grupos = new GruposRecebimentos(brabevexPb);
            grupos.FilterByProposta(proposta);

            TiposSeriesRecebimentos tiposSeries = new TiposSeriesRecebimentos(brabevexPb);
            tiposSeries.FilterByPeriodicidade("=", 1);
            grupos.FilterByTipoSerie(tiposSeries);

            grupos.FilterBySubstituido(false);

            //DOCUMENTOS RECEBIDOS (STATUS TEM QUE SER RECEBIDO)
            DocumentosRecebidos docRec = new DocumentosRecebidos(brabevexPb);
            StatusDocumentosRecebidos stDocRec = new StatusDocumentosRecebidos(brabevexPb);
            stDocRec.FilterByCodigo("RC");
            docRec.FilterByStatusDocumento(stDocRec);

            ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
            parcelas.FilterByGrupoRecebimentoOrigem(grupos);
            // Keeps only parcels whose linked document is in docRec, which carries the
            // received-status filter. Parcels with no such document are excluded from the sum.
            parcelas.FilterByDocumentoReceberCorrespondente(docRec);
            parcelas.BrabevexSelect(ParcelaGrupoRecebimento.ValorParcela_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, ParcelaGrupoRecebimento.ValorParcela_Name);
            parcelas.LoadSet();
            object valorParcelaGrupos = parcelas.CurrentObject.GetSProperty(ParcelaGrupoRecebimento.ValorParcela_Name);
            return Convert.ToDecimal(valorParcelaGrupos);
        }
    }
}
