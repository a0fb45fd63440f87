/*
 * Holds one C491 child line of a C490 record: item code, CST, CFOP, rate and amounts, which
 * ToString writes in a fixed field order. The four-argument constructor builds a key used by
 * RegistroC490.EncontrarRegistroC491. Equals and GetHashCode use those same four fields, so a
 * stored record matches such a key whatever its amounts.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class RegistroC491 : ModeloRegistro {
		private RegistroC490 _paiC490;
		
		public string CodigoItem;
		public string CSTPIS;
		public string CFOP;
		public decimal ValorItem;
		public decimal BaseCalculoPIS;
		public decimal AliquotaPIS;
		public decimal ValorPIS;
		
		public override ModeloRegistro[] Filhos {
			get {
				return null;
			}
		}
		
		public RegistroC490 PaiC490 {
			get {
				return _paiC490;
			}
		}
		
		private RegistroC491() : base("C491") {
		}
		
		public RegistroC491(RegistroC490 pai) : this() {
			_paiC490 = pai;
		}
		
		/// <summary>
		/// Leaves PaiC490 null; only the constructor taking a RegistroC490 sets a parent.
		/// </summary>
		public RegistroC491(string codigoMaterial, string cst, string cfop, decimal aliquota) : this() {
			CodigoItem = codigoMaterial;
			CSTPIS = cst;
			CFOP = cfop;
			AliquotaPIS = aliquota;
		}
		public override bool Equals(object obj) {
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != GetType())
				return false;
			
			RegistroC491 outro = (RegistroC491)obj;
			// AliquotaPIS is compared as a decimal value, so 1.65m and 1.650m count as equal.
			return (outro.CFOP == CFOP &&
			        outro.CSTPIS == CSTPIS &&
			        outro.CodigoItem == CodigoItem &&
			        outro.AliquotaPIS == AliquotaPIS);
		}
		public override int GetHashCode() {
			return UtilHashCode(CFOP) * 101 +
				UtilHashCode(CSTPIS) * 103 +
				UtilHashCode(CodigoItem) * 107 +
				AliquotaPIS.GetHashCode();
		}
		
		
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, CodigoItem);
			PreencherCampo(sb, CSTPIS);
			PreencherCampo(sb, CFOP);
			PreencherCampo(sb, ValorItem);
			PreencherCampo(sb, BaseCalculoPIS);
			PreencherCampo(sb, AliquotaPIS);
			// Field positions come from call order; these empty fields keep later values such as
			// ValorPIS in their columns.
			PreencherCampo(sb, String.Empty);
			PreencherCampo(sb, String.Empty);
			PreencherCampo(sb, ValorPIS);
			PreencherCampo(sb, String.Empty);
			PreencherFim(sb);
			
			return sb.ToString();
		}
	}
}
