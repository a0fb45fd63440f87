/*
 * Serves the results-calculation chart of accounts. It returns the current company's plan, looks
 * plans up by description, reads an account's detail type and reports whether a plan may still be
 * edited. The edit checks load sets of groups, accounts and postings through the base broker and
 * decide by HasObjects. Errors are registered through Thread.Exception before an exception
 * carrying its FullDescription is thrown.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.ControleSv;
using System.Data;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    public class ControlePlanoContasApuracao : BrabevexControlSv
    {
        /// <summary>
        /// Error resource package used when the current company has no plan.
        /// </summary>
        const string PACOTE_ERROS = "c-ApuracaoSv.resx";
        private ControleEmpresa contrEmpresa;

        /// <summary>
        /// Returns null when the session holds the key EmpresaCorrenteInvalida. Otherwise it throws
        /// when the current company has no plan, building the message from the session's
        /// EmpresaCorrente value cast to string.
        /// </summary>
        public PlanoContasApuracao PlanoContasCorrente
        {
            get
            {
                if (Thread.Session.CustomValue.ContainsKey("EmpresaCorrenteInvalida"))
                    return null;
                else
                {
                    Empresa empresa = contrEmpresa.EmpresaCorrente;
                    PlanoContasApuracao plano = empresa.PlanoApuracaoResultados;

                    if (plano == null)
                    {
                        this.Thread.Exception.Raise(PACOTE_ERROS, 4, "Plano de Apuração não definido para empresa " + (string)Thread.Session.CustomValue["EmpresaCorrente"]);
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }

                    return plano;
                }
            }
        }
        public ControlePlanoContasApuracao(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
            contrEmpresa = new ControleEmpresa(brabevexPbk);
        }
        /// <summary>
        /// Sets only the description and returns the entity when Exists reports a match, otherwise
        /// null. Any exception is registered and rethrown as a DataException that wraps the
        /// original.
        /// </summary>
        public PlanoContasApuracao ObterPlanoContas(string descricao)
        {
            try
            {
                PlanoContasApuracao param = new PlanoContasApuracao(brabevexPb);
                param.Descricao = descricao;
                return param.Exists() ? param : null;
            }
            catch (Exception e)
            {
                Thread.Exception.Raise("ControlePlanoContasSv", 1, "Descrição do Plano de Contas: " + descricao);
                throw new DataException(this.Thread.Exception.FullDescription, e);
            }
        }
        /// <summary>
        /// Returns true when the plan has no groups. When groups exist, it returns true only if
        /// accounts matching the plan description exist.
        /// </summary>
        public bool FiltroPlanoContasEditavel(String descPlano)
        {
            PlanoContasApuracao plano = ObterPlanoContas(descPlano);
            GruposDeApuracao grupos = new GruposDeApuracao(brabevexPb);
            grupos.FilterByPlanoGrupo(plano);
            grupos.LoadSet();
            if(grupos.HasObjects)
            {
                ContasDeApuracao iContas = new ContasDeApuracao(brabevexPb);
                iContas.FilterByFiltroPlanoContas(descPlano);
                iContas.LoadSet();
                return iContas.HasObjects? true : false;
            }
            else
                return true;
        }
        /// <summary>
        /// Returns false only when the plan has groups, accounts matching its description and at
        /// least one posting on those accounts. If any of these sets is empty, it returns true.
        /// </summary>
        public bool PlanoContasEditavel(String descPlano)
        {
            PlanoContasApuracao plano = ObterPlanoContas(descPlano);
            GruposDeApuracao grupos = new GruposDeApuracao(brabevexPb);
            grupos.FilterByPlanoGrupo(plano);
            grupos.LoadSet();
            if (grupos.HasObjects)
            {
                ContasDeApuracao iContas = new ContasDeApuracao(brabevexPb);
                iContas.FilterByFiltroPlanoContas(descPlano);
                iContas.LoadSet();
                if (iContas.HasObjects)
                {
                    LancamentosDeApuracao lctoApur = new LancamentosDeApuracao(brabevexPb);
                    lctoApur.FilterByContaLancamento(0, "", 0, "=", iContas, 0);
                    lctoApur.LoadSet();
                    return (lctoApur.HasObjects)? false: true;
                }
                else
                    return true;
            }
            else
                return true;
        }
        /// <summary>
        /// Loads the account by id and reports whether TipoDetalheTotalizador equals "D".
        /// </summary>
        public bool ContaEDetalhe(int IdConta)
        {
            ContaDeApuracao conta = new ContaDeApuracao(brabevexPb);
            conta.AutoId = IdConta;
            conta.Load();

            return conta.TipoDetalheTotalizador.Equals("D");
        }
        /// <summary>
        /// Builds its own ControleEmpresa instead of using the field and does not check the
        /// invalid-company session key. It returns 0 when the current company has no plan, where
        /// PlanoContasCorrente throws.
        /// </summary>
        public int ObterNiveisPlanoContas()
        {
            ControleEmpresa contrEmp = new ControleEmpresa(brabevexPb);
            PlanoContasApuracao plano = contrEmp.EmpresaCorrente.PlanoApuracaoResultados;

            return plano == null ? 0 : plano.Niveis;
        }

    }
}
