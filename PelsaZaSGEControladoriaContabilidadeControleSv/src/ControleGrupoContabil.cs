/*
 * Decides whether an account belongs to an accounting group by comparing the first dot-separated
 * segment of the account's structure with the group's numeric structure, and loads group sets from
 * the chart of accounts. The entity overload reads both Estrutura values and delegates to the
 * string/short overload. The collection overload applies that overload to each group until one
 * matches. The four public group queries all go through one private loader, which adds its filters
 * before calling LoadSet.
 */
using System;
using Brabevex.Server;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Persistence.Oql;
using Brabevex;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
    public class ControleGrupoContabil : BrabevexControlSv
    {
        public ControleGrupoContabil(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb) { }

        /// <summary>
        /// Nulls are rejected before either Estrutura is read, so a null never reaches the string
        /// comparison.
        /// </summary>
        public bool ContaPertenceGrupo(Conta conta, GrupoContabil grupo)
        {
            if (conta == null)
            {
                // The parameter name is passed as the first argument and the message as the
                // second.
                throw new ArgumentNullException("conta", "Parâmetro não pode ser nulo.");
            }

            if (grupo == null)
            {
                throw new ArgumentNullException("grupo", "Parâmetro não pode ser nulo.");
            }

            return ContaPertenceGrupo(conta.Estrutura, grupo.Estrutura);
        }

        /// <summary>
        /// Example: "3.1.02" with estruturaGrupo 3 splits into ["3","1","02"], and
        /// Convert.ToInt16("3") is 3, so the result is true. A null or empty string returns false
        /// without parsing, and a non-numeric first segment makes Convert.ToInt16 throw.
        /// </summary>
        public bool ContaPertenceGrupo(string estruturaConta, short estruturaGrupo)
        {
            bool PertenceGrupo = false;

            if (estruturaConta != null && estruturaConta.Length > 0)
            {
                string[] arrEstrutura = estruturaConta.Split('.');
                PertenceGrupo = arrEstrutura.Length > 0 && estruturaGrupo == Convert.ToInt16(arrEstrutura[0]);
            }

            return PertenceGrupo;
        }

        public bool ContaPertenceGrupo(string estruturaConta, GruposContabeis grupos)
        {
            bool PertenceGrupo = false;

            if (grupos != null && grupos.HasObjects)
            {
                // The collection is rewound before iterating and again afterwards, so callers find
                // it at the first position even when the loop breaks early.
                grupos.MoveFirst();

                foreach (GrupoContabil grupo in grupos)
                {
                    PertenceGrupo = ContaPertenceGrupo(estruturaConta, grupo.Estrutura);

                    // The loop stops at the first match; when nothing matches, the result for the
                    // last group is returned, which is false.
                    if (PertenceGrupo == true)
                    {
                        break;
                    }
                }

                grupos.MoveFirst();
            }

            return PertenceGrupo;
        }

        public GruposContabeis ObterGrupoAtivo() { return ObterGrupo("01", null, null); }

        public GruposContabeis ObterGrupoPassivo() { return ObterGrupo("02", null, null); }

        /// <summary>
        /// Revenue and expense lookups leave tipo null and pass true only for their own composition
        /// flag, so only that one filter is added.
        /// </summary>
        public GruposContabeis ObterGrupoReceitas() { return ObterGrupo(null, null, true); }

        public GruposContabeis ObterGrupoDespesas() { return ObterGrupo(null, true, null); }

        /// <summary>
        /// A null argument adds no filter. The flags are typed as object so that null can mean
        /// "don't filter"; a non-null value must be a bool, or the cast throws.
        /// </summary>
        private GruposContabeis ObterGrupo(string tipo, object compoeDespesas, object compoeReceitas)
        {
            PlanoContas planoContasCorrente = new ControlePlanoContas(brabevexPb).PlanoContasCorrente;

            GruposContabeis grupos = new GruposContabeis(brabevexPb);

            grupos.FilterByPlanoGrupo(planoContasCorrente);

            if (tipo != null)
            {
                grupos.FilterByTipoAtivoPassivo(tipo);
            }

            if (compoeDespesas != null)
            {
                // For false, two conditions are grouped in parentheses, "= false OR = null", so
                // groups with no value set also count as not composing expenses. For true, a
                // single equality filter is used.
                if ((bool)compoeDespesas == false)
                {
                    grupos.FilterByComposicaoDespesas((short)OqlFilterOperator.None, "", (short)OqlPriorityEvaluation.OpenParenthesis, "=", compoeDespesas,
                        (short)OqlPriorityEvaluation.None);
                    grupos.FilterByComposicaoDespesas((short)OqlFilterOperator.Or, "OR", (short)OqlPriorityEvaluation.None, "=", null,
                        (short)OqlPriorityEvaluation.CloseParenthesis);
                }
                else
                {
                    grupos.FilterByComposicaoDespesas(compoeDespesas);
                }
            }

            if (compoeReceitas != null)
            {
                if ((bool)compoeReceitas == false)
                {
                    grupos.FilterByComposicaoReceitas((short)OqlFilterOperator.None, "", (short)OqlPriorityEvaluation.OpenParenthesis, "=", compoeReceitas,
                        (short)OqlPriorityEvaluation.None);
                    grupos.FilterByComposicaoReceitas((short)OqlFilterOperator.Or, "OR", (short)OqlPriorityEvaluation.None, "=", null, (short)OqlPriorityEvaluation.CloseParenthesis);
                }
                else
                {
                    grupos.FilterByComposicaoReceitas(compoeReceitas);
                }
            }

            // LoadSet runs only after every filter is in place, and the set is returned already
            // loaded.
            grupos.LoadSet();

            return grupos;
        }
    }
}
