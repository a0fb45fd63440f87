/*
 * Looks up accounting batches (Lote) and their entries (Lancamento) through the persistence
 * broker, mostly scoped to the current accounting company. ObterLote finds a batch by identifier,
 * and ObterNumeroProximoLancamento builds on it to number the next entry. Other methods return a
 * batch's latest entry date, list batches into a LoteVO dataset, build identifier strings and find
 * the batch of the newest entry. The two lookup methods report failures through
 * Thread.Exception.Raise and then rethrow a DataException that wraps the original error.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn;
using Brabevex.Context;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
    public class ControleLote : BrabevexControlSv
    {

        #region "Construtores"

        /// <summary>
        /// Built with the same broker in the constructor; its EmpresaContabilCorrente scopes
        /// ObterLote and the error messages.
        /// </summary>
        private ControleEmpresaContabil contrEmpresaContabil;

        public ControleLote(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
            contrEmpresaContabil = new ControleEmpresaContabil(brabevexPbk);
        }
        #endregion

        #region "Métodos"
        /// <summary>
        /// Obtem um objeto Lote a partir do identificador especificado.
        /// </summary>
        public Lote ObterLote(string identificador)
        {
            try
            {
                Lote l = new Lote(brabevexPb);
                l.Identificador = identificador;
                l.EmpresaContabilLote = contrEmpresaContabil.EmpresaContabilCorrente;
                // Returns null when no batch with this identifier exists for the current company,
                // so callers must handle null.
                return (l.Exists() ? l : null);
            }
            catch (Exception ex)
            {
                Thread.Exception.Raise("c-ContabilidadeSv"
                    , 3
                    , "Empresa Contábil: " + contrEmpresaContabil.EmpresaContabilCorrente.Codigo + ", Identificador: " + identificador
                   );
                throw new DataException(Thread.Exception.FullDescription, ex);
            }

        }

        /// <summary>
        /// Obtem o próximo número de lançamento de um determinado Lote.
        /// </summary>
        public short ObterNumeroProximoLancamento(string idLote)
        {
            try
            {
                Lancamentos ls = new Lancamentos(brabevexPb);
                ls.FilterByLoteLancamento(ObterLote(idLote));

                // The sort must put the highest Numero first, since CurrentObject after loading is
                // taken as the last entry.
                ls.SortByNumero(true);
                ls.LoadSet();
                if (!ls.HasObjects)
                {
                    // A batch with no entries starts numbering at 1; otherwise a highest number of
                    // 7 yields 8.
                    return 1;
                }
                Lancamento l = (Lancamento)ls.CurrentObject;
                return (short)(l.Numero + 1);
            }
            catch (Exception ex)
            {
                // Error code 4 differs from ObterLote's 3; the context text carries the company
                // code and the batch identifier.
                Thread.Exception.Raise("c-ContabilidadeSv"
                    , 4
                    , "Empresa Contábil do Lote: " + contrEmpresaContabil.EmpresaContabilCorrente.Codigo + ", Identificador: " + idLote
                   );
                throw new DataException(Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Obtem a maior data de lançamento de um determinado lote de lançamento.
        /// </summary>
        public DateTime ObterMaiorDataLancamento(int idLote)
        {

            // Loads the batch by AutoId alone, without the company filter used elsewhere.
            Lote l = new Lote(brabevexPb);
            l.AutoId = idLote;
            l.Load();

            Lancamentos ls = new Lancamentos(brabevexPb);
            ls.FilterByLoteLancamento(l);

            ls.SortByData(true, 1);
            ls.LoadSet();

            if (ls.HasObjects)
            {
                // The first entry of the date-sorted set is returned as the greatest date.
                return (ls.CurrentObject.Data);
            }
            else
            {
                // With no entries the current date is returned, so callers can't tell an empty
                // batch from one dated today.
                return DateTime.Today;
            }
        }

        /// <summary>
        /// Recupera lotes a partir do critério de pesquisa, representado pelo Identificador ou Total. Caso não seja
        /// informador um desses parâmetros, carrega todos os lotes.
        /// </summary>
        public LoteVO RecuperarLotes(string identificador, decimal valor)
        {
            Lotes lts = new Lotes(brabevexPb);
            lts.FilterByEmpresaContabilLote(new ControleEmpresaContabil(brabevexPb).EmpresaContabilCorrente);

            // A null or empty identifier and a value of zero or less each skip their filter; with
            // both skipped, every batch of the current company is loaded.
            if (identificador != null && identificador != string.Empty)
            {
                lts.FilterByIdentificador(identificador);
            }
            if (valor > 0)
            {
                lts.FilterByValorTotal(valor);
            }
            lts.LoadSet();

            LoteVO lots = new LoteVO();
            foreach (Lote lt in lts)
            {
                LoteVO.LotesRow loteRow = lots.Lotes.NewLotesRow();
                loteRow.AutoId = lt.AutoId;
                // The row's access key is taken from the entity's EKey.
                loteRow.ChaveAcesso = lt.EKey;
                loteRow.Identificador = lt.Identificador;
                loteRow.Total = lt.ValorTotal;
                lots.Lotes.Rows.Add(loteRow);
            }
            return lots;
        }

        /// <summary>
        /// Gera o nome do identificador do lote.
        /// </summary>
        /// <param name="modulo">Nome do módulo que está sendo gerado</param>
        /// <param name="data">Data onde ura informada.</param>
        /// <returns>Nome do identificador do lote</returns>
        public string GerarIdentificador(string modulo, DateTime data)
        {
            // The comparison is case-sensitive. For day 15, month 03, year 24, "FP" gives "FP0324"
            // (month and year only), while any other module code gets day, month and year, giving
            // the module code followed by 150324.
            if (modulo.Equals("FP"))
            {
                return modulo + data.ToString("MMyy");
            }
            else
            {
                return modulo + data.ToString("ddMMyy");
            }
        }

        /// <summary>
        /// Recupera o último lote
        /// </summary>
        public Lote RecuperarUltimoLote()
        {
            Lancamentos lancamentos = new Lancamentos(brabevexPb);
            // Reads the company key from the session's Hashtable under "EmpresaCorrente"; a
            // missing entry makes ToString throw.
            lancamentos.FilterByFiltroEmpresaContabil(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
            lancamentos.SortByAutoId(true);
            lancamentos.LoadSet();
            // The newest entry by AutoId decides which batch is returned, or null when the company
            // has no entries.
            return lancamentos.HasObjects ? lancamentos.CurrentObject.LoteLancamento : null;
        }
        #endregion
    }
}
