/*
 * Record M505 reports a COFINS base for one pair of base nature and CST under an M500 parent.
 * Quantity fields are always empty, the non-cumulative revenue base is derived on read, and
 * identity uses only the pair.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM505 : ModeloRegistro
	{
		public const string QuantidadeBaseCalculoCOFINS = "";
		public const string QuantidadeBaseCalculoCOFINSTotalACDF = "";

		private RegistroM500 _paiM500;

		/// <summary>
		/// Code fields start null while amounts start at zero, so an instance from the one-argument
		/// constructor equals any other whose pair is also null.
		/// </summary>
		public string NaturezaBaseCalculo = null;
		public string CST_COFINS = null;
		public decimal ValorBaseCalculoCOFINSTotalACDF = 0;
		public decimal ValorBaseCalculoCOFINSReceitaCumulativa = 0;
		public decimal ValorBaseCalculoCOFINS = 0;
		public string DescricaoCredito = string.Empty;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroM500 PaiM500
		{
			get { return _paiM500; }
		}

		public decimal ValorBaseCalculoCOFINSReceitaNaoCumulativa
		{
			// Total base minus the cumulative part: 1000 with 400 cumulative gives 600, and a
			// cumulative part above the total gives a negative figure.
			get { return this.ValorBaseCalculoCOFINSTotalACDF - this.ValorBaseCalculoCOFINSReceitaCumulativa; }
		}

		public RegistroM505(RegistroM500 pai)
			: base("M505")
		{
			_paiM500 = pai;
		}

		public RegistroM505(RegistroM500 pai, string codigoNaturezaBaseCalculo, string cstCOFINS)
			: this(pai)
		{
			this.NaturezaBaseCalculo = codigoNaturezaBaseCalculo;
			this.CST_COFINS = cstCOFINS;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != this.GetType())
				return false;
			RegistroM505 _Outro = (RegistroM505)obj;
			return object.Equals(this.NaturezaBaseCalculo, _Outro.NaturezaBaseCalculo) && object.Equals(this.CST_COFINS, _Outro.CST_COFINS);
		}

		public override int GetHashCode()
		{
			// The nature code is scaled by 117 and the CST added unscaled, over the same two
			// fields Equals compares.
			return UtilHashCode(this.NaturezaBaseCalculo) * 117 + UtilHashCode(this.CST_COFINS);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampo(sb, this.NaturezaBaseCalculo);
			PreencherCampo(sb, this.CST_COFINS);
			PreencherCampo(sb, this.ValorBaseCalculoCOFINSTotalACDF);
			PreencherCampo(sb, this.ValorBaseCalculoCOFINSReceitaCumulativa);
			PreencherCampo(sb, this.ValorBaseCalculoCOFINSReceitaNaoCumulativa);
			PreencherCampo(sb, this.ValorBaseCalculoCOFINS);
			PreencherCampo(sb, QuantidadeBaseCalculoCOFINS);
			PreencherCampo(sb, QuantidadeBaseCalculoCOFINSTotalACDF);
			// The description is passed to the base helper with a length argument of 60.
			PreencherCampo(sb, this.DescricaoCredito, 60);
			PreencherFim(sb);

			return sb.ToString();
		}
	}
}
