/*
 * Base for every line record of the file. Each subclass passes its code to the constructor,
 * exposes its children through Filhos and builds its text in ToString with the PreencherCampo
 * overloads, each of which ends by appending a pipe and a cleaned string. PreencherFim closes a
 * line with a last pipe and a newline, so a line reads |CODE|a|b|. Filhos is walked recursively to
 * count lines, and a null or empty array marks a leaf.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public abstract partial class ModeloRegistro
	{
		private const string SEPARADOR			= "|";

		#region Propriedades

		private string _codigoRegistro			= string.Empty;
		public string CodigoRegistro
		{
			get { return _codigoRegistro;		}
		}
		public abstract ModeloRegistro[] Filhos { get; }
		/// <summary>
		/// Counts this record as one line plus every descendant. For example, a record with two
		/// children, one of which has a child of its own, gives 4.
		/// </summary>
		public int QuantidadeLinhas
		{
			get
			{
				return ContarDescendentes( this );
			}
		}
		/// <summary>
		/// Groups the direct children by code and sums each child's QuantidadeLinhas, without
		/// counting this record itself. For example, two children coded A with one line each and
		/// one child coded B that has a child of its own give A=2 and B=2.
		/// </summary>
		public System.Collections.Hashtable QuantidadeLinhasPorRegistroFilho
		{
			get
			{
				System.Collections.Hashtable quantidadeLinhasPorRegistro = new System.Collections.Hashtable();
				ModeloRegistro[] filhos = Filhos;
				if( filhos != null )
				{
					foreach( ModeloRegistro f in filhos )
					{
						if( !quantidadeLinhasPorRegistro.ContainsKey( f.CodigoRegistro ) )
						{
							quantidadeLinhasPorRegistro.Add( f.CodigoRegistro, 0 );
						}
						quantidadeLinhasPorRegistro[ f.CodigoRegistro ] = f.QuantidadeLinhas + (int) quantidadeLinhasPorRegistro[ f.CodigoRegistro ];
					}
				}
				return	quantidadeLinhasPorRegistro;
			}
		}

		#endregion

		#region Construtores

		public ModeloRegistro( string codigoRegistro )
		{
			_codigoRegistro					= codigoRegistro;
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Starts at 1 for the record itself and adds each child's own total. A null Filhos ends
		/// the recursion.
		/// </summary>
		private int ContarDescendentes( PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal.ModeloRegistro pai )
		{
			int numFilhos						= 1;
			if( pai.Filhos != null )
			{
				foreach( PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal.ModeloRegistro filho in pai.Filhos )
				{
					numFilhos						+= ContarDescendentes( filho );
				}
			}
			return	numFilhos;
		}
		/// <summary>
		/// Strips every non-digit and uses the result only when it has 11 or 14 digits; otherwise
		/// the input comes back unchanged. For example, "12.345.678/0001-00" becomes
		/// "12345678000190", while "123-4" stays "123-4".
		/// </summary>
		protected string FormatarCNP( string cnp )
		{
			if( cnp != null )
			{
				string retorno						= System.Text.RegularExpressions.Regex.Replace( cnp, "[^0-9]", string.Empty );
				if( retorno.Length == 11 || retorno.Length == 14 )
				{
					cnp									= retorno;
				}
			}
			return	cnp;
		}
		/// <summary>
		/// A value of MinValue or earlier yields an empty field; otherwise the result is the
		/// two-digit month followed by the four-digit year.
		/// </summary>
		protected string FormatarMesAno( DateTime data )
		{
			if( data <= DateTime.MinValue )
			{
				return	string.Empty;
			}
			return	data.ToString( "MMyyyy" );
		}
		protected string FormatarValor( DateTime data )
		{
   			if( data <= DateTime.MinValue )
			{
				return	string.Empty;
			}
			return	data.ToString( "ddMMyyyy" );
		}
		protected string FormatarValor( decimal valor )
		{
			return	FormatarValor( valor, 2 );
		}
		/// <summary>
		/// Builds the pattern "0", plus a point and one zero per decimal place, so 3 places give
		/// "0.000". Zero or negative places leave "0", which rounds to a whole number.
		/// </summary>
		protected string FormatarValor( decimal valor, int casasDecimais )
		{
			string formatacao		= "0";
			if( casasDecimais > 0 )
			{
				formatacao				+= ".";
				for( int i=0; i<casasDecimais; i++ )
				{
					formatacao				+= "0";
				}
			}
			return	valor.ToString( formatacao );
		}
		protected string FormatarValor( int valor )
		{
			return	valor.ToString();
		}
		/// <summary>
		/// Pads with leading zeros to tamanhoFixo digits, so 7 with size 3 gives "007". Longer
		/// numbers are not cut.
		/// </summary>
		protected string FormatarValor( int valor, int tamanhoFixo )
		{
			string formatacao		= string.Empty;
			for( int i=0; i<tamanhoFixo; i++ )
			{
				formatacao				+= "0";
			}
			return	valor.ToString( formatacao );
		}
		protected string FormatarValor( string valor )
		{
			return	FormatarValor( valor, int.MaxValue );
		}
		protected string FormatarValor( string valor, int tamanhoMaximo )
		{
			return	ObterSubstring( valor, tamanhoMaximo );
		}
		protected void PreencherCampo( StringBuilder sb, DateTime data )
		{
			PreencherCampo( sb, data, false );
		}
		protected void PreencherCampo( StringBuilder sb, DateTime data, bool vazioSe )
		{
			PreencherCampo( sb, FormatarValor( data ), vazioSe );
		}
		protected void PreencherCampo( StringBuilder sb, decimal valor )
		{
			PreencherCampo( sb, FormatarValor( valor ) );
		}
		protected void PreencherCampo( StringBuilder sb, decimal valor, bool vazioSe )
		{
			if( vazioSe )
			{
				PreencherCampo( sb, string.Empty );
			}
			else
			{
				PreencherCampo( sb, FormatarValor( valor ) );
			}
		}
		protected void PreencherCampo( StringBuilder sb, decimal valor, int casasDecimais )
		{
			PreencherCampo( sb, FormatarValor( valor, casasDecimais ) );
		}
		protected void PreencherCampo( StringBuilder sb, int valor )
		{
			PreencherCampo( sb, valor, false );
		}
		protected void PreencherCampo( StringBuilder sb, int valor, bool vazioSe )
		{
			PreencherCampo( sb, FormatarValor( valor ) );
		}
		protected void PreencherCampo( StringBuilder sb, int valor, int tamanhoFixo )
		{
			PreencherCampo( sb, FormatarValor( valor, tamanhoFixo ) );
		}
		protected void PreencherCampo( StringBuilder sb, short valor )
		{
			PreencherCampo( sb, valor, false );
		}
		protected void PreencherCampo( StringBuilder sb, short valor, bool vazioSe )
		{
			PreencherCampo( sb, FormatarValor( (int) valor ), vazioSe );
		}
		protected void PreencherCampo( StringBuilder sb, string valor )
		{
			sb.Append( SEPARADOR ).Append( FormatarValor( valor ) );
		}
		protected void PreencherCampo( StringBuilder sb, string valor, bool vazioSe )
		{
			if( vazioSe )
			{
				valor					= string.Empty;
			}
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
		protected void PreencherCampoNCM( StringBuilder sb, string ncm )
		{
			if( ncm != null )
			{
				ncm							= System.Text.RegularExpressions.Regex.Replace( ncm, "[^0-9]", string.Empty );
			}
			PreencherCampo( sb, ncm );
		}
		protected void PreencherFim( StringBuilder sb )
		{
			sb.Append( SEPARADOR ).Append( System.Environment.NewLine );
		}
		protected void PreencherInicio( StringBuilder sb )
		{
		}
		private string ObterSubstring255( string valor )
		{
			return	ObterSubstring( valor, 255 );
		}
		/// <summary>
		/// Trims the value, then turns CRLF, CR, LF, pipes and tabs into spaces so a value cannot
		/// break the line or split a field. It then trims again, cuts to tamanhoMaximo and trims
		/// once more. For example, " a|b\n" becomes "a b".
		/// </summary>
		private string ObterSubstring( string valor, int tamanhoMaximo )
		{
			if( valor == null )
			{
				return	string.Empty;
			}

			valor						= valor.Trim();
			valor						= valor.Replace( System.Environment.NewLine, " " );
			valor						= valor.Replace( "\r", " " );
			valor						= valor.Replace( "\n", " " );
			valor						= valor.Replace( SEPARADOR, " " );
			valor						= valor.Replace( "\t", " " );
			valor						= valor.Trim();

			return	valor.Substring( 0, Math.Min( valor.Length, Math.Min( valor.Length, tamanhoMaximo ) ) ).Trim();
		}
		public static int UtilHashCode( object obj )
		{
			if( obj != null )
			{
				return obj.GetHashCode();
			}
			return 0;
		}
		/// <summary>
		/// Splits valorARatear in proportion to the weights, rounding each share to two decimals
		/// and giving the last share the remainder, so the shares add up to the total. For example,
		/// 100 over weights 1, 1, 1 gives 33.33, 33.33 and 33.34. If the weights sum to zero or
		/// less, every share stays 0.
		/// </summary>
		public static decimal[] Ratear( decimal valorARatear, decimal[] pesosRateios )
		{
			decimal[] retorno					= new decimal[ pesosRateios.Length ];
			decimal somaPesos					= 0;
			foreach( decimal peso in pesosRateios )
			{
				somaPesos							+= peso;
			}
			if( somaPesos > 0 )
			{
				decimal somaValoresRateados			= 0;
				for( int i=0; i<pesosRateios.Length; i++ )
				{
					bool ultimo							= i == pesosRateios.Length - 1;
					retorno[ i ]						= ultimo ? ( valorARatear - somaValoresRateados ) : ( Math.Round( ( valorARatear * pesosRateios[ i ] ) / somaPesos, 2 ) );
					somaValoresRateados					+= retorno[ i ];
				}
			}
			return retorno;
		}

		#endregion
	}
}
