/*
 * Holds one E316 tax obligation under an E310 parent. Its ToString writes the obligation fields,
 * then a month-year value. That value is the period start of the builder reached by walking up the
 * record's parent chain.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroE316 : ModeloRegistro
    {
        #region Atributos
        private RegistroE310 _paiE310;
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }
        #endregion //Filhos

        #region Parent
        public RegistroE310 PaiE310
        {
            get
            {
                return _paiE310;
            }
        }
        #endregion //Parent

        #region Campos
        public string CodigoObrigacao;
        public decimal Valor;
        public DateTime DataVencimento;
        public string CodigoReceita;
        public string NumeroProcesso;
        public string IndicadorOrigemProcesso;
        public string DescricaoProcesso;
        public string DescricaoComplementar;
        #endregion //Campos

        /// <summary>
        /// Follows PaiE310, PaiE300, PaiE001 and PaiBlocoE to the builder's period. ToString throws
        /// NullReferenceException if any link in that chain is missing, so attach the record to a
        /// complete hierarchy before rendering it.
        /// </summary>
        public DateTime MesReferencia { get { return PaiE310.PaiE300.PaiE001.PaiBlocoE.Builder.Periodo.DataInicio; } }

        public RegistroE316(RegistroE310 pai) : base("E316")
        {
            _paiE310 = pai;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            base.PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoObrigacao);
            PreencherCampo(sb, Valor);
            PreencherCampo(sb, DataVencimento);
            PreencherCampo(sb, CodigoReceita);
            PreencherCampo(sb, NumeroProcesso);
            PreencherCampo(sb, IndicadorOrigemProcesso);
            PreencherCampo(sb, DescricaoProcesso);
            PreencherCampo(sb, DescricaoComplementar);

            // Written after DescricaoComplementar and before PreencherFim, so it is the last field
            // of the line.
            PreencherCampoMesAno(sb, MesReferencia);

            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
