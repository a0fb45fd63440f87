/*
 * Base for the records of a pipe-delimited text file. Each subclass holds its fields, exposes its
 * children through Filhos, and builds its line in ToString: PreencherInicio, then one
 * PreencherCampo variant per field, then PreencherFim. Every PreencherCampo overload first formats
 * its value as text and then takes the string path, which removes line breaks, turns pipes and
 * tabs into spaces, trims and caps the length, so a value cannot add a field or a line.
 * QuantidadeLinhas and QuantidadeLinhasPorRegistroFilho walk the Filhos tree to count lines, and
 * Ratear splits an amount across weights.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public abstract class ModeloRegistro
	{
		public string CodigoRegistro
		{
			get { return _codigoRegistro; }
		}
		/// <summary>
		/// The line counters below treat a null here as having no children.
		/// </summary>
		public abstract ModeloRegistro[] Filhos { get; }

		public int QuantidadeLinhas
		{ 
			get { return ContarDescendentes( this ); }
		}

		/// <summary>
		/// Maps each direct child's code to the summed line counts of all children with that code,
		/// their subtrees included; two leaf children sharing one code map that code to 2. The
		/// table is empty when there are no children.
		/// </summary>
		public Hashtable QuantidadeLinhasPorRegistroFilho
		{
			get
			{
				Hashtable h = new Hashtable();
				if ( Filhos != null )
				{
					foreach ( ModeloRegistro reg in Filhos )
					{
						if ( !h.ContainsKey( reg.CodigoRegistro ) )
							h.Add( reg.CodigoRegistro, 0 );
						h[reg.CodigoRegistro] = reg.QuantidadeLinhas + (int) h[reg.CodigoRegistro];
					}
				}
				return h;
			}
		}

		#region Membros

		private string _codigoRegistro = string.Empty;
		private const string SEPARADOR = "|";

		#endregion

		#region Construtores

		public ModeloRegistro( string codigoRegistro )
		{
			_codigoRegistro = codigoRegistro;
		}

		#endregion

		#region Métodos Privados

		/// <summary>
		/// Counts recursively, starting at 1 for the node itself; a record with two childless
		/// children gives 3.
		/// </summary>
		private int ContarDescendentes( ModeloRegistro pai )
		{
			int qtde = 1;
			if ( pai.Filhos != null )
			{
				foreach( ModeloRegistro filho in pai.Filhos )
				{
					qtde += ContarDescendentes( filho );
				}
			}
			return qtde;
		}

		/// <summary>
		/// Strips every non-digit and keeps the stripped form only when exactly 11 or 14 digits
		/// remain; otherwise, and for null, the input is returned unchanged. "12-345-678-901"
		/// becomes "12345678901", while "12-3" stays "12-3".
		/// </summary>
		protected string FormatarCNP( string cnp )
		{
			const string CARACTERES_IGNORADOS = @"[^0-9]";
			if ( cnp != null )
			{
				string limpo = Regex.Replace( cnp, CARACTERES_IGNORADOS, string.Empty );
				if ( limpo.Length == 11 || limpo.Length == 14 )
					cnp = limpo;
			}
			return cnp;
		}

		/// <summary>
		/// Gives the two-digit month followed by the four-digit year, with no separator.
		/// DateTime.MinValue, the default of an unset field, gives an empty field.
		/// </summary>
		protected string FormatarMesAno( DateTime data )
		{
			return data > DateTime.MinValue ? data.ToString( "MMyyyy" ) : string.Empty;
		}

		protected string FormatarValor( DateTime data )
		{
			return data > DateTime.MinValue ? data.ToString( "ddMMyyyy" ) : string.Empty;
		}

		protected string FormatarValor( decimal valor )
		{
			return FormatarValor( valor, 2 );
		}

		/// <summary>
		/// Builds a custom format with one integer placeholder and exactly casasDecimais fixed
		/// decimals: 2 gives "0.00", so 1234.5 prints as 1234.50, with no grouping and the decimal
		/// mark of the current culture. Zero or a negative count gives "0", which rounds to an
		/// integer.
		/// </summary>
		protected string FormatarValor( decimal valor, int casasDecimais )
		{
			string formato = "0";
			if ( casasDecimais > 0 )
			{
				formato += ".";
				for ( int i = 0; i < casasDecimais; i++ )
				{
					formato += "0";
				}
			}
			return valor.ToString( formato );
		}

		protected string FormatarValor( int valor )
		{
			return Convert.ToString( valor );
		}

		protected string FormatarValor( string valor )
		{
			return FormatarValor( valor, 255 );
		}

		protected string FormatarValor( string valor, int tamanhoMaximo )
		{
			return ObterSubstring( valor, tamanhoMaximo );
		}

		protected void PreencherCampo( StringBuilder sb, DateTime data )
		{
			PreencherCampo( sb, FormatarValor( data ) );
		}

		protected void PreencherCampo( StringBuilder sb, decimal valor )
		{
			PreencherCampo( sb, FormatarValor( valor ) );
		}

		protected void PreencherCampo( StringBuilder sb, decimal valor, int casasDecimais )
		{
			PreencherCampo( sb, FormatarValor( valor, casasDecimais ) );
		}

		/// <summary>
		/// When vazioSe is true, the field is written empty but still takes its position, so later
		/// fields stay aligned.
		/// </summary>
		protected void PreencherCampo( StringBuilder sb, decimal valor, bool vazioSe )
		{
			if ( vazioSe )
				PreencherCampo( sb, string.Empty );
			else
				PreencherCampo( sb, valor );
		}

		protected void PreencherCampo( StringBuilder sb, int valor )
		{
			PreencherCampo( sb, FormatarValor( valor ) );
		}

		/// <summary>
		/// The non-string overloads also end here, so formatted numbers and dates go through the
		/// same cleaning and the 255-character cap.
		/// </summary>
		protected void PreencherCampo( StringBuilder sb, string valor )
		{
			sb.Append( SEPARADOR ).Append( FormatarValor( valor ) );
		}

		protected void PreencherCampo( StringBuilder sb, string valor, int tamanhoMaximo )
		{
			sb.Append( SEPARADOR ).Append( FormatarValor( valor, tamanhoMaximo ) );
		}

		protected void PreencherCampoCNP( StringBuilder sb, string cnp )
		{
			PreencherCampo( sb, FormatarCNP( cnp ) );
		}

		protected void PreencherCampoMesAno( StringBuilder sb, DateTime data )
		{
			PreencherCampo( sb, FormatarMesAno( data ) );
		}

		/// <summary>
		/// Keeps only digits, so "1234.56.78" becomes "12345678". Null is written as an empty
		/// field.
		/// </summary>
		protected void PreencherCampoNCM( StringBuilder sb, string ncm )
		{
			const string CARACTERES_IGNORADOS = @"[^0-9]";
			if ( ncm != null )
				ncm = Regex.Replace( ncm, CARACTERES_IGNORADOS, string.Empty );
			PreencherCampo( sb, ncm );
		}

		/// <summary>
		/// The value is held as a fraction and written as a percentage with two decimals: 0.0165
		/// becomes 1.65.
		/// </summary>
		protected void PreencherCampoPercentual( StringBuilder sb, decimal valor )
		{
			PreencherCampo( sb, FormatarValor( valor * 100.0M ) );
		}

		protected void PreencherCampoPercentual( StringBuilder sb, decimal valor, bool vazioSe )
		{
			if ( vazioSe )
			{
				PreencherCampo( sb, string.Empty );
			}
			else
			{
				PreencherCampoPercentual( sb, valor );
			}
		}

		/// <summary>
		/// Cleans the value and truncates it to tamanho, then left-pads it with zeros to exactly
		/// that width: "123" at width 5 gives "00123", and null gives "00000".
		/// </summary>
		protected void PreencherCampoTamanhoFixo( StringBuilder sb, string valor, int tamanho )
		{
			sb.Append( SEPARADOR ).Append( FormatarValor( valor, tamanho ).PadLeft( tamanho, '0' ) );
		}

		protected void PreencherFim( StringBuilder sb )
		{
			sb.Append( SEPARADOR ).Append( Environment.NewLine );
		}

		/// <summary>
		/// Appends nothing. The opening pipe comes from the first PreencherCampo, which every
		/// record uses to write its code.
		/// </summary>
		protected void PreencherInicio( StringBuilder sb )
		{
		}

		#endregion

		#region Métodos Privados

		private string ObterSubstring255( string valor )
		{
			return ObterSubstring( valor, 255 );
		}

		private string ObterSubstring( string valor, int tamanhoMaximo )
		{
			return ObterSubstring( valor, tamanhoMaximo, false );
		}

		/// <summary>
		/// Null becomes empty. Line breaks are removed, pipes and tabs become spaces, and the ends
		/// are trimmed both before and after the length cut, so the result can be shorter than the
		/// cap: " a|b\r\n" with a cap of 2 gives "a".
		/// </summary>
		private string ObterSubstring( string valor, int tamanhoMaximo, bool ultraLimpeza )
		{
			if ( valor == null )
				return string.Empty;
			valor = valor.Trim()
				.Replace( Environment.NewLine, string.Empty )
				.Replace( "\r", string.Empty )
				.Replace( "\n", string.Empty )
				.Replace( SEPARADOR, " " )
				.Replace( "\t", " " )
				.Trim();

			if ( ultraLimpeza )
				valor = UltraLimpezaString( valor );
			return valor.Substring( 0, Math.Min( valor.Length, Math.Min( valor.Length, tamanhoMaximo ) ) ).Trim();
		}

		/// <summary>
		/// Keeps characters from 0x01 to 0x7E and from 0xA0 to 0xFF and replaces every other
		/// character with a space, so the length is preserved. Accented Latin-1 letters survive;
		/// 0x7F and anything above 0xFF do not.
		/// </summary>
		private string UltraLimpezaString( string valor )
		{
			if(valor == null)
				valor = string.Empty;

			string sValorFormatado = string.Empty;
			char cValor;
			int iNum;
			foreach ( char c in valor )
			{
				cValor = c;
				iNum = (int) cValor;
				if (iNum >= 0x001 && iNum <= 0x07E || iNum >= 0x0A0 && iNum <= 0x0FF)
				{
					sValorFormatado += cValor;
				}
				else
				{
					sValorFormatado += " ";
				}
			}
			return sValorFormatado;
		}

		#endregion

		#region Rateio

		public static int UtilHashCode( object obj )
		{
			return ( obj == null ) ? 0 : obj.GetHashCode();
		}

		/// <summary>
		/// Splits the amount in proportion to the weights, rounding each share to 2 decimals with
		/// midpoints going to even, except the last share, which takes the remainder so the shares
		/// add up exactly: 100 over weights 1, 1, 1 gives 33.33, 33.33, 33.34. When the weights sum
		/// to zero or less, every share stays 0.
		/// </summary>
		public static decimal[] Ratear( decimal valorARatear, decimal[] pesosRateios )
		{
			decimal[] valoresRateados = new decimal[pesosRateios.Length];
			decimal totalPesos = 0;
			foreach ( decimal peso in pesosRateios ) totalPesos += peso;
			if ( totalPesos > 0 )
			{
				decimal totalRateado = 0;
				for ( int i = 0; i < pesosRateios.Length; i++ )
				{
					bool ultimo = i == ( pesosRateios.Length - 1 );
					valoresRateados[i] = ultimo ? valorARatear - totalRateado : Math.Round( ( valorARatear * pesosRateios[i] / totalPesos ), 2 );
					totalRateado += valoresRateados[i];
				}
			}
			return valoresRateados;
		}

		#endregion
	}
}
