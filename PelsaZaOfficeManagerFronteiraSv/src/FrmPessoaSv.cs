using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.OfficeManager.FronteiraSv
{
	/// <summary>Server side of FrmPessoa (frm:1129): the person with its phones (grid Telefones) as a child collection.</summary>
	public class FrmPessoaSv : BrabevexDataEntrySv
	{
		public FrmPessoaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Pessoa).FullName)
		{
			AddChildCollection("Telefones", typeof(Telefone), Telefone.PessoaTelefone_Name);
		}
	}
}
