/*
 * Groups report text constants into three regions: four two-letter view codes, string names in the
 * Consultas region (most of them for counts), and display labels in the Categorias region. Each
 * count name has a matching label whose constant adds the DESCRICAO_ prefix, so the two regions
 * line up by constant name. Values do not always follow their constant names, so code should refer
 * to the constants and not rebuild strings from names. The labels contain accented characters, so
 * the source file's encoding must be kept when it is edited.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.DefinicoesGn
{
    public class ConstantesRelatoriosFunilVendas
    {
        #region Fields

        /// <summary>
        /// AT is also the attendance phase code in ConstantesFaseFunil, so a view code cannot be
        /// told from a phase code by value alone.
        /// </summary>
        public const string VISAO_ATENDENTE = "AT";

        public const string VISAO_CORRETOR = "CO";

        public const string VISAO_CANAL = "CN";

        public const string VISAO_MIDIA = "MD";

        #endregion Fields

        #region Consultas

        /// <summary>
        /// These five entries, through AGRUPAMENTO_DESCRICAO, name criteria and grouping fields and
        /// have no label in the Categorias region, unlike the count names after them.
        /// </summary>
        public const string TIPO_CRITERIO = "TipoCriterio";

        public const string ID_CRITERIO = "IdCriterio";

        public const string CRITERIO = "Criterio";

        public const string AGRUPAMENTO_CODIGO = "AgrupamentoCodigo";

        public const string AGRUPAMENTO_DESCRICAO = "AgrupamentoDescricao";

        public const string QUANTIDADE_CONTATOS_VALIDOS_GERAL = "QuantidadeContatosValidosGeral";

        public const string QUANTIDADE_CONTATOS_VALIDOS = "QuantidadeContatosValidos";

        public const string QUANTIDADE_CONTATOS_INVALIDOS = "QuantidadeContatosInvalidos";

        public const string QUANTIDADE_CONTATOS_EXCETO_PORTA_DENTRO = "QuantidadeContatosExcetoPortaDentro";

        public const string QUANTIDADE_CONTATOS_EXCETO_PORTA_DENTRO_FEIRAO = "QuantidadeContatosExcetoPortaDentroFeirao";

        /// <summary>
        /// The value contains Feirao even though the constant name does not, so use the constant
        /// rather than building the string from its name.
        /// </summary>
        public const string QUANTIDADE_CONTATOS_EXCETO_PORTA_DENTRO_INVALIDOS = "QuantidadeContatosExcetoPortaDentroFeiraoInvalidos";

        public const string QUANTIDADE_ATENDIMENTOS = "QuantidadeAtendimentos";

        public const string QUANTIDADE_AGENDAMENTOS_PA_SEM_COMPARECIMENTO_REGIAO = "QuantidadeAgendamentosPASemComparecimentoRegiao";

        public const string QUANTIDADE_AGENDAMENTOS_PA_SEM_COMPARECIMENTO_LOJA = "QuantidadeAgendamentosPASemComparecimentoLoja";

        /// <summary>
        /// The values of this constant and the next three add Por and a plural ending that the
        /// constant names lack.
        /// </summary>
        public const string QUANTIDADE_AGENDAMENTOS_VISITAS_ATENDENTE = "QuantidadeAgendamentosVisitasPorAtendentes";

        public const string QUANTIDADE_AGENDAMENTOS_VISITAS_CORRETOR = "QuantidadeAgendamentosVisitasPorCorretores";

        public const string QUANTIDADE_REAGENDAMENTOS_VISITAS_ATENDENTE = "QuantidadeReagendamentosVisitasPorAtendentes";

        public const string QUANTIDADE_REAGENDAMENTOS_VISITAS_CORRETOR = "QuantidadeReagendamentosVisitasPorCorretores";

        /// <summary>
        /// This value ends in the plural Atendentes, but the corretor value on the next constant
        /// ends in the singular Corretor, so the two do not follow one pattern.
        /// </summary>
        public const string QUANTIDADE_VISITA_ATENDENTE = "QuantidadeVisitasPorAtendentes";

        public const string QUANTIDADE_VISITA_CORRETOR = "QuantidadeVisitasPorCorretor";

        public const string QUANTIDADE_VISITA_PORTA_DENTRO = "QuantidadeVisitasPortaDentro";

        public const string QUANTIDADE_CONTATOS_DESISTIDOS_ATE_VISITA = "QuantidadeContatosDesistidosAteVisita";

        public const string QUANTIDADE_CONTATOS_ATUALIZADOS_ATE_VISITA = "QuantidadeContatosAtualizadosAteVisita";

        public const string QUANTIDADE_TOTAL_VISITA = "QuantidadeTotalVisitas";

        public const string QUANTIDADE_NEGOCIACOES_QUENTES_ATIVAS = "QuantidadeNegociacoesQuentesAtivas";

        public const string QUANTIDADE_NEGOCIACOES_FRIAS_ATIVAS = "QuantidadeNegociacoesFriasAtivas";

        public const string QUANTIDADE_TOTAL_NEGOCIACOES_ATIVAS = "QuantidadeTotalNegociacoesAtivas";

        public const string QUANTIDADE_TOTAL_NEGOCIACOES_QUENTES_PERIODO = "QuantidadeTotalNegociacoesQuentesPeriodo";

        public const string QUANTIDADE_CONTATOS_LANCAMENTOS_FUTUROS = "QuantidadeContatosLancamentosFuturos";

        public const string QUANTIDADE_SOLICITACOES_ANALISE = "QuantidadeSolicitacoesAnalises";

        public const string QUANTIDADE_CONTRATACOES = "QuantidadeContratacoes";

        public const string QUANTIDADE_VENDAS_CONFIRMADAS = "QuantidadeVendasConfirmadas";

        #endregion

        #region Categorias

        /// <summary>
        /// Each label below pairs with the count constant of the same name minus DESCRICAO_. Most
        /// labels drop the word Quantidade, but the invalid-contacts label keeps it.
        /// </summary>
        public const string DESCRICAO_QUANTIDADE_CONTATOS_VALIDOS_GERAL = "Contatos Válidos Geral";

        public const string DESCRICAO_QUANTIDADE_CONTATOS_VALIDOS = "Contatos Válidos";

        public const string DESCRICAO_QUANTIDADE_CONTATOS_INVALIDOS = "Quantidade Contatos Inválidos";

        public const string DESCRICAO_QUANTIDADE_CONTATOS_EXCETO_PORTA_DENTRO = "Contatos Exceto Porta Dentro";

        public const string DESCRICAO_QUANTIDADE_CONTATOS_EXCETO_PORTA_DENTRO_FEIRAO = "Contatos Exceto Porta Dentro Feirão";

        public const string DESCRICAO_QUANTIDADE_CONTATOS_EXCETO_PORTA_DENTRO_INVALIDOS = "Contatos Exceto Porta Dentro Feirão Inválidos";

        public const string DESCRICAO_QUANTIDADE_ATENDIMENTOS = "Atendimentos";

        /// <summary>
        /// This label and the next are identical, leading space included. The region and store
        /// counts can be told apart only by their count names, not by their label text.
        /// </summary>
        public const string DESCRICAO_QUANTIDADE_AGENDAMENTOS_PA_SEM_COMPARECIMENTO_REGIAO = " Agendamento P.A sem comp.";

        public const string DESCRICAO_QUANTIDADE_AGENDAMENTOS_PA_SEM_COMPARECIMENTO_LOJA = " Agendamento P.A sem comp.";

        public const string DESCRICAO_QUANTIDADE_AGENDAMENTOS_VISITAS_ATENDENTE = "Agendamentos Visitas Por Atendentes";

        public const string DESCRICAO_QUANTIDADE_AGENDAMENTOS_VISITAS_CORRETOR = "Agendamentos Visitas Por Corretores";

        public const string DESCRICAO_QUANTIDADE_REAGENDAMENTOS_VISITAS_ATENDENTE = "Reagendamentos Visitas Por Atendentes";

        public const string DESCRICAO_QUANTIDADE_REAGENDAMENTOS_VISITAS_CORRETOR = "Reagendamentos Visitas Por Corretores";

        public const string DESCRICAO_QUANTIDADE_VISITA_ATENDENTE = "Visitas Por Atendentes";

        public const string DESCRICAO_QUANTIDADE_VISITA_CORRETOR = "Visitas Por Corretor";

        public const string DESCRICAO_QUANTIDADE_VISITA_PORTA_DENTRO = "Visitas Porta Dentro";

        public const string DESCRICAO_QUANTIDADE_CONTATOS_DESISTIDOS_ATE_VISITA = "Contatos Desistidos Até Visita";

        public const string DESCRICAO_QUANTIDADE_CONTATOS_ATUALIZADOS_ATE_VISITA = "Contatos Atualizados Até Visita";

        public const string DESCRICAO_QUANTIDADE_TOTAL_VISITA = "Total Visitas";

        public const string DESCRICAO_QUANTIDADE_NEGOCIACOES_QUENTES_ATIVAS = "Negociacões Quentes Ativas";

        public const string DESCRICAO_QUANTIDADE_NEGOCIACOES_FRIAS_ATIVAS = "Negociacões Frias Ativas";

        public const string DESCRICAO_QUANTIDADE_TOTAL_NEGOCIACOES_ATIVAS = "Negociacões Ativas";

        public const string DESCRICAO_QUANTIDADE_TOTAL_NEGOCIACOES_QUENTES_PERIODO = "Negociacões Quentes Período";

        public const string DESCRICAO_QUANTIDADE_CONTATOS_LANCAMENTOS_FUTUROS = "Contatos Lançamentos Futuros";

        public const string DESCRICAO_QUANTIDADE_SOLICITACOES_ANALISE = "Solicitacões Análises";

        /// <summary>
        /// The label reads Contratos Assinados rather than a form of the constant name, so search
        /// by the constant to find where this count is shown.
        /// </summary>
        public const string DESCRICAO_QUANTIDADE_CONTRATACOES = "Contratos Assinados";

        public const string DESCRICAO_QUANTIDADE_VENDAS_CONFIRMADAS = "Vendas Confirmadas";

        #endregion

        /// <summary>
        /// The private constructor stops outside code from creating or deriving from the class, so
        /// only the constants are used.
        /// </summary>
        private ConstantesRelatoriosFunilVendas()
        {
        }
    }
}
