/*
 * Renders the 0100 line describing the accountant: name, CPF, CRC, address, phone, e-mail and
 * municipality code. Every value is read live from the builder's current accounting company,
 * mostly from its Contador person. CRC comes from the company itself, and CPF, phone and
 * municipality code are produced by the builder's wrapper from that person. The record has no
 * children and keeps no data of its own, so EmpresaContabilCorrente and its Contador must be set
 * when ToString runs.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal {
	using System.Text;
	
	using PelsaZa.SGE.Entidade;
	
	public class Registro0100 : ModeloRegistro {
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

		public string Nome {
			get {
				return this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador.Nome;
			}
		}

		public string CPF {
			get {
				return this.Pai0001.PaiBloco0.Builder.Wrapper.WrapCPF(this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador);
			}
		}

		public string CRC {
			get {
				return this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.CrcContador;
			}
		}

		public string CEP {
			get {
				return this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador.EnderecoPessoa.CEP;
			}
		}

		public string Logradouro {
			get {
				return this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador.EnderecoPessoa.Logradouro;
			}
		}

		public string Numero {
			get {
				return this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador.EnderecoPessoa.Numero.ToString();
			}
		}

		public string Complemento {
			get {
				return this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador.EnderecoPessoa.Complemento;
			}
		}

		public string Bairro {
			get {
				return this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador.EnderecoPessoa.Bairro;
			}
		}

		public string Telefone {
			get {
				return this.Pai0001.PaiBloco0.Builder.Wrapper.WrapTelefone(this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador);
			}
		}

		public string Email {
			get {
				return this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador.Email;
			}
		}

		public string CodigoIBGEMunicipio {
			get {
				return this.Pai0001.PaiBloco0.Builder.Wrapper.WrapCodigoMunicipio(this.Pai0001.PaiBloco0.Builder.EmpresaContabilCorrente.Contador);
			}
		}

		#region Construtores
		/// <summary>
		/// Only the parent link is kept; the record code "0100" is fixed in the base call.
		/// </summary>
		public Registro0100(Registro0001 pai) : base("0100") {
			this._pai0001 = pai;
		}
		#endregion Construtores

		#region Métodos de Negócio
		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			this.PreencherInicio(sb);
			this.PreencherCampo(sb, this.CodigoRegistro);
			this.PreencherCampo(sb, this.Nome, 100);
			this.PreencherCampo(sb, this.CPF);
			this.PreencherCampo(sb, this.CRC);
			// This empty field after CRC keeps CEP and the fields after it in their positions, as
			// the one before Email does for the e-mail.
			this.PreencherCampo(sb, string.Empty);
			this.PreencherCampo(sb, this.CEP);
			this.PreencherCampo(sb, this.Logradouro, 60);
			this.PreencherCampo(sb, this.Numero, 10);
			this.PreencherCampo(sb, this.Complemento, 60);
			this.PreencherCampo(sb, this.Bairro, 60);
			this.PreencherCampo(sb, this.Telefone, 10);
			this.PreencherCampo(sb, string.Empty);
			this.PreencherCampo(sb, this.Email);
			// The municipality code closes the line, after the e-mail.
			this.PreencherCampo(sb, this.CodigoIBGEMunicipio);
			this.PreencherFim(sb);
			return sb.ToString();
		}
		#endregion Métodos de Negócio
	}
}
