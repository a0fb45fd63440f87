/*
 * Holds one tax item record and renders it as text in ToString's field order. Equality and hashing
 * use only CST, NaturezaBaseCalculoCredito and Aliquota, so records matching on those three are
 * equal even when ValorItem, the base, the tax amount or CodigoConta differ.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class RegistroC505 : ModeloRegistro {
		public override ModeloRegistro[] Filhos {
			get { return null; }
		}

		#region Propriedades

		public string CST;

		public decimal ValorItem;
		public string NaturezaBaseCalculoCredito;
		public decimal BaseCalculoCOFINS;
		public decimal Aliquota;
		public decimal ValorCOFINS;
		public string CodigoConta;

		#region Propriedades Auxiliares



		#endregion
		#endregion

		/// <summary>
		/// Construtor
		/// </summary>
		public RegistroC505()
			: base("C505") {
		}

		/// <summary>
		/// Sets the three equality key fields; the amounts start at zero and CodigoConta at null.
		/// </summary>
		public RegistroC505(string cstCOFINS, string naturezaBaseCalculo, decimal aliquotaCOFINS)
			: this() {
			this.CST = cstCOFINS;
			this.NaturezaBaseCalculoCredito = naturezaBaseCalculo;
			this.Aliquota = aliquotaCOFINS;
		}
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (obj == this) return true;
			if (obj.GetType() != GetType()) return false;

			RegistroC505 outro = (RegistroC505)obj;
			return (object.Equals(CST, outro.CST) && object.Equals(NaturezaBaseCalculoCredito, outro.NaturezaBaseCalculoCredito) && Aliquota == outro.Aliquota);
		}
		/// <summary>
		/// The 227 and 211 weights mean swapping the two string values usually changes the hash;
		/// using the same three fields as Equals keeps equal records on equal hashes.
		/// </summary>
		public override int GetHashCode() {
			return UtilHashCode(CST) * 227 +
				UtilHashCode(NaturezaBaseCalculoCredito) * 211 +
				Aliquota.GetHashCode();
		}

		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, CST);
			PreencherCampo(sb, ValorItem);
			PreencherCampo(sb, NaturezaBaseCalculoCredito);
			PreencherCampo(sb, BaseCalculoCOFINS);
			PreencherCampoPercentual(sb, Aliquota);
			PreencherCampo(sb, ValorCOFINS);
			PreencherCampo(sb, CodigoConta);
			PreencherFim(sb);

			return sb.ToString();
		}
	}
}
