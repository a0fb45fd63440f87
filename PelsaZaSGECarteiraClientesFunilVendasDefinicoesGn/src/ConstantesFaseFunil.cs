/*
 * Pairs each phase code with a sequence number, as compile-time constants, one pair per phase. The
 * 35 numbers run from 1 to 35 with no gaps or repeats, and every code is distinct within this
 * class. Codes are two or three characters long, so anything that stores or compares them must
 * allow three. Several codes reuse values that carry other meanings in the relationship-phase and
 * report constants, so a bare code string is unambiguous only together with the class it came
 * from.
 */
using System;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.DefinicoesGn
{
    public class ConstantesFaseFunil
    {
        /// <summary>
        /// GC with the number 1 opens the list, and each later pair raises the number by exactly
        /// one. Inserting a phase between two others means renumbering every phase after it, or the
        /// run breaks.
        /// </summary>
        public const string CODIGO_FASE_GERACAO_CONTATO = "GC";
        public const int SEQUENCIAL_FASE_GERACAO_CONTATO = 1;

        public const string CODIGO_FASE_ATENDIMENTO = "AT";
        public const int SEQUENCIAL_FASE_ATENDIMENTO = 2;

        /// <summary>
        /// In ConstantesFasesRelacionamento, AV stands for a different phase, and here it is also
        /// the start of AVR at number 32.
        /// </summary>
        public const string CODIGO_FASE_AGENDAMENTO_VISITA = "AV";
        public const int SEQUENCIAL_FASE_AGENDAMENTO_VISITA = 3;

        public const string CODIGO_FASE_VISITA = "VI";
        public const int SEQUENCIAL_FASE_VISITA = 4;

        public const string CODIGO_FASE_SOLICITACAO_ANALISE = "SA";
        public const int SEQUENCIAL_FASE_SOLICITACAO_ANALISE = 5;

        public const string CODIGO_FASE_ANALISE_CREDITO = "AC";
        public const int SEQUENCIAL_FASE_ANALISE_CREDITO = 6;

        public const string CODIGO_FASE_RETORNO_ANALISE = "RA";
        public const int SEQUENCIAL_FASE_RETORNO_ANALISE = 7;

        public const string CODIGO_FASE_NEGOCIACAO_CLIENTE = "NC";
        public const int SEQUENCIAL_FASE_NEGOCIACAO_CLIENTE = 8;

        public const string CODIGO_FASE_ANALISE_PROPOSTA = "AP";
        public const int SEQUENCIAL_FASE_ANALISE_PROPOSTA = 9;

        /// <summary>
        /// AA also names the opening phase in ConstantesFasesRelacionamento, and it is the first
        /// two characters of AAF below. A match on two characters or on a prefix would confuse
        /// them.
        /// </summary>
        public const string CODIGO_FASE_AGENDAMENTO_ASSINATURA_CONTRATO = "AA";
        public const int SEQUENCIAL_FASE_AGENDAMENTO_ASSINATURA_CONTRATO = 10;

        public const string CODIGO_FASE_REVISAO_PROPOSTA = "RP";
        public const int SEQUENCIAL_FASE_REVISAO_PROPOSTA = 11;

        public const string CODIGO_FASE_CONTRATO = "CT";
        public const int SEQUENCIAL_FASE_CONTRATO = 12;

        public const string CODIGO_FASE_CANCELAMENTO_CONTRATO = "CC";
        public const int SEQUENCIAL_FASE_CANCELAMENTO_CONTRATO = 13;

        public const string CODIGO_FASE_CONFERENCIA_DOCUMENTACAO = "CD";
        public const int SEQUENCIAL_FASE_CONFERENCIA_DOCUMENTACAO = 14;

        public const string CODIGO_FASE_ANALISE_FGTS = "FG";
        public const int SEQUENCIAL_FASE_ANALISE_FGTS = 15;

        public const string CODIGO_FASE_AGENDAMENTO_ASSINATURA_FORMULARIO = "AAF";
        public const int SEQUENCIAL_FASE_AGENDAMENTO_ASSINATURA_FORMULARIO = 16;

        public const string CODIGO_FASE_ASSINATURA_FORMULARIO = "AF";
        public const int SEQUENCIAL_FASE_ASSINATURA_FORMULARIO = 17;

        public const string CODIGO_FASE_PORTAL_CEF = "PC";
        public const int SEQUENCIAL_FASE_PORTAL_CEF = 18;

        public const string CODIGO_FASE_CEHOP = "CE";
        public const int SEQUENCIAL_FASE_CEHOP = 19;

        public const string CODIGO_FASE_LIBERACAO_FINANCEIRA = "LF";
        public const int SEQUENCIAL_FASE_LIBERACAO_FINANCEIRA = 20;

        public const string CODIGO_FASE_AGENDAMENTO_MINUTA = "AM";
        public const int SEQUENCIAL_FASE_AGENDAMENTO_MINUTA = 21;

        public const string CODIGO_FASE_ASSINATURA = "AS";
        public const int SEQUENCIAL_FASE_ASSINATURA = 22;

        public const string CODIGO_FASE_PREFEITURA = "PF";
        public const int SEQUENCIAL_FASE_PREFEITURA = 23;

        public const string CODIGO_FASE_CARTORIO = "CA";
        public const int SEQUENCIAL_FASE_CARTORIO = 24;

        public const string CODIGO_FASE_REGISTRO_CONTRATO_CEF = "RC";
        public const int SEQUENCIAL_FASE_REGISTRO_CONTRATO_CEF = 25;

        public const string CODIGO_FASE_ENVIO_CONTRATO = "EC";
        public const int SEQUENCIAL_FASE_ENVIO_CONTRATO = 26;

        public const string CODIGO_FASE_CHECK_LIST_VENDA = "CV";
        public const int SEQUENCIAL_FASE_CHECK_LIST_VENDA = 27;

        public const string CODIGO_FASE_CAMPANHA = "CM";
        public const int SEQUENCIAL_FASE_CAMPANHA = 28;

        /// <summary>
        /// VCC begins with VC, the code at number 33, so any lookup must compare the whole code and
        /// not a prefix.
        /// </summary>
        public const string CODIGO_FASE_VISTORIA_COMITE_CLIENTE = "VCC";
        public const int SEQUENCIAL_FASE_VISTORIA_COMITE_CLIENTE = 29;

        public const string CODIGO_FASE_VISTORIA_E_LIBERACAO_UNIDADE = "VL";
        public const int SEQUENCIAL_FASE_VISTORIA_E_LIBERACAO_UNIDADE = 30;

        public const string CODIGO_FASE_AUTORIZACAO_FINANCEIRA_ENTREGA = "AU";
        public const int SEQUENCIAL_FASE_AUTORIZACAO_FINANCEIRA_ENTREGA = 31;

        public const string CODIGO_FASE_AGENDAMENTO_VISTORIA = "AVR";
        public const int SEQUENCIAL_FASE_AGENDAMENTO_VISTORIA = 32;

        public const string CODIGO_FASE_VISTORIA_CLIENTE = "VC";
        public const int SEQUENCIAL_FASE_VISTORIA_CLIENTE = 33;

        public const string CODIGO_FASE_TRANSFERENCIA_TITULARIDADE = "TT";
        public const int SEQUENCIAL_FASE_TRANSFERENCIA_TITULARIDADE = 34;

        /// <summary>
        /// PS with the number 35 closes the list. The relationship constants use PS for a different
        /// phase.
        /// </summary>
        public const string CODIGO_FASE_PESQUISA_SATISFACAO = "PS";
        public const int SEQUENCIAL_FASE_PESQUISA_SATISFACAO = 35; 

        /// <summary>
        /// The private constructor stops outside code from creating or deriving from the class,
        /// which leaves only the constants in use.
        /// </summary>
        private ConstantesFaseFunil()
        {
        }
    }
}
