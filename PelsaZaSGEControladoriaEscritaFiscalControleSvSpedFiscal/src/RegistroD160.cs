/*
 * Renders a D160 line with sender and recipient tax identifiers, state registrations and origin
 * and destination municipality codes. These are all public fields set by the caller. The line is
 * followed by its one possible child, D161.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Collections;
	using System.Text;
	
	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE;
	using PelsaZa.SGE.Entidade;

	public class RegistroD160 : ModeloRegistro {
		private RegistroD100 _paiD100;
		private RegistroD161 _d161;

		public string RemetenteCNPJCPF;
		public string RemetenteInscricaoEstadual;
		public string CodigoIBGEMunicipoOrigem;
		public string DestinatarioCNPJCPF;
		public string DestinatarioInscricaoEstadual;
		public string CodigoIBGEMunicipoDestino;

		public override ModeloRegistro[] Filhos {
			get {
				ArrayList filhos = new ArrayList();
				// D161 is always created with this record but listed as a child only when it
				// reports TemInformacao. The array is rebuilt on each read, so the 9900 tally and
				// the rendered text see the same children.
				if (this.D161.TemInformacao) {
					filhos.Add(this.D161);
				}

				return (ModeloRegistro[]) filhos.ToArray(typeof (ModeloRegistro));	
			}
		}
		
		public RegistroD100 PaiD100 {
			get {
				return this._paiD100;
			}
		}
		
		public RegistroD161 D161 {
			get {
				return this._d161;
			}
		}
		
		public RegistroD160(RegistroD100 pai) : base("D160") {
			this._paiD100 = pai;
			this._d161 = new RegistroD161(this);
		}
		
		#region Métodos de Negócio
		
		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, CodigoRegistro);
			// The first field after the code is written empty, ahead of the sender identifier.
			this.PreencherCampo(sb, string.Empty);
			this.PreencherCampo(sb, RemetenteCNPJCPF);
			this.PreencherCampo(sb, RemetenteInscricaoEstadual);
			this.PreencherCampo(sb, CodigoIBGEMunicipoOrigem);
			this.PreencherCampo(sb, DestinatarioCNPJCPF);
			this.PreencherCampo(sb, DestinatarioInscricaoEstadual);
			this.PreencherCampo(sb, CodigoIBGEMunicipoDestino);
			this.PreencherFim(sb);

			// Children are appended after this record's own line, so D161 follows D160 directly.
			foreach (ModeloRegistro item in Filhos) {
				sb.Append(item.ToString());
			}
			
			return sb.ToString();		
		}
		#endregion Métodos de Negócio
	}
}
