/*
 * Tells whether an application's modality uses the IRRF deduction range, by comparing its flag
 * with "S", either from the modality itself or through the application.
 * ControleImpostoRendaAplicacao uses the application overload to choose between a range lookup and
 * a fixed percentage.
 */
using PelsaZa.SGE.Financeiro.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
    internal class ControleModalidadeAplicacao : BrabevexControlSv
    {
        #region Construtores
        public ControleModalidadeAplicacao(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }
        #endregion

        #region Métodos Internos
        public bool ModalidadeUtilizaFaixaDeducao(ModalidadeAplicacao modalidade)
        {
            // The comparison is exact and case-sensitive, so values such as "s" or " S" count as
            // not using the range.
            return modalidade.UtilizaFaixaDeducao.Equals("S");
        }
        public bool ModalidadeUtilizaFaixaDeducao(AplicacaoFinanceira aplicacao)
        {
            return aplicacao.Modalidade.UtilizaFaixaDeducao.Equals("S");
        }
        public decimal ObterValorPercentualIndice(AplicacaoFinanceira aplicacao, System.DateTime mesAno)
        {
            return 0;
        }
        #endregion
    }
}
