/*
 * Builds the prospect form entirely in its constructor: twenty Campo calls each declare one field
 * with an internal name, a display text, a boolean flag, a Brabevex provider and that provider's
 * argument. Concluir then receives the selector, form code 4423 and the entity names, together
 * with the Nome and Codigo components.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das prospecções (frm:4423; os campos de prospecção da proposta e do funil o abrem): o interessado com os dados de que
	/// a proposta faz o cliente (ControleProspeccao). Da empresa corrente; sem código, o próximo da empresa (FrmProspeccaoSv).</summary>
	public class FrmProspeccao : FrmCadastroCarvao
	{
		public FrmProspeccao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Prospecção")
		{
			// Nome is the only field here created with true as the third argument. It and Codigo
			// are the only two whose returned components are kept, because Concluir takes them as
			// its last arguments.
			BrabevexText nome = Campo<BrabevexText>("Nome", "Nome", true, "BrabevexString", "v,100");
			// Codigo uses the natural-number provider with argument v,9, as EnderecoNumero does.
			// Every other field is a string or a date.
			BrabevexNum codigo = Campo<BrabevexNum>("Codigo", "Código", false, "BrabevexNatural", "v,9");
			Campo<BrabevexText>("CNP", "CPF/CNPJ", false, "BrabevexString", "v,20");
			Campo<BrabevexText>("SexoProspeccao", "Sexo (M/F)", false, "BrabevexString", "v,1");
			Campo<BrabevexText>("EstadoCivil", "Estado Civil", false, "BrabevexString", "v,1");
			Campo<BrabevexDate>("DataNascimento", "Data de Nascimento", false, "BrabevexDate", "");
			Campo<BrabevexText>("CarteiraIdentidade", "Identidade", false, "BrabevexString", "v,20");
			Campo<BrabevexText>("OrgaoEmissor", "Órgão Emissor", false, "BrabevexString", "v,20");
			Campo<BrabevexDate>("DataEmissaoDocumento", "Data de Emissão", false, "BrabevexDate", "");
			Campo<BrabevexText>("Email", "E-mail", false, "BrabevexString", "v,100");
			Campo<BrabevexText>("TelefoneCelular", "Celular", false, "BrabevexString", "v,30");
			Campo<BrabevexText>("TelefoneCelularAlternativo", "Celular Alternativo", false, "BrabevexString", "v,30");
			Campo<BrabevexText>("TelefoneComercial", "Telefone Comercial", false, "BrabevexString", "v,30");
			Campo<BrabevexText>("TelefoneResidencial", "Telefone Residencial", false, "BrabevexString", "v,30");
			Campo<BrabevexText>("EnderecoLogradouro", "Logradouro", false, "BrabevexString", "v,100");
			Campo<BrabevexNum>("EnderecoNumero", "Número", false, "BrabevexNatural", "v,9");
			Campo<BrabevexText>("EnderecoComplemento", "Complemento", false, "BrabevexString", "v,60");
			Campo<BrabevexText>("EnderecoBairro", "Bairro", false, "BrabevexString", "v,60");
			Campo<BrabevexText>("EnderecoCEP", "CEP", false, "BrabevexString", "v,9");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,255");
			// Called after all twenty fields are declared. The two kept components are passed in
			// the order Nome, then Codigo.
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelProspeccao", "4423", "Prospeccao", "PelsaZa.SGE.Entidade.Prospeccao", nome, codigo);
		}
	}
}
