/*
 * Builds register C160, transport data for a parent RegistroNotaFiscal, and writes the register
 * code followed by Transportador, Veiculo, QuantidadeVolumes, PesoBruto, PesoLiquido and
 * VeiculoUF, in that order.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroC160 : ModeloRegistro
    {
        #region Atributos

        #region Campos obrigatórios
        public string Transportador;
        public string Veiculo;
        public int QuantidadeVolumes;
        public decimal PesoBruto;
        public decimal PesoLiquido;
        public string VeiculoUF;

        /// <summary>
        /// Despite the name PaiC100, the parent's type is RegistroNotaFiscal; it is set once by the
        /// constructor and exposed read-only.
        /// </summary>
        private RegistroNotaFiscal _paiC100 = null;
        #endregion
        #endregion

        #region Propriedades
        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }

        public RegistroNotaFiscal PaiC100
        {
            get { return _paiC100; }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// There is no Equals override, so two C160 records are equal only when they are the same
        /// instance.
        /// </summary>
        public RegistroC160(RegistroNotaFiscal pai) : base("C160") {_paiC100 = pai;}
        #endregion

        public override string ToString()
        {
            StringBuilder inicio = new StringBuilder();

            #region Inicio

            this.PreencherInicio(inicio);
            this.PreencherCampo(inicio, this.CodigoRegistro);
            this.PreencherCampo(inicio, this.Transportador);
            this.PreencherCampo(inicio, this.Veiculo);
            // The int and decimal fields use PreencherCampo overloads from the base class, which
            // decide how they are formatted.
            this.PreencherCampo(inicio, this.QuantidadeVolumes);
            this.PreencherCampo(inicio, this.PesoBruto);
            this.PreencherCampo(inicio, this.PesoLiquido);
            this.PreencherCampo(inicio, this.VeiculoUF);
            this.PreencherFim(inicio);

            #endregion Inicio

            return inicio.ToString();
        }
    }
}
