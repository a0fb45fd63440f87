/*
 * Holds one C495 child line of a C490 record, with the same shape as C491 but COFINS fields.
 * CodigoItem, CSTCOFINS, CFOP and AliquotaCOFINS drive Equals and GetHashCode, which
 * RegistroC490.EncontrarRegistroC495 uses through ArrayList.IndexOf. ToString emits one line in
 * fixed field order, and Filhos returns null because this record has no children.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class RegistroC495 : ModeloRegistro {
		private RegistroC490 _paiC490;
		
		public string CodigoItem;
		public string CSTCOFINS;
		public string CFOP;
		public decimal ValorItem;
		public decimal BaseCalculoCOFINS;
		public decimal AliquotaCOFINS;
		public decimal ValorCOFINS;
		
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
		
		private RegistroC495() : base("C495") {

		}
		
		public RegistroC495(RegistroC490 pai) : this() {
			_paiC490 = pai;
		}
		/// <summary>
		/// Key-only instance for lookups: PaiC490 stays null, and ValorItem, BaseCalculoCOFINS and
		/// ValorCOFINS stay zero.
		/// </summary>
		public RegistroC495(string codigoMaterial, string cst, string cfop, decimal aliquota) : this() {
			CodigoItem = codigoMaterial;
			CSTCOFINS = cst;
			CFOP = cfop;
			AliquotaCOFINS = aliquota;
		}
		public override bool Equals(object obj) {
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != GetType())
				return false;
			
			RegistroC495 outro = (RegistroC495)obj;
			return (outro.CFOP == CFOP &&
				outro.CSTCOFINS == CSTCOFINS &&
				outro.CodigoItem == CodigoItem &&
				outro.AliquotaCOFINS == AliquotaCOFINS);
		}
		public override int GetHashCode() {
			// Each key field is weighted by a different prime, so swapped CFOP and CST values
			// usually hash differently. Equal records always hash equal because the same fields
			// feed Equals.
			return UtilHashCode(CFOP) * 101 +
				UtilHashCode(CSTCOFINS) * 103 +
				UtilHashCode(CodigoItem) * 107 +
				AliquotaCOFINS.GetHashCode();
		}
		
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, CodigoItem);
			PreencherCampo(sb, CSTCOFINS);
			PreencherCampo(sb, CFOP);
			PreencherCampo(sb, ValorItem);
			PreencherCampo(sb, BaseCalculoCOFINS);
			PreencherCampo(sb, AliquotaCOFINS);
			PreencherCampo(sb, String.Empty);
			PreencherCampo(sb, String.Empty);
			PreencherCampo(sb, ValorCOFINS);
			PreencherCampo(sb, String.Empty);
			PreencherFim(sb);
			
			return sb.ToString();
		}
	}
}
