/*
 * Holds a contribution total record under a RegistroP001 parent with its RegistroP210 adjustments,
 * computing every amount on read rather than storing it. The apurado total sums ValorContribuicao
 * over each RegistroP100 of each RegistroP010 in the parent, so it covers the whole parent, not
 * just this record; the adjustment totals come from this record's own children. ToString writes
 * the month of the builder's PeriodoApuracao start, the four totals and CodigoReceita, then each
 * child.
 */
using System.Collections;
using System;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class RegistroP200 : ModeloRegistro {
		public override ModeloRegistro[] Filhos {
			get {
				ArrayList list = new ArrayList();
				list.AddRange(listaRegistrosP210);
				return (ModeloRegistro[])list.ToArray(typeof(ModeloRegistro));
			}
		}

		#region Propriedades

		private RegistroP001 _paiP001;
		public RegistroP001 PaiP001 {
			get { return _paiP001; }
		}


		ArrayList listaRegistrosP210 = new ArrayList();
		public RegistroP210[] RegistrosP210 {
			get { return (RegistroP210[])listaRegistrosP210.ToArray(typeof(RegistroP210)); }
		}

		public string CodigoReceita;

		#region Propriedades Auxiliares

		public decimal ValorTotalContribuicaoApurado {
			get {
				decimal total = new decimal(0);
				foreach (RegistroP010 reg010 in PaiP001.RegistrosP010) {
					foreach (RegistroP100 reg100 in reg010.RegistrosP100) {
						total += reg100.ValorContribuicao;
					}
				}
				return total;
			}
		}

		/// <summary>
		/// Only Tipo "0" counts here; "1" goes to ValorTotalAjustesAcrescimos, and any other value,
		/// null included, is left out of both.
		/// </summary>
		public decimal ValorTotalAjustesReducao {
			get {
				decimal total = new decimal(0);
				foreach (RegistroP210 reg210 in RegistrosP210) {
					if (reg210.Tipo == "0") {
						total += reg210.ValorAjuste;
					}
				}
				return total;
			}
		}

		public decimal ValorTotalAjustesAcrescimos {
			get {
				decimal total = new decimal(0);
				foreach (RegistroP210 reg210 in RegistrosP210) {
					if (reg210.Tipo == "1") {
						total += reg210.ValorAjuste;
					}
				}
				return total;
			}
		}
		/// <summary>
		/// For example 1000 apurado, 150 in reductions and 50 in additions give 900; each read
		/// walks the parent and the children again.
		/// </summary>
		public decimal ValorTotalContribuicaoRecolher {
			get {
				return ValorTotalContribuicaoApurado - ValorTotalAjustesReducao + ValorTotalAjustesAcrescimos;
			}
		}

		#endregion
		#endregion

		/// <summary>
		/// Construtor
		/// </summary>
		public RegistroP200(RegistroP001 pai)
			: base("P200") {

			_paiP001 = pai;
		}

		public void AdicionarRegistroP210(RegistroP210 r) {
			listaRegistrosP210.Add(r);
		}
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (obj == this) return true;
			if (obj.GetType() != GetType()) return false;

			RegistroP200 outro = (RegistroP200)obj;
			return (object.Equals(outro.CodigoReceita, CodigoReceita));
		}

		public override int GetHashCode() {
			return UtilHashCode(CodigoReceita);
		}

		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			// Needs PaiP001, PaiBlocoP, Builder and PeriodoApuracao all set; a null link throws
			// here.
			PreencherCampoMesAno(sb, PaiP001.PaiBlocoP.Builder.PeriodoApuracao.DataInicial);
			PreencherCampo(sb, ValorTotalContribuicaoApurado);
			PreencherCampo(sb, ValorTotalAjustesReducao);
			PreencherCampo(sb, ValorTotalAjustesAcrescimos);
			PreencherCampo(sb, ValorTotalContribuicaoRecolher);
			PreencherCampo(sb, CodigoReceita);
			PreencherFim(sb);
			foreach (RegistroP210 reg in listaRegistrosP210)
				sb.Append(reg.ToString());

			return sb.ToString();
		}
	}
}
