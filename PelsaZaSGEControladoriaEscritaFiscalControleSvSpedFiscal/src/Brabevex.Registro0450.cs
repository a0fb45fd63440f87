/*
 * Builds one 0450 line from the record code, Codigo and Texto using the base class field helpers,
 * and bases identity on Codigo so a list can drop duplicates. The parent 0001 is set once by the
 * constructor and only read afterwards.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class Registro0450 : ModeloRegistro
	{
		#region Propriedades

		private Registro0001 _pai0001;
		public Registro0001 Pai0001
		{
			get { return _pai0001; }
		}

		public string Codigo;
		public string Texto;

		/// <summary>
		/// Returns null, not an empty array, to mean no children; ToString here writes only this
		/// record's own line and never walks children.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

 		#endregion

		#region Construtores

		public Registro0450( Registro0001 _0001 ) : base( "0450" )
		{
			_pai0001			= _0001;
		}

		#endregion

		#region Métodos

        /// <summary>
        /// Two 0450 records are equal when their Codigo matches, so list lookups treat records with
        /// the same code as duplicates.
        /// </summary>
        public override bool Equals( object obj )
		{
            if( obj == null )
			{
                return false;
            }

            if( obj == this )
			{
                return true;
			}

            // This is an exact type check, so an instance of a subclass never equals a plain 0450,
            // even with the same code.
            if( obj.GetType() != GetType() )
			{
                return false;
			}

            Registro0450 _0450	= ( Registro0450 ) obj;
            return object.Equals( this.Codigo, _0450.Codigo );
        }

        /// <summary>
        /// Hashes the same Codigo that Equals compares, so equal records always give equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode()
		{
            return UtilHashCode( this.Codigo );          
        }

		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, Codigo );
			// The text is limited to 255 characters.
			PreencherCampo( sb, Texto, 255 );
			PreencherFim( sb );
			return			sb.ToString();
		}

		#endregion
	}
}
