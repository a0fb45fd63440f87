/*
 * Lists nine relationship-phase codes, all two characters, distinct here and without sequence
 * numbers. AA, AV, PS and RA also appear in ConstantesFaseFunil for other phases, so codes from
 * the two classes must not be mixed.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.DefinicoesGn
{
    public class ConstantesFasesRelacionamento
    {
        #region Fields

        public const string CODIGO_FASE_ABERTURA = "AA";

        public const string CODIGO_FASE_AGENDAMENTO_VISTORIA = "AV";

        public const string CODIGO_FASE_VISTORIA = "VS";

        public const string CODIGO_FASE_PLANEJAMENTO_SERVICO = "PS";

        public const string CODIGO_FASE_NEGOCIACAO = "NG";

        public const string CODIGO_FASE_REVISAO_NEGOCIACAO = "RN";

        public const string CODIGO_FASE_AGENDAMENTO_DISTRATO = "AD";

        public const string CODIGO_FASE_TRATAMENTO = "TR";

        public const string CODIGO_FASE_RETORNO_ATENDIMENTO = "RA";

        #endregion

        private ConstantesFasesRelacionamento()
        {
        }
    }
}
