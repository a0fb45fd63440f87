using System;
using System.Text;



namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// FCP and ICMS partition values for a D100 document, written as a leaf line in a fixed column
    /// order.
    /// </summary>
    public class RegistroD101 : ModeloRegistro
    {
        #region Instâncias
        #region Campos de serviço

        /// <summary>
        /// Campo 02 - Valor do Fundo de Combate a Pobreza (FCP), da UF de destino, relativo à diferença entre a alíquota interna da UF de destino e a alíquota internam da UF de origem.
        /// </summary>
        public decimal ValorFCP;

        /// <summary>
        /// Campo 03 - Valor do ICMS de partilha para a UF do destinatário..
        /// </summary>
        public decimal ValorIcmsDestinatario;

        /// <summary>
        /// Campo 04 - Valor do ICMS de partilha para a UF do remetente.
        /// </summary>
        public decimal ValorIcmsRemetente;

        #endregion Campos de serviço
        #region Propriedades
        /// <summary>
        /// Campo Pai.
        /// </summary>
        private RegistroD100 _paiD100;
        #endregion Propriedades
        #endregion Instâncias

        #region Propriedades

        /// <summary>
        /// Retorna os filhos deste registro. 
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Retorna o registro que é o pai deste.
        /// </summary>
        public RegistroD100 PaiD100
        {
            get
            {
                return _paiD100;
            }
        }

        #endregion Propriedades

        #region Métodos de Instância
        #region Construtor
        /// <summary>
        /// Contrutor que inicializa o registro definindo o pai.
        /// </summary>
        /// <param name="pai"></param>
        public RegistroD101(RegistroD100 pai)
            : base("D101")
        {
            _paiD100 = pai;
        }
        #endregion Construtor
        /// <summary>
        /// Retorna o string que representa o regsitro de acordo com o arquivo do SPED.
        /// </summary>
        /// <returns>String contendo os campos e valores do registro.</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            // Column order is FCP, destination-state ICMS, then origin-state ICMS; swapping these
            // calls swaps the columns in the file.
            PreencherCampo(sb, ValorFCP);
            PreencherCampo(sb, ValorIcmsDestinatario);
            PreencherCampo(sb, ValorIcmsRemetente);
            PreencherFim(sb);
            return sb.ToString();
        }
        #endregion
    }
}
