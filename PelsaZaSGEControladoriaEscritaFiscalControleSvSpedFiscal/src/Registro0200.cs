/*
 * Describes one 0200 product or service line with its code, description, unit, type, NCM and
 * genre. Equality and hash code depend only on Codigo. Two instances with the same code therefore
 * count as the same product wherever equality is used.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System;
	using System.Text;
	using System.Text.RegularExpressions;
	
	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE;
	using PelsaZa.SGE.Entidade;
	
	public class Registro0200 : ModeloRegistro {
		private Registro0001 _pai0001;
		
		public string Codigo;
		public string Descricao;
		public string Unidade;
		public string Tipo;
		private string _ncm;

		public string Genero;
		
		public override ModeloRegistro[] Filhos {
			get {
				return null;
			}
		}
		
		public Registro0001 Pai0001 {
			get {
				return this._pai0001;
			}
		}

		/// <summary>
		/// NCM é alfanumérico. Ex. 2009.41.00
		/// O texto inserido para leitura deve conter apenas caracteres alfanuméricos sem espaços.
		/// </summary>
		public string NCM {
			get {
				if (this._ncm != null) {
					// Strips every character that is not a digit or an ASCII letter, so
					// "2009.41.00" reads as "20094100". Null is returned as null, and the stored
					// value keeps the original text.
					return Regex.Replace(this._ncm, "[^0-9A-Za-z]", "");
				} else {
					return this._ncm;
				}
			}
			set {
				this._ncm = value;
			}
		}

		#region Construtores
		private Registro0200() : base("0200") {
		}

		public Registro0200(Registro0001 _0001) : this() {
			this._pai0001 = _0001;
		}

		/// <summary>
		/// Sets only Codigo and leaves the parent null, which is enough for equality comparisons.
		/// </summary>
		public Registro0200(string codigo) : this() {
			this.Codigo = codigo;
		}
		#endregion Construtores
		#region Métodos de Negócio
		public override bool Equals(object obj){
			if (obj == null) {
				return false;
			}
			if (obj == this) {
				return true;
			}
			// base.GetType() yields the runtime type, so only objects of exactly the same type
			// compare equal.
			if (obj.GetType() != base.GetType()) {
				return false;
			}
			Registro0200 proxy = (Registro0200) obj;
			return Equals(this.Codigo, proxy.Codigo);
		}

		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, this.CodigoRegistro);
			this.PreencherCampo(sb, this.Codigo);
			this.PreencherCampo(sb, this.Descricao, 255);
			this.PreencherCampo(sb, string.Empty);
			this.PreencherCampo(sb, string.Empty);
			this.PreencherCampo(sb, this.Unidade);
			this.PreencherCampo(sb, this.Tipo);
			this.PreencherCampo(sb, this.NCM);
			this.PreencherCampo(sb, string.Empty);
			this.PreencherCampo(sb, this.Genero);
			this.PreencherCampo(sb, string.Empty);
			this.PreencherCampo(sb, string.Empty);
			this.PreencherFim(sb);

			return sb.ToString();		
		}

		public override int GetHashCode() {
			return UtilHashCode(Codigo);
		}

		#endregion Métodos de Negócio
	}

}
