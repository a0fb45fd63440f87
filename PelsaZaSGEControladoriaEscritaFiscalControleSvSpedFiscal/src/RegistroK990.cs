namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Closing record of block K; it carries the line count that BlocoK reports.
    /// </summary>
    public class RegistroK990 : ModeloRegistro
    {
        #region Instâncias
        #region Propriedades
        /// <summary>
        /// Campo onde fica armazenado o pai deste campo.
        /// </summary>
        private BlocoK _paiBlocoK;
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
                // Returns an empty array rather than null, so callers can loop over it without a
                // check.
                return new ModeloRegistro[0];
            }
        }
        /// <summary>
        /// Retorna o pai deste registro.
        /// </summary>
        public BlocoK PaiBlocoK
        {
            get { return _paiBlocoK; }
        }
        #endregion Propriedades

        #region Métodos de Instância
        #region Construtor
        /// <summary>
        /// Contrutor que inicializa o registro definindo o pai.
        /// </summary>
        /// <param name="paiBlocoK"></param>
        public RegistroK990(BlocoK paiBlocoK)
            : base("K990")
        {
            _paiBlocoK = paiBlocoK;
        }
        #endregion Construtor
        /// <summary>
        /// Retorna o string que representa o regsitro de acordo com o arquivo do SPED.
        /// </summary>
        /// <returns>String contendo os campos e valores do registro.</returns>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            // The count is read at write time, so it reflects the lines the block holds at that
            // moment.
            PreencherCampo(sb, PaiBlocoK.QuantidadeLinhasBloco);
            PreencherFim(sb);
            return sb.ToString();
        }
        #endregion
    }
}
