/*
 * Undoes an early settlement of installments ("antecipação") on a contracted sale proposal, and
 * lists the existing ones. DesfazerAntecipacao runs four steps in a fixed order. It validates
 * ParcelaReferencia and its proposal, then collects every flagged installment that shares the
 * reference's origin group and receivable document. It then cancels or accepts that document, and
 * rebuilds the installments it covered through ControlePropostaVenda. The ParcelasAntecipadas list
 * is the shared state between collection, deletion and regeneration. IdentificarAntecipacoes works
 * on its own and returns one summary row per receivable document.
 */
using System;
namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    #region Using Directives
    using System.Collections.Generic;
    using System.Data;
    using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
    using PelsaZa.SGE.ControleSv;
    using PelsaZa.SGE.Entidade;
    using Brabevex.Server.Control;
    using Brabevex.Server.Persistence;
    using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
    #endregion
    public class DesantecipadorParcelas : BrabevexControlSv
    {
        #region Propriedades e Indexadores
        #region ParcelaReferencia
        /// <summary>
        /// Must be set before DesfazerAntecipacao. Its origin group and receivable document decide
        /// which installments belong to the same antecipação.
        /// </summary>
        private ParcelaGrupoRecebimento _parcelaReferencia;
        public ParcelaGrupoRecebimento ParcelaReferencia
        {
            get
            {
                return this._parcelaReferencia;
            }

            set
            {
                this._parcelaReferencia = value;
            }
        }
        #endregion
        #region ParcelasAntecipadas
        /// <summary>
        /// Filled by IdentificarParcelasAntecipadas in ascending NumeroParcelaGrupo order. Its
        /// first and last entries give the range to regenerate, and every entry is deleted before
        /// regeneration.
        /// </summary>
        private List<ParcelaGrupoRecebimento> _parcelasAntecipadas = new List<ParcelaGrupoRecebimento>();
        private List<ParcelaGrupoRecebimento> ParcelasAntecipadas
        {
            get
            {
                return this._parcelasAntecipadas;
            }
        }
        #endregion
        #endregion
        #region ctrlPropostaVenda
        /// <summary>
        /// Created with the same broker in the constructor. It supplies the installment calculator
        /// and writes the regenerated installments with their receivables.
        /// </summary>
        private ControlePropostaVenda ctrlPropostaVenda;
        #endregion
        #region Construtor
        public DesantecipadorParcelas(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            ctrlPropostaVenda = new ControlePropostaVenda(brabevexPb);
        }
        #endregion
        #region Métodos de Negócio
        /// <summary>
        /// Every check runs before any change, so a rejected request leaves data untouched.
        /// Collection throws if nothing is found, so RegerarParcelasComContasReceber never indexes
        /// an empty list.
        /// </summary>
        public void DesfazerAntecipacao()
        {
            CrivoPermissaoDesfazerAntecipacaoParcelas();
            IdentificarParcelasAntecipadas();
            CancelarDocumentoReceberAntecipacao();
            RegerarParcelasComContasReceber();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Checks run in sequence and stop at the first failure. A business rule failure is raised
        /// on Thread.Exception with code 6 and then rethrown as a plain Exception carrying
        /// FullDescription. A missing reference gives InvalidOperationException instead.
        /// </summary>
        private void CrivoPermissaoDesfazerAntecipacaoParcelas()
        {
            if (this.ParcelaReferencia == null)
                throw new InvalidOperationException();

            if (!this.ParcelaReferencia.AntecipadaOuRenegociadoAtraso)
            {
                this.Thread.Exception.Raise("OfficeManager", 6, "A parcela informada não foi antecipada.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            PropostaVendaUnidade proposta =
                this.ParcelaReferencia.GrupoRecebimentoOrigem.Proposta;

            if (!proposta.PropostaContratada)
            {
                this.Thread.Exception.Raise("OfficeManager", 6, "Apenas propostas contratadas podem ter antecipações desfeitas.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            if (proposta.ContratoDistratado())
            {
                this.Thread.Exception.Raise("OfficeManager", 6, "Uma proposta cujo contrato foi distratado não pode ter antecipações desfeitas.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            if (proposta.ContratoEncerrado())
            {
                this.Thread.Exception.Raise("OfficeManager", 6, "Uma proposta cujo contrato foi encerrado não pode ter antecipações desfeitas.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        private void IdentificarParcelasAntecipadas()
        {
            // Only installments with the same origin group, the same receivable document and the
            // antecipação flag set match. This keeps other antecipações of the same group out.
            ParcelasGruposRecebimentos parcelasGruposRecebimentos =
                new ParcelasGruposRecebimentos(this.brabevexPb);

            parcelasGruposRecebimentos.FilterByGrupoRecebimentoOrigem
                (this.ParcelaReferencia.GrupoRecebimentoOrigem);

            parcelasGruposRecebimentos.FilterByDocumentoReceberCorrespondente
                (this.ParcelaReferencia.DocumentoReceberCorrespondente);

            parcelasGruposRecebimentos.FilterByAntecipadaOuRenegociadoAtraso(true);

            // Sorting makes the list's first and last entries the lowest and highest installment
            // numbers.
            parcelasGruposRecebimentos.SortByNumeroParcelaGrupo();

            parcelasGruposRecebimentos.LoadSet();

            if (!parcelasGruposRecebimentos.HasObjects)
            {
                throw new InvalidOperationException
                    ("Não foi possível identificar parcelas antecipadas.");
            }

            ParcelaGrupoRecebimento parcelaGrupoRecebimento, parcelaGrupoRecebimento2;

            foreach (ParcelaGrupoRecebimento parcelaAntecipada in parcelasGruposRecebimentos)
            {
                parcelaGrupoRecebimento = parcelaAntecipada;

                // Each match is reloaded by AutoId into a new object, and that reloaded object is
                // what gets stored and later deleted.
                parcelaGrupoRecebimento2 = new ParcelaGrupoRecebimento
                    (this.brabevexPb);

                parcelaGrupoRecebimento2.Load(parcelaGrupoRecebimento.AutoId);

                ParcelasAntecipadas.Add(parcelaGrupoRecebimento2);
            }
        }

        private void CancelarDocumentoReceberAntecipacao()
        {
            DocumentosReceber documentoReceber =
                this.ParcelaReferencia.DocumentoReceberCorrespondente;

            // A pending ("PD") document is cancelled through a GeradorDocumentosReceber built for
            // the proposal's client. An already cancelled ("C") document is left as is. Any other
            // status aborts with a message that includes the formatted document.
            if (documentoReceber.StatusDocumento.Codigo == "PD") // Pendente
            {
                GeradorDocumentosReceber geradorDocumentosReceber =
                    new GeradorDocumentosReceber(this.brabevexPb, ParcelaReferencia.GrupoRecebimentoOrigem.Proposta.ClienteProposta);

                geradorDocumentosReceber.CancelarDocumentoReceber(documentoReceber);
            }
            else if (documentoReceber.StatusDocumento.Codigo != "C") // Cancelado
            {
                this.Thread.Exception.Raise("OfficeManager", 6, "Só é permitido desfazer a antecipação de parcelas, se o " +
                    "documento a receber correspondente estiver pendente ou cancelado." +
                    string.Format("{0}{0}Documento: {1}", Environment.NewLine, documentoReceber.PsFormat()));
                
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        private void RegerarParcelasComContasReceber()
        {
            Parcelador parcelador =
                ctrlPropostaVenda.ConstruirParcelador(this.ParcelaReferencia.GrupoRecebimentoOrigem);
            
            // The schedule for the whole origin group is calculated before any installment is
            // deleted.
            parcelador.Calcular(null);

            // For example, flagged installments 4, 5 and 6 give an initial number of 4 and a final
            // number of 6, so only installments 4 through 6 are regenerated from the calculator.
            int numeroParcelaInicial = ParcelasAntecipadas[0].NumeroParcelaGrupo;
            int numeroParcelaFinal = ParcelasAntecipadas[ParcelasAntecipadas.Count - 1].NumeroParcelaGrupo;

            GrupoRecebimento grupoRecebimentoGerar =
                new GrupoRecebimento(this.brabevexPb);
            // The origin group is reloaded by AutoId into a separate object that is passed to the
            // generator.
            grupoRecebimentoGerar.Load(this.ParcelaReferencia.GrupoRecebimentoOrigem.AutoId);

            // The range and the calculator are captured before this call. After it, the old
            // flagged installments no longer exist when the new ones are generated.
            ExcluirParcelasAntecipadas();

            ctrlPropostaVenda.GerarParcelasComContasReceber
                (grupoRecebimentoGerar, parcelador, numeroParcelaInicial, numeroParcelaFinal);
        }

        private void ExcluirParcelasAntecipadas()
        {
            foreach (ParcelaGrupoRecebimento parcelaAntecipada in ParcelasAntecipadas)
            {
                // Each installment is deleted one at a time; no transaction handling appears in
                // this class.
                parcelaAntecipada.Delete();
            }
        }

        /// <summary>
        /// Does not use ParcelaReferencia or ParcelasAntecipadas. It filters the proposal's groups
        /// down to flagged installments and returns a DataSet with one table.
        /// </summary>
        public DataSet IdentificarAntecipacoes(PropostaVendaUnidade proposta)
        {
            GruposRecebimentos grp = new GruposRecebimentos(brabevexPb);
            grp.FilterByProposta(proposta);

            ParcelasGruposRecebimentos pgrp = new ParcelasGruposRecebimentos(brabevexPb);
            pgrp.FilterByGrupoRecebimentoOrigem(grp);
            pgrp.FilterByAntecipadaOuRenegociadoAtraso(true);
            // Grouping by receivable document yields one row per document, since every installment
            // of one antecipação shares the same document.
            pgrp.BrabevexGroupBy(ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name);
            // MIN and MAX of the installment number give the covered range, for example 4 and 6
            // for installments 4, 5 and 6.
            pgrp.BrabevexSelect(ParcelaGrupoRecebimento.NumeroParcelaGrupo_Name, Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.MIN, false, "ParcelaInicial");
            pgrp.BrabevexSelect(ParcelaGrupoRecebimento.NumeroParcelaGrupo_Name, Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.MAX, false, "ParcelaFinal");
            // Group fields and identifiers are wrapped in MAX so they can be selected under the
            // group-by. Each result is read back under its alias.
            grp.BrabevexSelect(GrupoRecebimento.Sequencial_Name, Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.MAX, false, "GrupoRecebimentoSequencial");
            grp.BrabevexSelect(GrupoRecebimento.Descricao_Name, Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.MAX, false, "GrupoRecebimentoDescricao");
            pgrp.BrabevexSelect(ParcelaGrupoRecebimento.GrupoRecebimentoOrigem_Name, Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.MAX, false, "IdGrupoRecebimento");
            pgrp.BrabevexSelect(ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.MAX, false, "IdDocumentoReceber");
            // The highest installment AutoId within the document. It names one flagged installment
            // whose document and origin group match the row, so it can serve as a
            // ParcelaReferencia.
            pgrp.BrabevexSelect(ParcelaGrupoRecebimento.AutoId_Name, Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.MAX, false, "IdParcelaReferencia");
            
            pgrp.LoadSet();

            // Column names and order match the aliases selected above. Each row copies the aliased
            // values read back through GetSProperty.
            DataTable dtbAntecipacoes = new DataTable();

            dtbAntecipacoes.Columns.Add("ParcelaInicial", typeof(int));
            dtbAntecipacoes.Columns.Add("ParcelaFinal", typeof(int));
            dtbAntecipacoes.Columns.Add("GrupoRecebimentoSequencial", typeof(int));
            dtbAntecipacoes.Columns.Add("GrupoRecebimentoDescricao", typeof(string));
            dtbAntecipacoes.Columns.Add("IdGrupoRecebimento", typeof(int));
            dtbAntecipacoes.Columns.Add("IdDocumentoReceber", typeof(int));
            dtbAntecipacoes.Columns.Add("IdParcelaReferencia", typeof(int));

            foreach (ParcelaGrupoRecebimento pgrp_ in pgrp)
            {
                dtbAntecipacoes.Rows.Add(pgrp_.GetSProperty("ParcelaInicial"),
                                         pgrp_.GetSProperty("ParcelaFinal"),
                                         pgrp_.GetSProperty("GrupoRecebimentoSequencial"),
                                         pgrp_.GetSProperty("GrupoRecebimentoDescricao"),
                                         pgrp_.GetSProperty("IdGrupoRecebimento"),
                                         pgrp_.GetSProperty("IdDocumentoReceber"),
                                         pgrp_.GetSProperty("IdParcelaReferencia"));
            }

            // The table is returned as the only table of a new DataSet.
            DataSet ds = new DataSet();
            ds.Tables.Add(dtbAntecipacoes);

            return ds;
        }
        #endregion
    }
}
