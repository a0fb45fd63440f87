/*
 * A mutable record of one entry: its date and company, the pseudo account, nature, centre, centre
 * type and project it belongs to, four decimal amounts, a text and an origin.
 */
using System;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    public class PseudoLancamento
    {
        public DateTime              Data;
        public string                Empresa;
        public PseudoContaApuracao   Conta;
        public PseudoNatureza        Natureza;
        public PseudoCentroResultado Centro;
        public PseudoTipoCentroResultado TipoCentro;
        public PseudoProjeto         Projeto;
        public decimal               ValorCompetencia;
        public decimal               ValorOrcado;
        public decimal               ValorPrevisto;
        public decimal               ValorRealizado;
        public string                Historico;
        public OrigemLancamento      Origem;

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The date and decimals are copied, but Conta,
        /// Natureza, Centro, TipoCentro and Projeto still refer to the original's objects.
        /// </summary>
        public PseudoLancamento Clone()
        {
            return (PseudoLancamento)this.MemberwiseClone();
        }
    }
}
