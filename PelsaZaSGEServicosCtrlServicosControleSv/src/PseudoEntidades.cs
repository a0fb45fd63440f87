/*
 * Lightweight holders the report controller uses to fold repeated query rows into one object per
 * record. Each class here defines equality by its id field alone and returns that id as its hash
 * code. That is what lets ArrayList.Contains and IndexOf find the stored instance from a freshly
 * built one. Back references such as compromisso and pagamento let a child reach its parent.
 */
using System.Collections;
using System;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    /// <summary>
    /// A refund of an advance; its valorDevolucao feeds PseudoCompromisso.TotalDevolucoes.
    /// </summary>
    class PseudoDevolucao
    {
        public PseudoCompromisso compromisso;
        public int idDevolucao;
        public DateTime data;
        public decimal valorDevolucao;

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            if (!(obj is PseudoDevolucao))
            {
                return false;
            }

            // Any two refunds with the same idDevolucao are equal, including two whose id was read
            // as 0.
            return idDevolucao == ((PseudoDevolucao)obj).idDevolucao;
        }

        public override int GetHashCode()
        {
            // Equal ids give equal hashes, as Equals requires.
            return idDevolucao;
        }


    }

    /// <summary>
    /// Holds one commitment per idCompromisso. listaPagamentos and listaDevolucoes start out empty,
    /// so they are never null.
    /// </summary>
    class PseudoCompromisso
    {
        public PseudoDocumento documento;
        public int idCompromisso;        
        public DateTime data;
        public DateTime dataLancamento;
        public ArrayList listaPagamentos = new ArrayList();
        public int parcela;
        public decimal totalPagarCompromisso;
        public string tipo;        
        public ArrayList listaDevolucoes = new ArrayList();

        /// <summary>
        /// Sums all refund values again on every read and is 0 when there are none; refunds of 30
        /// and 20 give 50.
        /// </summary>
        public decimal TotalDevolucoes
        {
            get
            {
                decimal totalDevolucoes =
                    0;

                foreach (PseudoDevolucao pdev in listaDevolucoes)
                {
                    totalDevolucoes += pdev.valorDevolucao;
                }

                return totalDevolucoes;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            if (!(obj is PseudoCompromisso))
            {
                return false;
            }

            return idCompromisso == ((PseudoCompromisso)obj).idCompromisso;
        }

        public override int GetHashCode()
        {
            return idCompromisso;
        }
    }

    /// <summary>
    /// The controller shares one instance per idCentro across documents, so each center keeps a
    /// single pair of descriptions.
    /// </summary>
    class PseudoCentroResultado
    {
        public int idCentro;
        public string descricaoCentro;
        public string descricaoCentroPai;

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            if (!(obj is PseudoCentroResultado))
            {
                return false;
            }

            return idCentro == ((PseudoCentroResultado)obj).idCentro;
        }
        
        public override int GetHashCode()
        {
            return idCentro;
        }
    }

    /// <summary>
    /// A complementary item of a payment, kept once per idCDComplementar.
    /// </summary>
    class PseudoCDComplementar
    {
        public PseudoPagamento pagamento;
        public int idCDComplementar;
        public decimal valorCDComplementar;

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            if (!(obj is PseudoCDComplementar))
            {
                return false;
            }

            return idCDComplementar == ((PseudoCDComplementar)obj).idCDComplementar;
        }

        public override int GetHashCode()
        {
            return idCDComplementar;
        }
    }
}
