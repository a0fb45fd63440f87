/*
 * Represents one D130 freight line beneath a D100 document. Callers fill the public fields, and
 * ToString then writes them in a fixed column order. The record has no children, and its only link
 * to other records is its parent D100. The parent's Situacao decides whether three of the fields
 * are written in cancelled form.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Text;
	
	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;

	using PelsaZa.SGE;
	using PelsaZa.SGE.Entidade;

	/// <summary>
	/// Freight record D130 under D100.
	/// </summary>
	public class RegistroD130 : ModeloRegistro {
		private RegistroD100 _paiD100;

		public string Consignatario;
		public string Redespachante;
		public string IndicadorTipoFrete;
		public string CodigoIBGEMunicipoOrigem;
		public string CodigoIBGEMunicipoDestino;
		public string Veiculo;
		/// <summary>
		/// Amounts that a caller leaves unset default to 0.
		/// </summary>
		public decimal ValorTotal;
		public decimal ValorSecCat;
		public decimal ValorDespacho;
		public decimal ValorPedagio;
		public decimal ValorOutros;
		public string VeiculoUF;
		
		/// <summary>
		/// Returning null makes this a leaf, so the recursive walk in Bloco9 that counts records
		/// for the 9900 totals stops here.
		/// </summary>
		public override ModeloRegistro[] Filhos {
			get {
				return null;
			}
		}
		
		public RegistroD100 PaiD100 {
			get {
				return this._paiD100;
			}
		}

		#region Construtores
		/// <summary>
		/// The parent must not be null, because ToString reads its Situacao and would throw
		/// otherwise.
		/// </summary>
		public RegistroD130(RegistroD100 pai) : base("D130") {
			this._paiD100 = pai;
		}
		#endregion Construtores
		#region Métodos de Negócio
		public override string ToString() {
			// Situations "02" and "05" on the parent mark a cancelled document, as in D100; freight
			// type, vehicle and vehicle state are written differently through the cancelado flag.
			bool cancelado = (this.PaiD100.Situacao == "02" || this.PaiD100.Situacao == "05");
		
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, this.CodigoRegistro);
			this.PreencherCampo(sb, Consignatario);
			this.PreencherCampo(sb, Redespachante);
			this.PreencherCampo(sb, IndicadorTipoFrete, cancelado);
			this.PreencherCampo(sb, CodigoIBGEMunicipoOrigem);
			this.PreencherCampo(sb, CodigoIBGEMunicipoDestino);
			this.PreencherCampo(sb, Veiculo, cancelado);
			this.PreencherCampo(sb, ValorTotal);
			this.PreencherCampo(sb, ValorSecCat);
			this.PreencherCampo(sb, ValorDespacho);
			this.PreencherCampo(sb, ValorPedagio);
			this.PreencherCampo(sb, ValorOutros);
			// ValorTotal is written twice, in two separate columns.
			this.PreencherCampo(sb, ValorTotal);
			this.PreencherCampo(sb, VeiculoUF, cancelado);
			this.PreencherFim(sb);

			return sb.ToString();
		}
		#endregion Métodos de Negócio
	}
}
