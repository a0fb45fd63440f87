/*
 * Computes the G110 line of block G from its collected G125 children and two output totals set by
 * the caller. The period dates come from the builder. The initial balance and the sum of
 * installments are added up over the G125 list on every read. The appropriated ICMS is that sum
 * times the ratio of taxed outputs to total outputs. ToString writes this line and then each
 * G125's text.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System;
	using System.Collections;
	using System.Text;
	
	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE;
	using PelsaZa.SGE.Entidade;
	
	public class RegistroG110 : ModeloRegistro {
		private RegistroG001 _paiG001;
		public decimal ValorSaidasTributadas;
		public decimal ValorTotalSaidas;
		
		private ArrayList listaRegistrosG125 = new ArrayList();
		
		public override ModeloRegistro[] Filhos {
			get {
				ArrayList a = new ArrayList();
				a.AddRange(listaRegistrosG125);
				return (ModeloRegistro[]) a.ToArray(typeof(ModeloRegistro));	
			}
		}
		
		public RegistroG001 PaiG001 {
			get {
				return this._paiG001;
			}
		}
		
		public RegistroG125[] RegistrosG125 {
			get {
				return (RegistroG125[]) listaRegistrosG125.ToArray(typeof(RegistroG125));
			}
		}
		
		public DateTime InicioPeriodo {
			get {
				return PaiG001.PaiBlocoG.Builder.Periodo.DataInicio;
			}
		}

		public DateTime FimPeriodo {
			get {
				return PaiG001.PaiBlocoG.Builder.Periodo.DataFim;
			}
		}
		
		public decimal SaldoInicialICMS {
			get {
				decimal valor = 0;
				foreach (RegistroG125 item in this.listaRegistrosG125) {
					// Only entries of type "SI" add to the initial balance; other types are left
					// out of this sum.
					if (item.Tipo == "SI") {
						valor += item.ValorICMS;
					}
				}
				return valor;
			}
		}

		public decimal SomaParcelasICMSPassiveisApropriacao {
			get {
				decimal valor = 0;
				foreach (RegistroG125 item in this.listaRegistrosG125) {
					valor += item.ValorParcelaICMSPassivelApropriacao;
				}
				return valor;
			}
		}
		
		public decimal IndicePercentualSaidas {
			get {
				if (ValorTotalSaidas > 0) {
					// The ratio is rounded to four decimals: 7500 taxed out of 10000 total gives
					// 0.75, and 1 out of 3 gives 0.3333. A total of zero or less returns 0 instead
					// of dividing.
					return Math.Round(ValorSaidasTributadas / ValorTotalSaidas, 4);
				}
				return 0;
			}
		}
		
		public decimal ValorICMSApropriado {
			get {
				// Not rounded here: installments summing 1200.00 with an index of 0.75 give
				// 900.00.
				return (SomaParcelasICMSPassiveisApropriacao * IndicePercentualSaidas);
			}
		}

		public decimal ValorOutrosCreditosApropriados {
			get {
				return 0;
			}
		}
		
		#region Construtores
		public RegistroG110(RegistroG001 pai) : base("G110") {
			this._paiG001 = pai;	
		}
		#endregion Construtores

		#region Métodos de Negócio
		public void AdicionarRegistroG125(RegistroG125 _g125) {
			// Contains uses RegistroG125's equality, so an entry equal to one already held is
			// ignored.
			if (!this.listaRegistrosG125.Contains(_g125)) {
				this.listaRegistrosG125.Add(_g125);
			}
		}
		public override string ToString() {

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, this.CodigoRegistro);
			this.PreencherCampo(sb, InicioPeriodo);
			this.PreencherCampo(sb, FimPeriodo);
			this.PreencherCampo(sb, SaldoInicialICMS);
			this.PreencherCampo(sb, SomaParcelasICMSPassiveisApropriacao);
			this.PreencherCampo(sb, ValorSaidasTributadas);
			this.PreencherCampo(sb, ValorTotalSaidas);
			this.PreencherCampo(sb, IndicePercentualSaidas, 4);
			this.PreencherCampo(sb, ValorICMSApropriado);
			this.PreencherCampo(sb, ValorOutrosCreditosApropriados);
			this.PreencherFim(sb);

			foreach (ModeloRegistro item in this.Filhos) {
				sb.Append(item.ToString());
			}
			
			return sb.ToString();		
		}
		#endregion Métodos de Negócio
	}

}
