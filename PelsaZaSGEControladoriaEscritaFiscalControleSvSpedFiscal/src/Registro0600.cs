/*
 * Represents one 0600 record with a date, a code and a description, written as a single line with
 * no children. Equality and the hash code use only Codigo, so two records with the same code count
 * as the same entry in Contains, IndexOf or hash-based lookups.
 */
using System;
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class Registro0600 : ModeloRegistro
	{
		Registro0001 _pai0001;
		public DateTime Data;
		public string Codigo;
		public string Descricao;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

		public Registro0001 Pai0001
		{
			get
			{
				return _pai0001;
			}
		}

		/// <summary>
		/// Private base constructor fixes the record code; both public constructors chain through
		/// it.
		/// </summary>
		private Registro0600()
			: base("0600")
		{
		}

		public Registro0600( Registro0001 _0001)
			: this()
		{
			_pai0001 = _0001;
		}

		/// <summary>
		/// Leaves Pai0001 null; because Equals looks only at Codigo, such an instance matches any
		/// stored record with the same code.
		/// </summary>
		public Registro0600( string codigo )
			: this()
		{
			this.Codigo = codigo;
		}

		public override bool Equals(object obj)
		{
			if( obj == null)
			{
				return false;
			}
			// Optimization for a common success case.
			if( System.Object.ReferenceEquals( obj, this ) )
			{
				return true;
			}
			if( obj.GetType() != this.GetType() )
			{
				return false;
			}
			Registro0600 registro = (Registro0600)obj;
			return object.Equals( this.Codigo, registro.Codigo );
		}

		public override int GetHashCode()
		{
			return ModeloRegistro.UtilHashCode( this.Codigo );
		}


		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			base.PreencherCampo( sb, base.CodigoRegistro );
			base.PreencherCampo( sb, this.Data );
			base.PreencherCampo( sb, this.Codigo );
			base.PreencherCampo( sb, this.Descricao, 60 );

			PreencherFim( sb );
			return sb.ToString();
		}
	}
}
