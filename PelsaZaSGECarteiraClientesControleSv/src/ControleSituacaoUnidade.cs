/*
 * Looks up a single unit situation record by requiring chosen boolean flags to be true and,
 * optionally, others to be false. Each public getter names its flags and passes them down through
 * the overloads to the array-based ObterSituacao. That method filters a
 * SituacoesUnidadeEmpreendimento collection through the persistence broker held by the base class,
 * loads it, and reloads the first match as a standalone entity. A getter returns null when no
 * record carries the requested combination, so callers must check for it.
 */
using PelsaZa.SGE.Entidade;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleSituacaoUnidade : BrabevexControlSv
    {
        public ControleSituacaoUnidade(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

        public SituacaoUnidadeEmpreendimento ObterSituacaoDisponivel()
        {
            return ObterSituacao(SituacaoUnidadeEmpreendimento.Disponivel_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoNegociada()
        {
            // Requires Negociada set and TriagemAprovada cleared, so a situation flagged as both
            // is not returned here.
            return ObterSituacao(SituacaoUnidadeEmpreendimento.Negociada_Name, SituacaoUnidadeEmpreendimento.TriagemAprovada_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoPadrao()
        {
            return ObterSituacao(SituacaoUnidadeEmpreendimento.PadraoNovasUnidades_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoBloqueadoDistrato()
        {
            return ObterSituacao(SituacaoUnidadeEmpreendimento.BloqueadoDistrato_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoProcessoVenda()
        {
            return ObterSituacao(SituacaoUnidadeEmpreendimento.ProcessoVenda_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoSinal()
        {
            // Requires Sinal set and ProcessoVenda cleared. ObterSituacaoSinalEmProcessoVenda asks
            // for both to be set, so the two getters never return the same record.
            return ObterSituacao(SituacaoUnidadeEmpreendimento.Sinal_Name, SituacaoUnidadeEmpreendimento.ProcessoVenda_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoSinalEmProcessoVenda()
        {
            return ObterSituacao(new string[] { SituacaoUnidadeEmpreendimento.Sinal_Name, SituacaoUnidadeEmpreendimento.ProcessoVenda_Name }, null);
        }
        
        public SituacaoUnidadeEmpreendimento ObterSituacaoVendida()
        {
            return ObterSituacao(SituacaoUnidadeEmpreendimento.Vendido_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoReservada()
        {
            return ObterSituacao(SituacaoUnidadeEmpreendimento.Reservada_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoTriagemAprovada()
        {
            return ObterSituacao(SituacaoUnidadeEmpreendimento.TriagemAprovada_Name);
        }

        public SituacaoUnidadeEmpreendimento ObterSituacaoPermuta()
        {
            return ObterSituacao(SituacaoUnidadeEmpreendimento.Permuta_Name);
        }

        private SituacaoUnidadeEmpreendimento ObterSituacao(string atributoMarcado)
        {
            return ObterSituacao(new string[] { atributoMarcado }, null);
        }

        private SituacaoUnidadeEmpreendimento ObterSituacao(string atributoMarcado, string atributoDesmarcado)
        {
            return ObterSituacao(new string[] { atributoMarcado }, new string[] { atributoDesmarcado });
        }

        /// <summary>
        /// Null arrays and null or empty names are skipped. With only empty inputs no flag filter
        /// applies, and the first situation of the whole set in AutoId order is returned.
        /// </summary>
        private SituacaoUnidadeEmpreendimento ObterSituacao(string[] atributosMarcados, string[] atributosDesmarcados)
        {
            SituacaoUnidadeEmpreendimento situacao = null;
            SituacoesUnidadeEmpreendimento colSituacoes = new SituacoesUnidadeEmpreendimento(brabevexPb);
            if (atributosMarcados != null)
                foreach (string atributoMarcado in atributosMarcados)
                    if (!string.IsNullOrEmpty(atributoMarcado))
                        colSituacoes.BrabevexFilterBy(atributoMarcado, true);

            if (atributosDesmarcados != null)
                foreach (string atributoDesmarcado in atributosDesmarcados)
                    if (!string.IsNullOrEmpty(atributoDesmarcado))
                        colSituacoes.BrabevexFilterBy(atributoDesmarcado, false);

            // Sorting by AutoId makes the pick deterministic when several situations share the
            // requested flags.
            colSituacoes.SortByAutoId();
            colSituacoes.LoadSet();
            if (colSituacoes.HasObjects)
            {
                // The match is loaded anew by its AutoId into its own entity rather than handed
                // back from the collection.
                situacao = new SituacaoUnidadeEmpreendimento(brabevexPb);
                situacao.Load(colSituacoes.CurrentObject.AutoId);
            }

            return situacao;
        }
    }
}
