/*
 * Models a 0460 record: a code paired with free text, tied to the 0001 record that holds it.
 * ToString renders the record as one line: the register code, then Codigo, then Texto, between the
 * standard start and end. Equality and hashing depend only on Codigo, so two 0460 records with the
 * same code count as one wherever they are compared or hashed.
 */
using System;
using System.Text;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class Registro0460 : ModeloRegistro
	{
		#region Atributos
		private Registro0001 _pai0001;
		public String Codigo;
		public String Texto;
		#endregion
		#region Propriedades

		public override ModeloRegistro[] Filhos
		{
			// A 0460 has no child records.
			get { return null; }
		}
		public Registro0001 Pai0001
		{
			get { return _pai0001; }
		}
		#endregion
		#region Construtores
		public Registro0460(Registro0001 _0001)
			: base("0460")
		{
			_pai0001 = _0001;
		}
		#endregion
		#region Métodos

		/// <summary>
		/// Equality requires the exact same runtime type and compares only Codigo. Texto and the
		/// parent are ignored, and two null codes count as equal.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (obj == this)
			{
				return true;
			}
			else if (obj.GetType() != this.GetType())
			{
				return false;
			}
			else
			{
				Registro0460 other = (Registro0460)obj;
				return (Object.Equals(this.Codigo, other.Codigo));
			}
		}
		public override int GetHashCode()
		{
			// The hash derives from Codigo alone, matching Equals.
			return UtilHashCode(this.Codigo);
		}
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, this.CodigoRegistro);
			PreencherCampo(builder, this.Codigo);
			PreencherCampo(builder, this.Texto);
			PreencherFim(builder);
			return builder.ToString();
		}
		#endregion

	}
}
