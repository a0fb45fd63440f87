/*
 * Builds the closing block 9: the 9001 opening record, one 9900 line per record code, the 9990
 * block total and the 9999 file total. Each 9900 line counts how many times its code appears in
 * the whole file. GerarRegistros walks every other block through the builder and flattens each
 * opening and closing record with all its descendants. It then tallies the codes and attaches the
 * 9900 children to 9001. Because the counts are taken at that moment, it has to run after the
 * other blocks hold their records. Blocks B, G and K join the tally only when their own
 * PrecisaGerar check says they are written.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Collections;
	using System.Text;


	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;

	public class Bloco9 : ModeloBloco {
		private Registro9001 _9001;
		private Registro9990 _9990;
		private Registro9999 _9999;

		public override int QuantidadeLinhasBloco {
			get {
				// Read from the three records at call time, like the line count of block 0.
				return HeaderRecord.QuantidadeLinhas + BlockTotalRecord.QuantidadeLinhas + FileTotalRecord.QuantidadeLinhas;
			}
		}
		public Registro9001 HeaderRecord {
			get {
				return this._9001;
			}
		}
		public Registro9990 BlockTotalRecord {
			get {
				return this._9990;
			}
		}
		public Registro9999 FileTotalRecord {
			get {
				return this._9999;
			}
		}
		public Bloco9(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder) : base(brabevexPb, builder) {
			this._9001 = new Registro9001(this);
			this._9990 = new Registro9990(this);
			this._9999 = new Registro9999(this);
		}
		
		#region Métodos de Negócio
		/// <summary>
		/// 9001 comes first, then the 9990 total, then 9999 as the last record.
		/// </summary>
		public override string GerarArquivo() {
			StringBuilder sb = new StringBuilder();
			
			sb.Append(this.HeaderRecord.ToString());
			sb.Append(this.BlockTotalRecord.ToString());
			sb.Append(this.FileTotalRecord.ToString());
			
			return sb.ToString();
		}

		public override void GerarRegistros() {
			//9900
			GerarRegistros9900();
		}
		
		/// <summary>
		/// Records of block 9 itself stay out of the flattened list; their 9900 lines are added by
		/// hand at the end.
		/// </summary>
		private void GerarRegistros9900() {
			// Lista com todos os registros da Sped Fiscal
			ArrayList listaTodosRegistros = new ArrayList();
			// Como alguns registros não possuem pai (Ex. 0000, 9990, 9999), é preciso instanciar todos aqui.
			
			// Bloco-0
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.Bloco0.OpeningRecord);
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.Bloco0.OpeningBlockRecord);
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.Bloco0.IdentificationTotalRecord);
			// Bloco-1
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.Bloco1.RegistroAbertura);
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.Bloco1.RegistroEncerramento);
			// Bloco-B
			if (this.Builder.BlocoB.PrecisaGerarBlocoB()) {
				AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoB.B001);
				AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoB.B990);
			}
			// Bloco-C
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoC.C001);
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoC.C990);
			// Bloco D
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoD.D001);
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoD.D990);
			// Bloco E
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoE.E001);
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoE.E990);

			// BLOCO G
			if (this.Builder.BlocoG.PrecisaGerarBlocoG()) {
				AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoG.G001);
				AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoG.G990);
			}

			// BLOCO H
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoH.H001);
			AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoH.H990);

			// BLOCO K
			if (this.Builder.BlocoK.PrecisaGerarBlocoK()) {
				AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoK.K001);
				AdicionarRegistroComFilhos(listaTodosRegistros, this.Builder.BlocoK.K990);
			}

			// Contabilizar registros a partir da lista geral
			SortedList contadorTodosRegistros = new SortedList();
			// One tally per CodigoRegistro: three D190 entries and one D160 give D160 → 1 and D190
			// → 3. SortedList keeps the keys ordered, so the 9900 lines come out in key order.
			foreach (ModeloRegistro registroLido in listaTodosRegistros) {
				if (!contadorTodosRegistros.ContainsKey(registroLido.CodigoRegistro)) {
					contadorTodosRegistros.Add(registroLido.CodigoRegistro, 0);
				}
				contadorTodosRegistros[registroLido.CodigoRegistro] = 1 + ((int) contadorTodosRegistros[registroLido.CodigoRegistro]);
			}

			// Criar os filhos na hierarquia do 9001
			Registro9900 novo;
			foreach (string codigo in contadorTodosRegistros.Keys) {
				novo = new Registro9900(this.HeaderRecord);
				novo.RegistroTotalizado = codigo;
				novo.QuantidadeRegistros = (int) contadorTodosRegistros[codigo];
				this.HeaderRecord.AdicionarRegistro9900(novo);
			}

			// Cria o registro 9900 - 9001
			Registro9900 novo9001 = new Registro9900(this.HeaderRecord);
			novo9001.RegistroTotalizado = this.HeaderRecord.CodigoRegistro;
			novo9001.QuantidadeRegistros = 1;
			this.HeaderRecord.AdicionarRegistro9900(novo9001);
			// Cria o registro 9900 - 9900
			Registro9900 novo9900 = new Registro9900(this.HeaderRecord);
			novo9900.RegistroTotalizado = this.HeaderRecord.Filhos[0].CodigoRegistro;
			// The code for this line is taken from the first child of 9001, which is a 9900
			// record, rather than from a literal. Its count is left unset here and filled in last,
			// once every 9900 line exists. With 20 tallied codes plus the four added by hand, 9001
			// has 24 children, so this line reports 24, counting itself.
			this.HeaderRecord.AdicionarRegistro9900(novo9900);
			// Cria o registro 9900 - 9990
			Registro9900 novo9990 = new Registro9900(this.HeaderRecord);
			novo9990.RegistroTotalizado = this.BlockTotalRecord.CodigoRegistro;
			novo9990.QuantidadeRegistros = 1;
			this.HeaderRecord.AdicionarRegistro9900(novo9990);
			// Cria o registro 9900 - 9999
			Registro9900 novo9999 = new Registro9900(this.HeaderRecord);
			novo9999.RegistroTotalizado = this.FileTotalRecord.CodigoRegistro;
			novo9999.QuantidadeRegistros = 1;
			this.HeaderRecord.AdicionarRegistro9900(novo9999);
			// Atualiza a quantidade de filhos do registro 9900 - 9900
			novo9900.QuantidadeRegistros = this.HeaderRecord.Filhos.Length;
		}
		
		/// <summary>
		/// Walks depth-first, adding each parent before its children. A null Filhos ends the
		/// recursion for that branch, while an empty array simply adds nothing.
		/// </summary>
		private void AdicionarRegistroComFilhos(ArrayList container, ModeloRegistro r) {
			container.Add(r);
			if (r.Filhos != null) {
				foreach (ModeloRegistro filho in r.Filhos) {
					AdicionarRegistroComFilhos(container, filho);
				}						
			}
		}
		#endregion Métodos de Negócio		
	}
}
