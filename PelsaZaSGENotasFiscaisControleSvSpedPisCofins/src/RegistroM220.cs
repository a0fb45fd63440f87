/*
 * Holds an adjustment record under a RegistroM210 parent with its RegistroM225 children and
 * renders itself followed by each child. Children enter only through AdicionarRegistroM225, in
 * insertion order; Filhos and RegistrosM225 build new arrays on every read, so editing them leaves
 * the stored list as is. Equality and hashing use Codigo and IndicadorTipoAjuste only.
 */
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class RegistroM220 : ModeloRegistro {
		public override ModeloRegistro[] Filhos {
			get {
				ArrayList list = new ArrayList();
				list.AddRange(listaRegistrosM225);
				return (ModeloRegistro[])list.ToArray(typeof(ModeloRegistro));
			}
		}

		#region Propriedades

		private RegistroM210 _paiM210;
		public RegistroM210 Pai210 {
			get { return _paiM210; }
		}


		ArrayList listaRegistrosM225 = new ArrayList();
		public RegistroM225[] RegistrosM225 {
			get { return (RegistroM225[])listaRegistrosM225.ToArray(typeof(RegistroM225)); }
		}



		public string IndicadorTipoAjuste;
		public decimal Valor;
		public string Codigo;
		public string NumeroDocumento;
		public string DescricaoResumida;
		public System.DateTime DataReferencia;

		#region Propriedades Auxiliares



		#endregion
		#endregion

		/// <summary>
		/// Construtor
		/// </summary>
		public RegistroM220(RegistroM210 pai)
			: base("M220") {

			_paiM210 = pai;
		}

		/// <summary>
		/// Sets Codigo and IndicadorTipoAjuste, the two fields that decide equality.
		/// </summary>
		public RegistroM220(RegistroM210 pai, string codigoTipoAjuste, string reducaoAcrescimo)
			: this(pai) {
			this.Codigo = codigoTipoAjuste;
			this.IndicadorTipoAjuste = reducaoAcrescimo;
		}

		/// <summary>
		/// Duplicates are not filtered; a child added twice appears twice in the output.
		/// </summary>
		public void AdicionarRegistroM225(RegistroM225 r) {
			listaRegistrosM225.Add(r);
		}
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (obj == this) return true;
			if (obj.GetType() != GetType()) return false;

			RegistroM220 outro = (RegistroM220)obj;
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
			// Written without the 255 argument that RegistroM110 passes for the same field.
			PreencherCampo(sb, DescricaoResumida);
			PreencherCampo(sb, DataReferencia);
			PreencherFim(sb);

			// Each child's text comes after this record's PreencherFim, so children follow the
			// parent.
			foreach (ModeloRegistro registro in Filhos) {
				sb.Append(registro.ToString());
			}
			return sb.ToString();
		}
	}
}
