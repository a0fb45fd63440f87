/*
 * Leaf record 1102, written as one line with its code and three credit parcels, each with two
 * decimals. It has no children and keeps the 1101 record passed to its constructor as its parent.
 */
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1102 : ModeloRegistro
	{
		private Registro1101 _pai1101;

		public decimal ParcelaCreditoReceitaTributadaMercadoInterno;
		public decimal ParcelaCreditoReceitaNaoTributadaMercadoInterno;
		public decimal ParcelaCreditoReceitaExportacao;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public Registro1101 Pai1101
		{
			get { return _pai1101; }
		}

		public Registro1102( Registro1101 pai1101 ) : base( "1102" )
		{
			_pai1101 = pai1101;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, ParcelaCreditoReceitaTributadaMercadoInterno);
			PreencherCampo(sb, ParcelaCreditoReceitaNaoTributadaMercadoInterno);
			PreencherCampo(sb, ParcelaCreditoReceitaExportacao);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
