/*
 * Manages the movements of one investment, held in the aplicacao field: it creates a movement with
 * its bank documents and link rows, undoes a movement by posting reversal documents, and queries
 * movements of one type. Criar first calls the subclass's CriarMovimento, then
 * CriarTodosDocumentosBancos, and then writes one link row pairing each returned document id with
 * the movement id. DesfazerMovimento runs the opposite path: it blocks movements made at
 * implantation, posts an Estorno document for each linked document, deletes the link rows and
 * finally deletes the movement. Every query filters by aplicacao and tipoMovimento, so a subclass
 * must assign tipoMovimento in its constructor before any query runs.
 */
using System;
using System.Collections.Generic;
using AplicacaoFinanceiraEntidade = PelsaZa.SGE.Financeiro.Entidade.AplicacaoFinanceira;
using MovimentoAplicacaoEntidade = PelsaZa.SGE.Financeiro.Entidade.MovimentoAplicacao;
using RelacaoDocBancoMoviAplicacaoEntidade = PelsaZa.SGE.Financeiro.Entidade.RelacaoDocBancoMoviAplicacao;
using DocumentoBancosEntidade = PelsaZa.SGE.Entidade.DocumentoBancos;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using Brabevex.Context;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Entidade;


namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
    /// <summary>
    /// Base for one kind of investment movement, where subclasses set tipoMovimento and create the
    /// movement record and its bank documents.
    /// </summary>
    internal abstract class ControleMovimento : BrabevexControlSv
    {
        #region Atributos
        /// <summary>
        /// The investment that every query, movement and document here is bound to; it is assigned
        /// once, in the constructor.
        /// </summary>
        protected AplicacaoFinanceiraEntidade aplicacao;
        /// <summary>
        /// Left unassigned here and set by each subclass; BuscarMovimentos passes it as a filter,
        /// so every search returns only one movement type.
        /// </summary>
        protected string tipoMovimento;
        /// <summary>
        /// Date used for new documents and for the age calculation in ObterIdadeDiasAplicacao; it
        /// stays DateTime.MinValue until a caller sets it.
        /// </summary>
        private DateTime dataMovimento;
        #endregion
        #region Propriedades
        public DateTime DataMovimento
        {
            get { return dataMovimento; }
            set { dataMovimento = value;}
        }
        #endregion
        #region Construtores
        public ControleMovimento(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceiraEntidade aplicacao)
            : base(brabevexPb)
        {
            this.aplicacao = aplicacao;
        }        
        #endregion


        #region Métodos Protegidos
        //---------------------------------------------------------------------
        protected int CriarDocumento(
            ControleAplicacaoDocumentoBancos.ControladorDocumentoBancos controle,
            decimal valorDocumento)
        {
            // The document takes DataMovimento, not the investment date, so it must be set before
            // calling this.
            controle.DataDocumento = DataMovimento;
            // Rounded to 4 decimal places, for example 1000.123456 becomes 1000.1235.
            controle.ValorDocumento = Decimal.Round(valorDocumento, 4);
            // Novo marks a fresh document, as opposed to the Estorno condition that
            // EstornarMovimento sets.
            controle.Condicao = ControleAplicacaoDocumentoBancos.ControladorDocumentoBancos.CondicaoDocumento.Novo;
            // The returned id is what CriarTodosDocumentosBancos collects so that Criar can link
            // each document to the movement.
            return controle.CriarDocumento();
        }
        //---------------------------------------------------------------------

        internal void EstornarMovimento(MovimentoAplicacaoEntidade movimento)
        {
            //carregar todos os docs gerados nesse movimento!
            List<DocumentoBancosEntidade> docsgeradosmovimento = ObterDocumentosGeradosMovimento(movimento);

            // Declared once outside the loop but reassigned to a new controller on each pass.
            ControleAplicacaoDocumentoBancos.ControladorDocumentoBancos ctrl;
            foreach (DocumentoBancosEntidade doc in docsgeradosmovimento)
            {
                // A new controller for each document, so no setting carries over from the previous
                // reversal.
                ctrl = new ControleAplicacaoDocumentoBancos.ControladorDocumentoBancos(brabevexPb, aplicacao);
                // Reversals take the movement's own date rather than DataMovimento, so they fall
                // on the same day as the original movement.
                ctrl.DataDocumento = movimento.DataMovimento;
                ctrl.ValorDocumento = Decimal.Round(doc.Valor,4);
                ctrl.Condicao = ControleAplicacaoDocumentoBancos.ControladorDocumentoBancos.CondicaoDocumento.Estorno;
                // Type, operation, situation and history are copied from the original document so
                // that the reversal mirrors it, and the value is rounded to 4 places as in
                // CriarDocumento.
                ctrl.TipoDocumentoParaEstornar = doc.Tipo;
                
                ctrl.objetivoDocumento = doc.Operacao;
                ctrl.situacao = doc.Situacao;
                ctrl.complementoHistoricoEstorno = doc.Historico;

                // The returned id is discarded: reversals get no link row, and DesfazerMovimento
                // then removes the existing links.
                ctrl.CriarDocumento();
            }
        }       
       
        //---------------------------------------------------------------------
        public void Criar()
        {
            // The parameterless call always generates bank documents and their links.
            Criar(true);
        }

        /// <summary>
        /// The movement is saved first because its id is needed to link the documents; with
        /// gerarDocumentoBancos false no documents or links are created.
        /// </summary>
        public void Criar(bool gerarDocumentoBancos)
        {
            int idMovimento = CriarMovimento();
            if (gerarDocumentoBancos)
            {
                List<int> listaIdsDoc = CriarTodosDocumentosBancos();
                CriarRelacaoDocumentoMovimento(idMovimento, listaIdsDoc);
            }
        }

        /// <summary>
        /// Writes one link row for each document id; an empty list writes nothing.
        /// </summary>
        protected void CriarRelacaoDocumentoMovimento(int idMovimento, List<int> listaIdsDocs)
        {
            foreach (int idDoc in listaIdsDocs)
            {
                RelacaoDocBancoMoviAplicacaoEntidade relacaoDocMovi = new RelacaoDocBancoMoviAplicacaoEntidade(brabevexPb);
                relacaoDocMovi.SetSProperty(RelacaoDocBancoMoviAplicacaoEntidade.MovimentoDocumento_Name, idMovimento);
                relacaoDocMovi.SetSProperty(RelacaoDocBancoMoviAplicacaoEntidade.DocumentoAplicacao_Name, idDoc);
                relacaoDocMovi.CreateNew();
                // Each link is saved on its own as it is built, so a failure partway through
                // leaves the earlier links saved.
                relacaoDocMovi.Update(true);
            }
        }
        //---------------------------------------------------------------------
        public void DesfazerMovimento(MovimentoAplicacaoEntidade movimento)
        {
            // The check runs first, so a blocked movement raises its error before any reversal is
            // posted or any row is deleted.
            CrivoAplicacaoLegado(movimento);
            // Reversal finds the documents through the link rows, so the links can only be deleted
            // after this step.
            EstornarMovimento(movimento);
            ApagarRelacaoDocumentoGeradosMovimento(movimento);
            // The movement is deleted last, after the link rows that point at it have been
            // removed.
            movimento.Delete();
        }
        //---------------------------------------------------------------------
        private void CrivoAplicacaoLegado(MovimentoAplicacaoEntidade movimento)
        {
            // For an implanted investment, movements on or before its application date came from
            // the implantation and cannot be undone.
            if (ControleAplicacao.AplicacaoHeLegado(aplicacao))
            {
                if (movimento.DataMovimento <= aplicacao.DataAplicacao)
                {
                    ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager",
                        5,
                        "Não é possível desfazer movimento criado na implantação da aplicação.");
                    // Raise records the error in the thread context, and its FullDescription
                    // becomes the message of the exception thrown here.
                    throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
                }
            }
        }

        //---------------------------------------------------------------------
        public decimal ObterTotalMovimento()
        {
            // Passes DateTime.MinValue; how that date is handled is up to each subclass's
            // override.
            return ObterTotalMovimento(DateTime.MinValue);
        }
        //---------------------------------------------------------------------
        public MovimentosAplicacoes BuscarMovimentos()
        {
            // DateTime.MinValue for both bounds removes both date filters, returning all movements
            // of this type in ascending date order.
            return BuscarMovimentos(DateTime.MinValue);
        }
        //---------------------------------------------------------------------
        public MovimentosAplicacoes BuscarMovimentos(DateTime dataMovimento)
        {
            // One date serves as both bounds, so only movements whose date equals it pass the >=
            // and <= filters; DateTime.MinValue returns all.
            return BuscarMovimentos(dataMovimento, dataMovimento);
        }

        public MovimentosAplicacoes BuscarMovimentos(DateTime dataInicial, DateTime dataFinal)
        {
            return BuscarMovimentos(dataInicial, dataFinal, false);
        }
        //---------------------------------------------------------------------
        public MovimentosAplicacoes BuscarMovimentos(
            DateTime dataInicial, 
            DateTime dataFinal, 
            bool ordenarDescendente)
        {
            MovimentosAplicacoes movimentos = new MovimentosAplicacoes(brabevexPb);
            movimentos.FilterByAplicacao(aplicacao);
            movimentos.FilterByTipoMovimento(tipoMovimento);
            // DateTime.MinValue on either end means that end is not limited.
            if (dataInicial > DateTime.MinValue)
                movimentos.FilterByDataMovimento(">=", dataInicial);
            if (dataFinal > DateTime.MinValue)
                movimentos.FilterByDataMovimento("<=", dataFinal);
            // Ascending unless ordenarDescendente is true; ObterUltimoMovimento relies on the
            // descending order.
            movimentos.SortByDataMovimento(ordenarDescendente);
            movimentos.LoadSet();
            if (movimentos.HasObjects)
                return movimentos;
            // Returns an empty set rather than null when no movement matches.
            return new MovimentosAplicacoes(brabevexPb);
        }
        //---------------------------------------------------------------------
        public MovimentoAplicacaoEntidade ObterUltimoMovimento()
        {
            // Sorted by date descending, so the first object is the latest movement.
            MovimentosAplicacoes movimentos = BuscarMovimentos(DateTime.MinValue, DateTime.MinValue, true);
            if (movimentos.HasObjects)
            {
                // Only the id is read from the set, and the entity is then reloaded by that id as
                // a full record.
                int idMovimento = movimentos.CurrentObject.AutoId;
                MovimentoAplicacaoEntidade movimento = new MovimentoAplicacaoEntidade(brabevexPb);
                movimento.Load(idMovimento);
                return movimento;
            }
            // With no movements this returns a new, unsaved entity, not null, so callers cannot
            // use a null test to detect "none".
            return new MovimentoAplicacaoEntidade(brabevexPb);
        }
        //---------------------------------------------------------------------
        public int ObterIdUltimoMovimento()
        {
            MovimentoAplicacaoEntidade movimentoAplicacao = ObterUltimoMovimento();
            // With no movements this reads the AutoId of the unsaved entity that
            // ObterUltimoMovimento returns.
            return movimentoAplicacao.AutoId;
        }
        //---------------------------------------------------------------------
        public int ObterQuantidadeTotalMovimentos()
        {
            MovimentosAplicacoes movimentos = BuscarMovimentos();
            // Counts every movement of this type for the investment, with no date limits; this
            // gives 0 when none exist, because BuscarMovimentos returns an empty set.
            return movimentos.ObjectsCount;
        }
        //---------------------------------------------------------------------
        protected int ObterIdadeDiasAplicacao()
        {
            ControleAplicacao controleAplicacao = new ControleAplicacao(brabevexPb,aplicacao);
            // The age is measured up to dataMovimento, so DataMovimento has to be set before a
            // subclass calls this.
            return controleAplicacao.ObterIdadeDiasAplicacao(dataMovimento);
        }

        //---------------------------------------------------------------------
        protected  List<DocumentoBancosEntidade> ObterDocumentosGeradosMovimento(MovimentoAplicacaoEntidade movimento)
        {
            List<DocumentoBancosEntidade> listadoc = new List<DocumentoBancosEntidade>();
      
            RelacoesDocsBancosMovisAplicacoes relacoesDocsBancosMovisAplicacoes = new RelacoesDocsBancosMovisAplicacoes(brabevexPb);
            relacoesDocsBancosMovisAplicacoes.FilterByMovimentoDocumento(movimento);
            // Only the document id column is selected, and each document is then loaded separately
            // by that id.
            relacoesDocsBancosMovisAplicacoes.SelectDocumentoAplicacao();
            relacoesDocsBancosMovisAplicacoes.LoadSet();
            foreach(RelacaoDocBancoMoviAplicacaoEntidade obj in relacoesDocsBancosMovisAplicacoes)
            {
                DocumentoBancosEntidade doc = new DocumentoBancosEntidade(brabevexPb);
                doc.Load(obj.GetSProperty(RelacaoDocBancoMoviAplicacaoEntidade.DocumentoAplicacao_Name));    
                listadoc.Add(doc);
            }
            // Holds one document for each link row; it is empty when the movement has no links, in
            // which case EstornarMovimento posts nothing.
            return listadoc;
        }


        //---------------------------------------------------------------------
        protected void ApagarRelacaoDocumentoGeradosMovimento(MovimentoAplicacaoEntidade movimento)
        {
            RelacoesDocsBancosMovisAplicacoes relacoesDocsBancosMovisAplicacoes = new RelacoesDocsBancosMovisAplicacoes(brabevexPb);
            relacoesDocsBancosMovisAplicacoes.FilterByMovimentoDocumento(movimento);
            // Only ids are selected; each link is reloaded by its id and deleted on its own.
            relacoesDocsBancosMovisAplicacoes.SelectAutoId();
            relacoesDocsBancosMovisAplicacoes.LoadSet();
            foreach (RelacaoDocBancoMoviAplicacaoEntidade obj in relacoesDocsBancosMovisAplicacoes)
            {
                RelacaoDocBancoMoviAplicacaoEntidade relacaoDelete = new RelacaoDocBancoMoviAplicacaoEntidade(brabevexPb);
                relacaoDelete.Load(obj.AutoId);
                relacaoDelete.Delete();
            }
        }
        //---------------------------------------------------------------------
        protected abstract int CriarMovimento();
        //---------------------------------------------------------------------
        protected abstract List<int> CriarTodosDocumentosBancos();
        //--------------------------------------------------------------------
        public abstract decimal ObterTotalMovimento(DateTime dataMovimento);
        #endregion
    }
}
