/*
 * Holds an adjustment record under a RegistroM100 parent together with its RegistroM115 children,
 * and renders itself followed by each child. Children are added only through AdicionarRegistroM115
 * and kept in insertion order; Filhos and RegistrosM115 return fresh array copies, so changing
 * those arrays leaves the stored list untouched. Equality and hashing use Codigo and
 * IndicadorTipoAjuste only.
 */
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class RegistroM110 : ModeloRegistro {
		public override ModeloRegistro[] Filhos {
			get {
				ArrayList list = new ArrayList();
				list.AddRange(listaRegistrosM115);
				return (ModeloRegistro[])list.ToArray(typeof(ModeloRegistro));
			}
		}

		#region Propriedades

		private RegistroM100 _paiM100;
		public RegistroM100 PaiM100 {
			get { return _paiM100; }
		}


		ArrayList listaRegistrosM115 = new ArrayList();
		public RegistroM115[] RegistrosM115 {
			get { return (RegistroM115[])listaRegistrosM115.ToArray(typeof(RegistroM115)); }
		}



		public string IndicadorTipoAjuste;
		public decimal Valor;
		public string Codigo;
		public string NumeroDocumento;
		public string DescricaoResumida;
		public System.DateTime DataReferencia;

		#region Propriedades Auxiliares

		/// <summary>
		/// True only for the exact string "1"; null, "0" or any other value reads as false.
		/// </summary>
		public bool EhAcrescimo {
			get {
				return IndicadorTipoAjuste == "1";
			}
		}

		#endregion
		#endregion

		/// <summary>
		/// Construtor
		/// </summary>
		public RegistroM110(RegistroM100 pai)
			: base("M110") {

			_paiM100 = pai;
		}

		/// <summary>
		/// Fills the two fields that make up the equality key, Codigo and IndicadorTipoAjuste.
		/// </summary>
		public RegistroM110(RegistroM100 pai, string codigoTipoAjuste, string reducaoAcrescimo)
			: this(pai) {
			this.Codigo = codigoTipoAjuste;
			this.IndicadorTipoAjuste = reducaoAcrescimo;
		}

		/// <summary>
		/// No duplicate check: the same child added twice is rendered twice, in insertion order.
		/// </summary>
		public void AdicionarRegistroM115(RegistroM115 r) {
			listaRegistrosM115.Add(r);
		}
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (obj == this) return true;
			if (obj.GetType() != GetType()) return false;

			RegistroM110 outro = (RegistroM110)obj;
			return (object.Equals(Codigo, outro.Codigo) && object.Equals(IndicadorTipoAjuste, outro.IndicadorTipoAjuste));
		}
		public override int GetHashCode() {
			return UtilHashCode(Codigo) * 117 + UtilHashCode(IndicadorTipoAjuste);
		}


		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, IndicadorTipoAjuste);
			PreencherCampo(sb, Valor);
			PreencherCampo(sb, Codigo);
			PreencherCampo(sb, NumeroDocumento);
			PreencherCampo(sb, DescricaoResumida, 255);
			PreencherCampo(sb, DataReferencia);
			PreencherFim(sb);

			// Children are appended after this record's own PreencherFim, so each M115 text
			// follows its parent's.
			foreach (ModeloRegistro registro in Filhos) {
				sb.Append(registro.ToString());
			}

			return sb.ToString();
		}
	}
}
