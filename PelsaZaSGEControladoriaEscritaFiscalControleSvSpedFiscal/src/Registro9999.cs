/*
 * Writes the closing 9999 record, whose only data field is the line count of the whole file. The
 * count is taken from the blocks reached through the parent Bloco9's Builder. It is recomputed on
 * every ToString call, so it reflects the block counts at that moment. The record has no children.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class Registro9999: ModeloRegistro
	{
		#region Variáveis de instância
		private Bloco9 _paiBloco9;
		#endregion

		#region Construtores
		public Registro9999(Bloco9 blocoPai) : base("9999")
		{
			_paiBloco9 = blocoPai;
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// Returns null instead of an empty array, so any caller looping over Filhos must check for
		/// null first.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public Bloco9 PaiBloco9
		{
			get { return _paiBloco9; }
		}

		/// <summary>
		/// Adds the line counts of blocks 0, 1, B, C, D, E, G, H, K and block 9 itself; block 9's count
		/// must already include this 9999 line for the total to match the file.
		/// </summary>
		public int QuantidadeTotalLinhasArquivo
		{
			get
			{
				// Every block must already be set on the Builder when this runs, because the sum
				// reads all nine of them plus block 9.
				Bloco0 b0 = PaiBloco9.Builder.Bloco0;
				Bloco1 b1 = PaiBloco9.Builder.Bloco1;
				BlocoB bb = PaiBloco9.Builder.BlocoB;
				BlocoC bc = PaiBloco9.Builder.BlocoC;
				BlocoD bd = PaiBloco9.Builder.BlocoD;
				BlocoE be = PaiBloco9.Builder.BlocoE;
				BlocoG bg = PaiBloco9.Builder.BlocoG;
				BlocoH bh = PaiBloco9.Builder.BlocoH;
				BlocoK bk = PaiBloco9.Builder.BlocoK;

				return b0.QuantidadeLinhasBloco + b1.QuantidadeLinhasBloco + bb.QuantidadeLinhasBloco +
					bc.QuantidadeLinhasBloco + bd.QuantidadeLinhasBloco +
					be.QuantidadeLinhasBloco + bg.QuantidadeLinhasBloco +
					bh.QuantidadeLinhasBloco + bk.QuantidadeLinhasBloco + PaiBloco9.QuantidadeLinhasBloco;
			}
		}
		#endregion

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            PreencherInicio(builder);
            PreencherCampo(builder, CodigoRegistro);
            PreencherCampo(builder, QuantidadeTotalLinhasArquivo);
            PreencherFim(builder);

            return builder.ToString();
        }
    }
}
