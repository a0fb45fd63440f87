using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class Registro0300 : ModeloRegistro
	{
		#region Propriedades

		private Registro0001 _pai0001;
		public Registro0001 Pai0001
		{
			get { return _pai0001; }
		}

		private Registro0305 _0305;
		public Registro0305 RegistroFilho0305
		{
			get { return _0305; }
		}

		public string Codigo;
		public string Descricao;
		public string ContaContabil;

		/// <summary>
		/// The single child is the 0305 built in the constructor that takes a parent; the other
		/// constructors leave it null, and then no child is listed.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				System.Collections.ArrayList filhos	= new System.Collections.ArrayList();
				if( RegistroFilho0305 != null )
				{
					filhos.Add(RegistroFilho0305);
				}
				return	(ModeloRegistro[]) filhos.ToArray( typeof( ModeloRegistro ) );
			}
		}

 		#endregion

		#region Construtores

		private Registro0300() : base( "0300" )
		{
		}

		public Registro0300( Registro0001 pai ) : this()
		{
			_pai0001			= pai;
			_0305				= new Registro0305( this );
		}

		/// <summary>
		/// Builds a record with only the code set, in the form of Wrapper.WrapCodigoBem ("15-2"),
		/// so it can be matched against others by Equals; it has no parent.
		/// </summary>
		public Registro0300( string codigo, int adicional ) : this()
		{
            Codigo = string.Format("{0}-{1}", codigo, adicional);
		}

		public Registro0300(string codigoMontado)
			: this()
		{
			Codigo = codigoMontado;
		}
        #endregion

        #region Métodos

        /// <summary>
        /// Equality and hash code rest on Codigo only, so records with the same code count as the
        /// same item.
        /// </summary>
        public override bool Equals( object	obj )
		{
            if( obj == null )
			{
                return false;
            }

            if( obj == this )
			{
                return true;
			}

            if( obj.GetType() != GetType() )
			{
                return false;
			}

            Registro0300 _0300	= ( Registro0300 ) obj;
            return object.Equals( this.Codigo, _0300.Codigo );
        }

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
			PreencherCampo( sb, "1" );

			PreencherCampo( sb, Descricao, 255 ); 
			PreencherCampo( sb, string.Empty );

			PreencherCampo( sb, ContaContabil );
            PreencherCampo( sb, "48" );
            PreencherFim( sb );
			foreach( ModeloRegistro filho in Filhos )
			{
				sb.Append( filho.ToString() );
			}
			return	sb.ToString();
		}

		#endregion
	}
}
