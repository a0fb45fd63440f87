/*
 * Resolves accounting accounts for a company. It collects the account groups the company
 * registered interest in, then expands them to those accounts plus every descendant. The expansion
 * follows ContaPai links one level at a time and accumulates ids in an IN filter string. The
 * result is either a newly loaded Contas set or a filter added to a set the caller supplies and
 * loads. ObterConta loads a single account and wraps any failure.
 */
using System;
using PelsaZa.OfficeManager.Entidade;

using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;


using System.Data.SqlClient;
using System.Data;

namespace PelsaZa.SGE.ControleSv
{
    public class ControleGrupoContabilidade :
        BrabevexControlSv
    {
        public ControleGrupoContabilidade(BrabevexPersistenceBroker brabevexPbk) :
            base(brabevexPbk)
        {

        }

        public Conta ObterConta(int idconta)
        {
            try
            {
                Conta conta = new Conta(brabevexPb);

                // Exists is given the id directly and decides between returning the account and
                // returning null.
                return conta.Exists(idconta) ? conta : null;
            }
            catch (Exception e)
            {
                // Records message 9 with the id on the thread's exception context. Its
                // FullDescription becomes the DataException message, with the original exception
                // as inner.
                Thread.Exception.Raise("c-ControleServicos-Sv", 9, "Código reduzido: " + idconta);
                throw new DataException(Thread.Exception.FullDescription, e);
            }
        }

        /// <summary>
        /// Retorna as Contas de interesse da Empresa de acordo com os códigos de grupos de Contas. Tem seu foco em relatórios.
        /// </summary>
        /// <param name="codEmpresa"></param>
        /// <returns></returns>
        public Contas ObterContasInteressantes(string codEmpresa)
        {
            Empresa empresa = new Empresa(brabevexPb);
            empresa.Codigo = codEmpresa;
            empresa.Load();

            InteressesEmpresaGrupoConta interesses = new InteressesEmpresaGrupoConta(brabevexPb);
            interesses.FilterByEmpresaInteressada(empresa);
            interesses.LoadSet();

            // A set positioned after its last object right after loading is treated as empty, so
            // no interests raises message 19.
            if (interesses.IsAfterLast)
            {
                Thread.Exception.Raise("c-SGESv", 19, "Código da empresa: " + codEmpresa);
                throw new System.Exception(Thread.Exception.FullDescription);
            }

            // The array is sized from ObjectsCount and filled in enumeration order.
            int[] grupos = new int[interesses.ObjectsCount];
            int i = 0;
            foreach (InteresseEmpresaGrupoConta interesse in interesses)
            {
                grupos[i] = interesse.GrupoInteresse.AutoId;
                i++;
            }
            return ObterContaComDescendentes(grupos);
        }

        /// <summary>
        /// Retorna as Contas de interesse da Empresa de acordo com os códigos de grupos de Contas. Tem seu foco em relatórios.
        /// </summary>
        /// <param name="_contas"></param>
        public void ObterContasInteressantes(Contas _contas)
        {
            ControleEmpresa ctrlEmpr = new ControleEmpresa(brabevexPb);
            Empresa empresa = ctrlEmpr.EmpresaCorrente;

            InteressesEmpresaGrupoConta interesses = new InteressesEmpresaGrupoConta(brabevexPb);
            interesses.FilterByEmpresaInteressada(empresa);
            interesses.LoadSet();

            int toInteresses = interesses.ObjectsCount;

            // Without interests the caller's set gets a fixed filter comparing AutoId with 0 via
            // "=", instead of being left unfiltered.
            if (toInteresses > 0)
            {
                int[] grupos = new int[toInteresses];
                for (int i = 0; i < toInteresses; i++)
                {
                    // Walks the set with CurrentObject and MoveNext, relying on the loaded cursor
                    // starting at the first object.
                    grupos[i] = interesses.CurrentObject.GrupoInteresse.AutoId;
                    interesses.MoveNext();
                }
                 // Only adds a filter to the caller's set; the caller must still call LoadSet.
                 ObterFiltroContaComDescendentes(grupos, ref _contas);
            }
            else
            {
                _contas.FilterByAutoId((short)0,"", (short)0, "=", 0, (short)0);
            }
        }

        private void ObterFiltroContaComDescendentes(int[] idGrupos, ref Contas _contas)
        {
            // An empty array returns before any filter is added, leaving the set as it was.
            if (idGrupos.Length < 1)
                return;

            // Ids are appended with a trailing comma and space. Ids 5 and 7 give "IN ( 5, 7, ".
            string inString = "IN ( ";
            foreach (int idconta in idGrupos)
            {
                inString += idconta + ", ";
            }

            Contas tempContasPai = new Contas(brabevexPb);
            // This set is only filtered, never loaded, and serves as the parent criterion for the
            // first level.
            tempContasPai.FilterByAutoId((short)0,"",(short)0, inString, 0, (short)1);

            bool loop = true;

            // Each pass loads the children of the previous level, appends their ids, and then
            // makes them the next parent level. If group 5 has children 8 and 9, and 8 has child
            // 12, passes add 8 and 9, then 12, and the third pass finds none and stops.
            while (loop)
            {
                Contas contasPai = new Contas(brabevexPb);
                contasPai.FilterByContaPai(tempContasPai);
                contasPai.LoadSet();

                for (int i = 0; i < contasPai.ObjectsCount; i++)
                {
                    inString += contasPai.CurrentObject.AutoId + ", ";
                    contasPai.MoveNext();
                }
                loop = contasPai.ObjectsCount > 0;
                tempContasPai = contasPai;
            }
            _contas.FilterByAutoId((short)0,"", (short)0, inString, 0, (short)1);
        }

        /// <summary>
        /// Builds the filter on a fresh set and loads it. An empty array loads the set with no id
        /// filter.
        /// </summary>
        public Contas ObterContaComDescendentes(int[] idContas)
        {
            Contas contasTodas = new Contas(brabevexPb);
            ObterFiltroContaComDescendentes(idContas, ref contasTodas);
            contasTodas.LoadSet();
            return contasTodas;
        }
    }
}
