/*
 * Holds named string constants for other code to use in place of literals. Because they are const
 * fields, each value is compiled into every caller, so a changed value reaches callers only after
 * they are rebuilt.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.DefinicoesGn
{
    public class ConstantesAtendimento
    {
        public const string HASH_QUADRA_PSF = "QuadraPsf";
        public const string HASH_EMPREENDIMENTO_PSF = "EmpreendimentoPsf";
        public const string HASH_PROPOSTA_PSF = "PropostaFunilAtendimentoPsf";

        public const string HASH_CLIENTE_PSF = "ClientePsf";
        public const string HASH_CLIENTE_NOME = "ClienteNome";
        public const string HASH_CLIENTE_EMAIL = "ClienteEmail";
        public const string HASH_CLIENTE_TELEFONE = "ClienteTelefone";
        public const string HASH_MOTIVO_ATENDIMENTO_GERA_ENCAMINHAMENTO = "MotivoAtendimentoGeraEncaminhamento";
        public const string HASH_MOTIVO_ATENDIMENTO_GERA_ENCAMINHAMENTO_MANUTENCAO = "MotivoAtendimentoGeraEncaminhamentoManutencao";
        public const string HASH_MOTIVO_ATENDIMENTO_GERA_ENCAMINHAMENTO_DISTRATO = "MotivoAtendimentoGeraEncaminhamentoDistrato";
        public const string HASH_MOTIVO_ATENDIMENTO_DESATIVADO = "MotivoAtendimentoDesativado";
        public const string HASH_MOTIVO_ATENDIMENTO_ANALITICA = "MotivoAtendimentoAnalitica";
        public const string HASH_MOTIVO_ATENDIMENTO_ESTRUTURA = "MotivoAtendimentoEstrutura";
        /// <summary>
        /// This value and the next add words that their constant names lack. A text search built
        /// from a constant's name will not find where the raw string is used.
        /// </summary>
        public const string ESTRUTURA_MOTIVO_CONTATO = "EstruturaMotivoContatoAtendimento";
        public const string CODIGO_DA_FASE_DO_FORMULARIO = "CodigoDaFaseAtendimentoDoFormularioAtual";
    }
}
