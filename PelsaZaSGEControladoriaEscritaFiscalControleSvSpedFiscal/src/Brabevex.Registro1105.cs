/*
 * Writes one 1105 line under a 1100 parent. The line lists a document's model, series, number,
 * access key, issue date and material code in that order. It has no children, and its public
 * fields must be set before ToString runs.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class Registro1105 : ModeloRegistro
	{
		#region Propriedades

		private Registro1100 _pai1100;
		public Registro1100 Pai1100
		{
			get { return _pai1100; }
		}

		public string Modelo;
		public string Serie;
		public string Numero;
		public string ChaveNFe;
		public DateTime DataEmissao;
		public string MaterialCodigo;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

 		#endregion

		#region Construtores

		public Registro1105( Registro1100 pai ) : base( "1105" )
		{
			_pai1100							= pai;
		}

		#endregion

		#region Métodos
		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, Modelo );
			PreencherCampo( sb, Serie );
			PreencherCampo( sb, Numero );
			PreencherCampo( sb, ChaveNFe );
			// An unset DataEmissao (DateTime.MinValue) is written as an empty field, not as a
			// formatted date.
			PreencherCampo( sb, DataEmissao );
			PreencherCampo( sb, MaterialCodigo );
			PreencherFim( sb );
			return			sb.ToString();
		}
		#endregion
	}
}
