/*
 * Formats record 0035 as one line: register code, the SCP code at fixed width 14, description and
 * complementary text, wrapped by the base helpers PreencherInicio and PreencherFim. Equality and
 * hash both rest on the SCP code alone.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro0035 : ModeloRegistro
	{
		private Registro0001 _pai0001;

		public string CodigoSCP;
		public string DescricaoSCP;
		public string InformacaoComplementar = string.Empty;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public Registro0001 Pai0001
		{
			get { return _pai0001; }
		}

		public Registro0035(Registro0001 _0001)
			: base("0035")
		{
			_pai0001 = _0001;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != this.GetType())
				return false;
			Registro0035 _Outro = (Registro0035)obj;
			// Description and complementary text do not affect equality; two null codes count as
			// equal.
			return object.Equals(this.CodigoSCP, _Outro.CodigoSCP);
		}

		/// <summary>
		/// Compares against a cutoff built inline; a date equal to the cutoff counts as in force.
		/// </summary>
		public static bool EmVigor(DateTime data)
		{
			return data >= new DateTime(2014, 1, 1);
		}

		public override int GetHashCode()
		{
			return ModeloRegistro.UtilHashCode(this.CodigoSCP);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampoTamanhoFixo(sb, this.CodigoSCP, 14);
			PreencherCampo(sb, this.DescricaoSCP);
			PreencherCampo(sb, this.InformacaoComplementar);
			PreencherFim(sb);

			return sb.ToString();
		}
	}
}
