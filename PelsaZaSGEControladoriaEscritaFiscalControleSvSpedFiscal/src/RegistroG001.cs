/*
 * Opens block G. The movement indicator is derived, not stored: it is "0" when G110 holds at least
 * one G125, otherwise "1". G110 is created with this record but listed as a child only when the
 * indicator is "0", so only then is it rendered and tallied. ToString writes the G001 line and
 * then each child's text.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Collections;
	using System.Text;
	
	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE;
	using PelsaZa.SGE.Entidade;
	
	public class RegistroG001 : ModeloRegistro {
		private BlocoG _paiBlocoG;
		private RegistroG110 _g110;
		
		public override ModeloRegistro[] Filhos {
			get {
				ArrayList a = new ArrayList();
				// Uses the same test as IndicadorMovimento, so the indicator and the children
				// always agree.
				if (this.IndicadorMovimento == "0") {
					a.Add(this.G110);
				}
				return (ModeloRegistro[]) a.ToArray(typeof(ModeloRegistro));	
			}
		}
		
		public BlocoG PaiBlocoG {
			get {
				return this._paiBlocoG;
			}
		}
		
		public RegistroG110 G110 {
			get {
				return this._g110;
			}
		}
		
		public string IndicadorMovimento {
			get {
				if (this.G110.RegistrosG125.Length > 0) {
					return "0";
				}
				return "1";
			}
		}

		#region Construtores
		public RegistroG001(BlocoG blocoPai) : base("G001") {
			this._paiBlocoG = blocoPai;
			this._g110 = new RegistroG110(this);
		}
		#endregion Construtores
		#region Métodos de Negócio
		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, this.CodigoRegistro);
			this.PreencherCampo(sb, this.IndicadorMovimento);
			this.PreencherFim(sb);

			foreach (ModeloRegistro item in this.Filhos) {
				sb.Append(item.ToString());
			}
			
			return sb.ToString();		
		}
		#endregion Métodos de Negócio
	}
}
