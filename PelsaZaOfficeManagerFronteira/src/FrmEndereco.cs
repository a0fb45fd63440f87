/*
 * Builds the address register on the FrmCadastroCarvao base. The constructor declares each field
 * through the base's Campo and Objeto helpers, then calls Concluir after all of them with the
 * search class SelEndereco, the form code 1127 and the Endereco entity. Cidade, UF and País are
 * object fields, each pointing to its own search and register form under the codes 1125, 1123 and
 * 1121.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Register of the addresses (frm:1127; a person's address and the tickets' origin address open it): street, number, district, CEP, city, state and country.</summary>
	public class FrmEndereco : FrmCadastroCarvao
	{
		public FrmEndereco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Endereço")
		{
			// Only Logradouro is required, and it is kept in a local so that Concluir can receive
			// it as the field handed over for the record.
			BrabevexText logradouro = Campo<BrabevexText>("Logradouro", "Logradouro", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("Numero", "Número", false, "BrabevexNatural", "v,6");
			Campo<BrabevexText>("Complemento", "Complemento", false, "BrabevexString", "v,30");
			Campo<BrabevexText>("Bairro", "Bairro", false, "BrabevexString", "v,30");
			Campo<BrabevexText>("CEP", "CEP", false, "BrabevexString", "v,9");
			Objeto("Cidade", "Cidade", false, "BrabevexWord", "v,10", "PelsaZa.OfficeManager.Entidade", "Municipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "FrmMunicipio", "1125");
			Objeto("EstadoEndereco", "UF", false, "BrabevexWord", "v,2", "PelsaZa.OfficeManager.Entidade", "Estado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "FrmEstado", "1123");
			Objeto("PaisEndereco", "País", false, "BrabevexWord", "v,10", "PelsaZa.OfficeManager.Entidade", "Pais", "PelsaZa.OfficeManager.Fronteira", "SelPais", "FrmPais", "1121");
			Concluir("PelsaZa.OfficeManager.Fronteira", "SelEndereco", "1127", "Endereço", "PelsaZa.OfficeManager.Entidade.Endereco", logradouro);
		}
	}
}
