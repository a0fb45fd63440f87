/*
 * Holds a code with its description under a Registro0140 parent and renders the record as text in
 * ToString's field order. Equality and hashing use only Codigo, so two records with the same code
 * match even when their descriptions differ.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class Registro0190 : ModeloRegistro {

		public override ModeloRegistro[] Filhos {
			get { return null; }
		}

		#region Propriedades

		private Registro0140 _pai0140;
		public Registro0140 Pai0140 {
			// Throws rather than returning null, so a record built with a null parent fails only
			// when the parent is read, not when it is constructed.
			get {
				if (_pai0140 == null)
					throw new System.InvalidOperationException("Pai do registro 0190 indefinido. Talvez seja um proxy.");

				return _pai0140;
			}
			set {
				_pai0140 = value;
			}
		}
		public string Codigo;
		public string Descricao;
		#region Propriedades Auxiliares

		#endregion
		#endregion

		/// <summary>
		/// Construtor
		/// </summary>
		public Registro0190(Registro0140 pai0140)
			: base("0190") {

			_pai0140 = pai0140;
		}
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (obj == this) return true;
			if (obj.GetType() != GetType()) return false;

			Registro0190 outro = (Registro0190)obj;
			return (object.Equals(Codigo, outro.Codigo));
		}
		public override int GetHashCode() {
			return UtilHashCode(Codigo);
		}


		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, Codigo);
			PreencherCampo(sb, Descricao);
			PreencherFim(sb);

			return sb.ToString();
		}
	}
}
