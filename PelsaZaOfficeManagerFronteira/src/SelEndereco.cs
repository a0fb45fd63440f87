/*
 * Declares the address search on SelCadastroCarvao. It sets two filters, Logradouro and CEP, then
 * calls MostrarCodigo, adds four result columns, and finishes with Concluir, which ties the search
 * to FrmEndereco, form 1127 and the Endereco entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Search of the addresses (frm:1127): by street and CEP.</summary>
	public class SelEndereco : SelCadastroCarvao
	{
		public SelEndereco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Endereços")
		{
			Filtro("Logradouro", "Logradouro", 300, "BrabevexString", "v,60");
			Filtro("CEP", "CEP", 150, "BrabevexString", "v,9");
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Logradouro", "Logradouro", 60, true, "BrabevexString", "v,60");
			// Numero is shown as a BrabevexInteger column with an empty format, while the other
			// columns are BrabevexString with a format.
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 6, true, "BrabevexInteger", "");
			Coluna(new BrabevexTextColumn(), "Bairro", "Bairro", 30, true, "BrabevexString", "v,30");
			Coluna(new BrabevexTextColumn(), "CEP", "CEP", 9, true, "BrabevexString", "v,9");
			Concluir("PelsaZa.OfficeManager.Fronteira", "FrmEndereco", "1127", "Endereco", "PelsaZa.OfficeManager.Entidade.Endereco");
		}
	}
}
