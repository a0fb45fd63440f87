/*
 * Reads result groups (GrupoDeApuracao) for screens. One method returns a single group's
 * credit/debit type by AutoId. The other is a search that starts from the current plan, obtained
 * from a new ControlePlanoContasApuracao, and adds structure, description and plan-id filters when
 * they are given. Each loaded group is copied into a six-column table with display headers and
 * returned as a one-table DataSet.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    public class ControleGrupoResultado : BrabevexControlSv
    {
        /// <summary>
        /// Error package name shared with ControleContaResultado.
        /// </summary>
        private const string PACOTE_ERROS = "c-ApuracaoSv";

        private ControlePlanoContasApuracao contrPlanoContasApuracao = null;

        private ControlePlanoContasApuracao ContrPlanoContasApuracao
        {
            get
            {
                if (contrPlanoContasApuracao == null)
                {
                    contrPlanoContasApuracao = new ControlePlanoContasApuracao(this.brabevexPb);
                }
                return contrPlanoContasApuracao;
            }
        }

        public ControleGrupoResultado(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
        {
        }

        /// <summary>
        /// Gives an empty string when no group has this AutoId.
        /// </summary>
        public string ObterTipoGrupo(int idGrupo)
        {
            PelsaZa.SGE.Entidade.GrupoDeApuracao grupo = new PelsaZa.SGE.Entidade.GrupoDeApuracao(this.brabevexPb);
            grupo.AutoId = idGrupo;
            return grupo.Exists()?grupo.TipoCreditoDebito:"";
        }

        /// <summary>
        /// An empty estrutura or descricao and a non-positive plan id each mean no filter for that
        /// argument.
        /// </summary>
        public DataSet SelecionarGruposApuracao(string estrutura, string descricao, int idPlanoContasApuracao)
        {
            GruposDeApuracao grupos = new GruposDeApuracao(this.brabevexPb);
            grupos.FilterByPlanoGrupo(new ControlePlanoContasApuracao(this.brabevexPb).PlanoContasCorrente);
            if (!estrutura.Equals(""))
            {
                grupos.FilterByEstrutura(estrutura);
            }
            if (!descricao.Equals(""))
            {
                grupos.FilterByDescricao(descricao);
            }

            if (idPlanoContasApuracao > 0)
            {
                PlanosContasApuracao plano = new PlanosContasApuracao(this.brabevexPb);
                plano.FilterByAutoId(idPlanoContasApuracao);
                grupos.FilterByPlanoGrupo(plano);
            }

            grupos.LoadSet();

            DataTable tabela = new DataTable("ResultadoPesquisa");
            tabela.Columns.Add("AutoId");
            tabela.Columns.Add("Estrutura");
            tabela.Columns.Add("Descrição");
            tabela.Columns.Add("Plano");
            tabela.Columns.Add("Crédito/Débito");
            // Column names are display captions with accents and a slash, and rows below are
            // filled by these exact strings.
            tabela.Columns.Add("ChaveAcesso");

            foreach (GrupoDeApuracao grupo in grupos)
            {
                DataRow linha = tabela.NewRow();
                linha["AutoId"] = grupo.AutoId;
                linha["Estrutura"] = grupo.Estrutura;
                linha["Descrição"] = grupo.Descricao;
                // Each row reads the related plan's Descricao through PlanoGrupo.
                linha["Plano"] = grupo.PlanoGrupo.Descricao;
                linha["Crédito/Débito"] = grupo.TipoCreditoDebito;
                linha["ChaveAcesso"] = grupo.EKey;
                tabela.Rows.Add(linha);
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(tabela);

            return ds;
        }
    }
}
