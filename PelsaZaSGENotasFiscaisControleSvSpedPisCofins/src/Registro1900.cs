/*
 * Holds one record under a Registro1001 parent with document identification, a situation code, a
 * revenue total, a document count and tax classification codes, and renders them as text in
 * ToString's field order; it returns no children.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
	public class Registro1900 : ModeloRegistro {

		public override ModeloRegistro[] Filhos {
			get { return null; }
		}

		#region Propriedades

		private Registro1001 _pai1001;
		public Registro1001 Pai1001 {
			get { return _pai1001; }
		}
		/// <summary>
		/// Strings start as string.Empty, so fields never assigned reach PreencherCampo as empty
		/// rather than null.
		/// </summary>
		public string CNPJ = string.Empty;
		public string ModeloDocumentoFiscal = string.Empty;
		public string Serie = string.Empty;
		public string SubSerie = string.Empty;
		private string _situacao = string.Empty;
		public string Situacao {
			get { return _situacao; }
			// Anything other than "00" or "02", null included, is stored as "99", so setting "05"
			// yields "99"; the field starts as "" and stays so until first set.
			set {
				if (value != "00" && value != "02") {
					value = "99";
				}
				_situacao = value;
			}
		}
		public decimal ValorTotalReceita;
		public int QuantidadeDocumentos;
		public string CSTPIS = string.Empty;
		public string CSTCOFINS = string.Empty;
		public string CFOP = string.Empty;
		public string InformacaoComplementar = string.Empty;
		public string CodigoContaContabil = string.Empty;
		#region Propriedades Auxiliares



		#endregion
		#endregion

		/// <summary>
		/// Construtor
		/// </summary>
		public Registro1900(Registro1001 pai1001)
			: base("1900") {
			_pai1001 = pai1001;
		}

		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, CNPJ);
			PreencherCampo(sb, ModeloDocumentoFiscal);
			PreencherCampo(sb, Serie);
			PreencherCampo(sb, SubSerie);
			PreencherCampo(sb, Situacao);
			PreencherCampo(sb, ValorTotalReceita);
			PreencherCampo(sb, QuantidadeDocumentos);
			PreencherCampo(sb, CSTPIS);
			PreencherCampo(sb, CSTCOFINS);
			PreencherCampo(sb, CFOP);
			PreencherCampo(sb, InformacaoComplementar);
			PreencherCampo(sb, CodigoContaContabil);
			PreencherFim(sb);

			return sb.ToString();
		}
	}
}
