/*
 * Holds the three fixed records of block 0 (0000, 0001 and 0990). Other code adds participants,
 * products, units, accounts and similar entries under 0001 through this class. Each Registrar
 * method hands its record to 0001, and each Tem method asks 0001 whether an equal record is
 * already held, so callers can check before adding. RegistrarProdutoServico also makes sure the
 * product's unit is present in the block, loading it from persistence when it is missing. The
 * block text joins the three records' text in order, and its line count is the sum of their
 * counts.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using PelsaZa.SGE.Entidade;

	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;

	public partial class Bloco0 : ModeloBloco {
		private Registro0000 _0000;
		private Registro0001 _0001;
		private Registro0990 _0990;

		public override int QuantidadeLinhasBloco {
			get {
				// The count is read from the three records at call time, so it includes whatever
				// has been added to 0001 up to that moment.
				return OpeningRecord.QuantidadeLinhas + OpeningBlockRecord.QuantidadeLinhas + IdentificationTotalRecord.QuantidadeLinhas;
			}
		}

		public Registro0000 OpeningRecord {
			get {
				return this._0000;
			}
		}
		public Registro0001 OpeningBlockRecord {
			get {
				return this._0001;
			}
		}
		public Registro0990 IdentificationTotalRecord {
			get {
				return this._0990;
			}
		}
	
		public Bloco0(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder) : base(brabevexPb, builder) {
			this._0000 = new Registro0000(this);
			this._0001 = new Registro0001(this);
			this._0990 = new Registro0990(this);
		}

		#region Métodos de Negócio
		/// <summary>
		/// Order matters here: 0000 comes first, then 0001 with whatever it renders beneath it,
		/// then the 0990 total.
		/// </summary>
		public override string GerarArquivo() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.Append(this.OpeningRecord.ToString());
			sb.Append(this.OpeningBlockRecord.ToString());
			sb.Append(this.IdentificationTotalRecord.ToString());
			
			return sb.ToString();
		}

		public override void GerarRegistros() {
		}

		public void RegistrarBemPatrimonial(Registro0300 _0300) {
			this.OpeningBlockRecord.AdicionarRegistro0300(_0300);
		}

		public void RegistrarCentroResultado(Registro0600 _0600) {
			this.OpeningBlockRecord.AdicionarRegistro0600(_0600);
		}

		public void RegistrarContaContabil(Registro0500 _0500) {
			this.OpeningBlockRecord.AdicionarRegistro0500(_0500);
		}

		public Registro0450 RegistrarInformacaoComplementar(string texto) {
			Registro0450 _0450 = new Registro0450(this.OpeningBlockRecord);

			// The code is the number of 0450 entries already held before this one is added, so the
			// first gets "0" and, with two present, the next gets "2". The record is returned so
			// the caller can refer to that code.
			_0450.Codigo = this.OpeningBlockRecord.Registros0450.Length.ToString();
			_0450.Texto = texto;
			this.OpeningBlockRecord.AdicionarRegistro0450(_0450);
			return _0450;
		}

		public Registro0460 RegistrarObservacao(string texto) {
			Registro0460 _0460 = new Registro0460(this.OpeningBlockRecord);

			// Numbered the same way as 0450 above, from the current count of 0460 entries.
			_0460.Codigo = this.OpeningBlockRecord.Registros0460.Length.ToString();
			_0460.Texto = texto;
			this.OpeningBlockRecord.AdicionarRegistro0460(_0460);
			return _0460;
		}

		public Registro0150 RegistrarParticipante(Registro0150 _0150) {
			this.OpeningBlockRecord.AdicionarRegistro0150(_0150);
			return _0150;
		}

		public void RegistrarProdutoServico(Registro0200 _0200) {
			this.OpeningBlockRecord.AdicionarRegistro0200(_0200);
			
			// A unit record is built from the product's unit code only to test whether it is
			// present. When no equal unit is registered, the unit entity is loaded by that code
			// and its wrapped form is registered instead.
			Registro0190 _0190 = new Registro0190(_0200.Unidade);
			if (!this.TemUnidade(_0190)) {
				PelsaZa.SGE.Entidade.Unidade unidade = new PelsaZa.SGE.Entidade.Unidade(this.brabevexPb);
				unidade.Codigo = _0190.Codigo;
				unidade.Load();

				this.RegistrarUnidade(this.Builder.Wrapper.WrapUnidade(unidade));
			}
		}

		public void RegistrarTipoOperacao(Registro0400 _0400) {
			this.OpeningBlockRecord.AdicionarRegistro0400(_0400);
		}

		public void RegistrarUnidade(Registro0190 _0190) {
			this.OpeningBlockRecord.AdicionarRegistro0190(_0190);
		}

		public bool TemBemPatrimonial(Registro0300 proxy) {
			return this.OpeningBlockRecord.TemRegistro0300(proxy);
		}

		public bool TemCentroResultado(Registro0600 proxy) {
			return this.OpeningBlockRecord.TemRegistro0600(proxy);
		}

		public bool TemContaContabil(Registro0500 proxy) {
			return this.OpeningBlockRecord.TemRegistro0500(proxy);
		}

		public bool TemParticipante(Registro0150 proxy) {
			return this.OpeningBlockRecord.TemRegistro0150(proxy);
		}

		public bool TemProdutoServico(Registro0200 proxy) {
			return this.OpeningBlockRecord.TemRegistro0200(proxy);
		}

		public bool TemUnidade(Registro0190 proxy) {
			return this.OpeningBlockRecord.TemRegistro0190(proxy);
		}
		#endregion Métodos de Negócio
	}
}
