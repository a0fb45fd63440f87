/*
 * Writes one E111 adjustment line under an E110 parent: the adjustment code, a complementary
 * description and the value with two decimals. It has no children.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE111 : ModeloRegistro
	{
		#region Propriedades

		private RegistroE110 _paiE110;
		public RegistroE110 PaiE110
		{
			get { return _paiE110; }
		}

		/// <summary>
		/// The four parts are joined with no separators. For example, UF "SP", type "0", use "2"
		/// and sequence "9999" give "SP029999". A null part adds nothing.
		/// </summary>
		public string CodigoAjuste
		{
			get { return this.UF + this.TipoApuracao + this.IndicadorUtilizacao + this.Sequencia; }
		}
		public string DescricaoComplementar;
		public decimal ValorAjuste;

		public string UF;
		public string TipoApuracao;
		public string IndicadorUtilizacao;
		public string Sequencia;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

 		#endregion

		#region Construtores

		public RegistroE111( RegistroE110 pai ) : base( "E111" )
		{
			_paiE110							= pai;
		}

		#endregion

		#region Métodos
		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, CodigoAjuste );
			PreencherCampo( sb, DescricaoComplementar );
			PreencherCampo( sb, ValorAjuste );
			PreencherFim( sb );
			return			sb.ToString();
		}
		#endregion
	}
}
