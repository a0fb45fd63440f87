using System;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// <para>Pseudo-entidade usada para apuração de resultados. A partir de objetos deste tipo, totalizações de
    /// orçamentos/competência/previsto/realizado são aprimoradas com outras informações tais como estrutura,
    /// descrição, código, qualificações de débito/crédito, e mais: a totalização por critério pai de cada critério
    /// filho, a ser utilizado para montagem da hierarquia.</para>
    /// <para>Conforme a necessidade de apresentar os dados no relatório, pode se escolher o aprimoramento das
    /// totalizações por descrição, código ou principalmente, estrutura (esta sendo obrigatória).</para>
    /// </summary>
    public abstract class PseudoEntidadeApuracao : IComparable<PseudoEntidadeApuracao>
    {
        /// <summary>
        /// Informa a estrutura da pseudo-entidade.
        /// </summary>
        public string Estrutura
        {
            get { return _estrutura; }
            // Estrutura drives Equals, GetHashCode and CompareTo. Changing it while the object is
            // a dictionary key leaves that entry unreachable.
            set { _estrutura = value; }
        }

        /// <summary>
        /// Informa a descrição da pseudo-entidade.
        /// </summary>
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// Informa o código da pseudo-entidade.
        /// </summary>
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        
        
        /// <summary>
        /// Informa a pseudo-entidade superior na hierarquia.
        /// </summary>
        public PseudoEntidadeApuracao Superior
        {
            get { return _superior; }
            set { _superior = value; }
        }
        
        
        /// <summary>
        /// Na apuração de resultados, indica se a adição de valor forma crédito ou débito em varredura (pode ser nulo p/ conta
        /// sintética).
        /// </summary>
        public string CreditoOuDebito
        {
            get { return _creditoOuDebito; }
            set { _creditoOuDebito = value; }
        }

        /// <summary>
        /// Faz uma inicialização da pseudo-entidade, já informando os parâmetros conforme descrito no construtor
        /// sem parâmetros.
        /// </summary>
        /// <param name="estrutura_codigo">Estrutura da pseudo-entidade.</param>
        /// <param name="descricao">Descrição da pseudo-entidade.</param>
        /// <param name="superior">Pseudo-entidade superior na hierarquia.</param>
        public PseudoEntidadeApuracao(string estrutura_codigo, string descricao, PseudoEntidadeApuracao superior) : this()
        {
            Estrutura = estrutura_codigo;
            Descricao = descricao;
            Superior = superior;
        }

        /// <summary>
        /// Instancia uma nova pseudo-entidade.
        /// </summary>
        public PseudoEntidadeApuracao()
        {
        }

        /// <summary>
        /// Determina se esse objeto é igual a outro.
        /// </summary>
        /// <param name="obj">Outro objeto.</param>
        /// <returns><b>true</b> se os objetos forem iguais, do contrário <b>false</b>.</returns>
        public override bool Equals(object obj)
        {
            // Equal only with the same runtime type and Estrutura; Descricao, Codigo and Superior
            // are ignored. So an account and a natureza with the same structure stay distinct,
            // while two account objects with equal structures count as one.
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;

            PseudoEntidadeApuracao tipo = obj as PseudoEntidadeApuracao;
            if (tipo == null) return false;

            return string.Equals(Estrutura, tipo.Estrutura);
        }

        /// <summary>
        /// Obtém um HashCode para a estrutura.
        /// </summary>
        /// <returns>O código hash da estrutura.</returns>
        public override int GetHashCode()
        {
            // Hashes only Estrutura, consistent with Equals; a null structure hashes to 0.
            return (Estrutura == null) ? 0 : Estrutura.GetHashCode();
        }

        /// <summary>
        /// Converte para string a pseudo-entidade, gerando algo como "PseudoContaApuracao 1.1.1.00 Ativo".
        /// </summary>
        /// <returns>String representando a pseudo-entidade.</returns>
        public override string ToString()
        {
            return this.GetType().Name + " " + Estrutura + " " + Descricao;
        }

        /// <summary>
        /// Compara essa instância com outra obtendo -1, 0 ou 1 caso essa instância seja menor, igual ou maior, respectivamente
        /// em referência a outra instância de mesmo tipo.
        /// </summary>
        /// <param name="other">Outra instância.</param>
        /// <returns>-1, 0 ou 1 caso essa instância seja menor, igual ou maior, respectivamente
        /// em referência a outra instância de mesmo tipo.</returns>
        public int CompareTo(PseudoEntidadeApuracao other)
        {
            // Orders by structure text only, treating null as empty, and any instance sorts after
            // null. Unlike Equals it ignores the type, so a result of 0 does not mean the objects
            // are equal. The string comparison is culture-sensitive.
            if (other == null) return 1;
            return Safe(Estrutura).CompareTo(Safe(other.Estrutura));
        }

        private string Safe(string s)
        {
            return s == null ? string.Empty : s;
        }

        private string _estrutura;
        private string _descricao;
        private int _Codigo;
        private PseudoEntidadeApuracao _superior;
        private string _creditoOuDebito;
    }
}
