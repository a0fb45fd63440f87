/*
 * Models a record of type 1700 under a Registro1001 parent, describing a withholding identified by
 * its nature and the month it was received. The month setter truncates any date to the first day
 * of its month. Equals, GetHashCode and CompareTo all key on that normalized month plus
 * NaturezaRetencao, so records can be matched and sorted by that pair. ToString emits the stored
 * amounts and a balance computed from them on each call.
 */
using System;
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class Registro1700: ModeloRegistro, IComparable
    {
        private Registro1001       _pai1001;
        private DateTime           _mesAnoRecebimento;

        public string              NaturezaRetencao;
        public decimal             ValorTotalRetencao;
        public decimal             ValorRetencaoDeduzida;
        public decimal             ValorRetencaoUtilizadaMediantePedidoRestituicao;
        public decimal             ValorRetencaoUtilizadaMedianteDeclaracaoCompensacao;
        public decimal             SaldoDisponivelParaEssePeriodo;
        public decimal             ValorDeduzidoNessePeriodo;

        public override ModeloRegistro[] Filhos
        {
                get
                {
                        return null;
                }
        }

        public Registro1001 Pai1001
        {
                get
                {
                        return _pai1001;
                }
        }

        /// <summary>
        /// The setter drops day and time, so a value on day 17 at 14:30 is stored as day 1 at
        /// midnight of the same month. Two records built from different days of one month therefore
        /// compare equal.
        /// </summary>
        public DateTime MesAnoRecebimento
        {
                get
                {
                        return _mesAnoRecebimento;
                }
                set
                {
                        _mesAnoRecebimento = new DateTime(value.Year, value.Month, 1);
                }
        }

        /// <summary>
        /// Derived on every read, not stored: the total minus the deducted, compensation and
        /// restitution amounts, e.g. 1000 - 300 - 200 - 100 = 400. It goes negative when the used
        /// amounts exceed the total.
        /// </summary>
        public decimal SaldoRetencao
        {
                get
                {
                        return this.ValorTotalRetencao
                                - this.ValorRetencaoDeduzida
                                - this.ValorRetencaoUtilizadaMedianteDeclaracaoCompensacao
                                - this.ValorRetencaoUtilizadaMediantePedidoRestituicao;
                }
        }

        public Registro1700(Registro1001 pai1001)
       : base("1700")
        {
                _pai1001 = pai1001;
        }

        /// <summary>
        /// Chains to the first constructor and then assigns the key pair; going through the
        /// MesAnoRecebimento property applies the month normalization.
        /// </summary>
        public Registro1700(Registro1001 pai1001, string naturezaRetencao, DateTime mesAno)
            : this(pai1001)
        {
                _pai1001 = pai1001;
                this.NaturezaRetencao = naturezaRetencao;
                this.MesAnoRecebimento = mesAno;
        }

        public override bool Equals(object obj)
        {
                if (obj == null)
                        return false;
                else if (obj == this)
                        return true;
                else if (obj.GetType() != this.GetType())
                        return false;
                else
                {
                        Registro1700 r = (Registro1700)obj;
                        return object.Equals(this.NaturezaRetencao, r.NaturezaRetencao)
                                && object.Equals(this.MesAnoRecebimento, r.MesAnoRecebimento);
                }
        }

        /// <summary>
        /// Uses the same two fields as Equals, so records that are equal produce the same hash; the
        /// 37 and 113 multipliers only spread the two parts.
        /// </summary>
        public override int GetHashCode()
        {
                return ModeloRegistro.UtilHashCode(this.NaturezaRetencao) * 37 + ModeloRegistro.UtilHashCode(this.MesAnoRecebimento) * 113;
        }

        public override string ToString()
        {
                StringBuilder conteudo = new StringBuilder();
                base.PreencherInicio(conteudo);
                base.PreencherCampo(conteudo, this.CodigoRegistro);
                base.PreencherCampo(conteudo, this.NaturezaRetencao);
                base.PreencherCampoMesAno(conteudo, this.MesAnoRecebimento);
                base.PreencherCampo(conteudo, this.ValorTotalRetencao);
                base.PreencherCampo(conteudo, this.ValorRetencaoDeduzida);
                base.PreencherCampo(conteudo, this.ValorRetencaoUtilizadaMediantePedidoRestituicao);
                base.PreencherCampo(conteudo, this.ValorRetencaoUtilizadaMedianteDeclaracaoCompensacao);
                base.PreencherCampo(conteudo, this.SaldoRetencao);
                base.PreencherFim(conteudo);
                return conteudo.ToString();
        }

        /// <summary>
        /// Sorts by month first and then by nature. If this record's nature is null, the comparison
        /// stops at the month, so same-month records return 0. A null argument returns -1 and a
        /// different runtime type returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
                if (obj == null)
                        return -1;
                else if (obj.GetType() != this.GetType())
                        return 1;
                else
                {
                        Registro1700 r = (Registro1700)obj;
                        int comp;
                        comp = this.MesAnoRecebimento.CompareTo(r.MesAnoRecebimento);
                        if (comp == 0 && this.NaturezaRetencao != null)
                                comp = this.NaturezaRetencao.CompareTo(r.NaturezaRetencao);
                        return comp;
                }
        }
    }
}
