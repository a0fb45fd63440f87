/*
 * Renders one 0005 line with the declaring company's trade name, address, phone and e-mail. Every
 * value is read live from the company person of the builder's period filter, through the 0001
 * parent and block 0. Nothing is stored: each property walks that chain on every read. Fields are
 * positional, one per PreencherCampo call, so the string.Empty placeholders keep later fields in
 * place. Adding or removing a call shifts every field after it.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Text;

	public class Registro0005 : ModeloRegistro {
		private Registro0001 _pai0001;
		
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

		public string NomeFantasia {
			get {
				return Pai0001.PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa.Nome;
			}
		}

		public string CEP {
			get {
				return this.Pai0001.PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.CEP;
			}
		}

		public string Logradouro {
			get {
				return this.Pai0001.PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Logradouro;
			}
		}

		public string Numero {
			get {
				return this.Pai0001.PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Numero.ToString();
			}
		}

		public string Complemento {
			get {
				return this.Pai0001.PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Complemento;
			}
		}

		public string Bairro {
			get {
				return this.Pai0001.PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Bairro;
			}
		}

		public string Telefone {
			get {
				// The phone text is built by the builder's wrapper from the whole person, not read
				// from a single field.
				return this.Pai0001.PaiBloco0.Builder.Wrapper.WrapTelefone(this.Pai0001.PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa);
			}
		}

		public string Email {
			get {
				return this.Pai0001.PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa.Email;
			}
		}

		#region Construtores
		public Registro0005(Registro0001 _0001) : base("0005") {
			this._pai0001 = _0001;
		}
		#endregion
		#region Métodos de Negócio
		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, this.CodigoRegistro);
			this.PreencherCampo(sb, NomeFantasia, 60);
			this.PreencherCampo(sb, this.CEP);
			this.PreencherCampo(sb, this.Logradouro, 60);
			this.PreencherCampo(sb, this.Numero, 10);
			this.PreencherCampo(sb, this.Complemento, 60);
			this.PreencherCampo(sb, this.Bairro, 60);
			this.PreencherCampo(sb, this.Telefone, 10);
			// This empty field between phone and e-mail keeps the e-mail in its position.
			this.PreencherCampo(sb, string.Empty);
			this.PreencherCampo(sb, this.Email);
			this.PreencherFim(sb);
			return sb.ToString();		
		}
		#endregion
	}

}
