/*
 * Declares one phone of a person on FrmCadastroSuprimentos. It has a hidden PessoaTelefone link to
 * the Pessoa entity, an optional numeric DDD, a required Numero and an optional Contato. Concluir
 * receives Numero as the field handed over, together with form 1129 and the Telefone entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Um telefone da pessoa (grade Telefones de FrmPessoa): DDD, número e contato; salvo com a pessoa.</summary>
	public class FrmTelefone : FrmCadastroSuprimentos
	{
		public FrmTelefone(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Telefone")
		{
			Oculto("PessoaTelefone", "PelsaZa.OfficeManager.Entidade", "Pessoa");
			Campo<BrabevexNum>("DDD", "DDD", false, "BrabevexNaturalZero", "v,3");
			BrabevexText numero = Campo<BrabevexText>("Numero", "Número", true, "BrabevexString", "v,20");
			Campo<BrabevexText>("Contato", "Contato", false, "BrabevexString", "v,60");
			Concluir("PelsaZa.OfficeManager.Fronteira", "SelPessoa", "1129", "Telefone", "PelsaZa.OfficeManager.Entidade.Telefone", numero);
		}
	}
}
