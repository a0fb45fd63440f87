/*
 * Writes the closing record of block 9, code 9990, with the block's line count as its only data
 * field. It has no children.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	public class Registro9990 : ModeloRegistro
	{

        #region Campos de Valor

		private Bloco9 _paiBloco9;

		#endregion

        #region Filhos

        /// <summary>
        /// Null, not an empty array.
        /// </summary>
        public override ModeloRegistro[] Filhos { get { return null; } }

		#endregion

        #region Campos Relacionais

        public Bloco9 PaiBloco9 { get { return _paiBloco9; } }

		#endregion

        #region Propriedades de leitura encapsulando campos

        // Campo 1

		public int QuantidadeTotalLinhasBloco9 { get { return PaiBloco9.QuantidadeLinhasBloco; } }
		#endregion

        #region Constructors

		public Registro9990(Bloco9 blocoPai) : base("9990")
		{
			_paiBloco9 = blocoPai;
		}

		#endregion 

        #region ToString

        public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			// The count is read from PaiBloco9.QuantidadeLinhasBloco when this runs, so whatever
			// the block reports at that moment is what gets written.
			PreencherInicio(builder);

			//campo 1
			PreencherCampo(builder, CodigoRegistro);
			
			//Campo 2
			PreencherCampo(builder, QuantidadeTotalLinhasBloco9);

			PreencherFim(builder);

			return builder.ToString();
		}
		#endregion
	}
}
