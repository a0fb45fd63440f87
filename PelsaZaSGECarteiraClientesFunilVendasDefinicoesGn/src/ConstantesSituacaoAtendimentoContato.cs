/*
 * Gives the five contact-attendance situations the short codes 1 to 5, one each with no gaps;
 * being static, the class cannot be instantiated.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.DefinicoesGn
{
    public static class ConstantesSituacaoAtendimentoContato
    {
        public const short CODIGO_SITUACAO_EM_TRATAMENTO = 1;
        public const short CODIGO_SITUACAO_IMPROCEDENTE = 2;
        public const short CODIGO_SITUACAO_PROCEDENTE = 3;
        public const short CODIGO_SITUACAO_RELATO_INCONSISTENTE = 4;
        public const short CODIGO_SITUACAO_CANCELADO = 5;
    }
}
