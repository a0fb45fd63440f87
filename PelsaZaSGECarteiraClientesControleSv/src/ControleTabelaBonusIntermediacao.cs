using PelsaZa.SGE.Entidade;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;


namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleTabelaBonusIntermediacao : BrabevexControlSv
    {
        public ControleTabelaBonusIntermediacao(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

        /// <summary>
        /// Tries an exact match on project, table price, down payment and receipt model first. If
        /// nothing matches, it retries without the model. Returns null when neither search finds a
        /// table.
        /// </summary>
        public TabelaBonusIntermediacao ObterTabela(Empreendimento empreendimento, decimal valorTabelaUnidade, decimal valorSinal, ModeloRecebimento modelo)
        {
            TabelasBonusIntermediacoes colTabelas = ObterTabelaCorrespondenciaTotal(empreendimento, valorTabelaUnidade, valorSinal, modelo);
            if (!colTabelas.HasObjects)
                colTabelas = ObterTabelaSemModelo(empreendimento, valorTabelaUnidade, valorSinal);

            TabelaBonusIntermediacao tabela = null;
            if (colTabelas.HasObjects)
            {
                tabela = new TabelaBonusIntermediacao(brabevexPb);
                tabela.Load(colTabelas.CurrentObject.AutoId);
            }
            
            return tabela;
        }

        /// <summary>
        /// Busca a tabela do bônus de intermediação por maior correspondência para todos os dados.
        /// </summary>
        public TabelasBonusIntermediacoes ObterTabelaCorrespondenciaTotal(Empreendimento empreendimento, decimal valorTabelaUnidade, decimal valorSinal, ModeloRecebimento modelo)
        {
            return ObterTabelaConformeFiltros(empreendimento, valorTabelaUnidade, valorSinal, modelo);
        }

        /// <summary>
        /// Busca a tabela do bônus de intermediação SEM considerar o modelo de recebimento.
        /// </summary>
        private TabelasBonusIntermediacoes ObterTabelaSemModelo(Empreendimento empreendimento, decimal valorTabelaUnidade, decimal valorSinal)
        {
            return ObterTabelaConformeFiltros(empreendimento, valorTabelaUnidade, valorSinal, null);
        }

        /// <summary>
        /// Busca a tabela do bônus de intermediação COM o modelo de recebimento, mas SEM considerar o valor do sinal.
        /// </summary>
        private TabelasBonusIntermediacoes ObterTabelaSemSinal(Empreendimento empreendimento, decimal valorTabelaUnidade, ModeloRecebimento modelo)
        {
            return ObterTabelaConformeFiltros(empreendimento, valorTabelaUnidade, 0, modelo);
        }

        /// <summary>
        /// Busca a tabela do bônus de intermediação SEM considerar = o modelo de recebimento  E = o valor do sinal.
        /// </summary>
        private TabelasBonusIntermediacoes ObterTabelaSemSinalSemModelo(Empreendimento empreendimento, decimal valorTabelaUnidade)
        {
            return ObterTabelaConformeFiltros(empreendimento, valorTabelaUnidade, 0, null);
        }

        /// <summary>
        /// Busca a tabela do bônus de intermediação conforme os filtros especificados.
        /// </summary>
        private TabelasBonusIntermediacoes ObterTabelaConformeFiltros(Empreendimento empreendimento, decimal valorTabelaUnidade, decimal valorSinal, ModeloRecebimento modelo)
        {
            // The unit price must be equal, not a range. With valorSinal zero or negative the
            // down-payment filter is dropped, so ObterTabelaSemSinal and
            // ObterTabelaSemSinalSemModelo pass 0 to mean "any down payment".
            TabelasBonusIntermediacoes colTabelas = new TabelasBonusIntermediacoes(this.brabevexPb);
            colTabelas.FilterByEmpreendimentoParametrizado(empreendimento);
            colTabelas.FilterByValorTabelaUnidade("=", valorTabelaUnidade);
            if(valorSinal > 0)
                colTabelas.FilterByValorSinal(valorSinal);

            // A null model is passed straight to FilterByModelo in the fallback searches.
            colTabelas.FilterByModelo(modelo);
            colTabelas.SortByValorTabelaUnidade();
            // Loads at most one row, so only the first table in price order is used.
            colTabelas.LoadSet(false, 1);
            return colTabelas;
        }
    }
}
