/*
 * Builds the container registration form, numbered 1930, on the shared coal registration base. It
 * has two required text fields, code and description, and a hidden company field that is filled
 * from the session. The code and description fields use the same "v,10" and "v,60" specs as
 * SelRecipiente's filters and columns.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>Cadastro dos recipientes das pesagens de corrida (frm:1930).</summary>
	public class FrmRecipiente : FrmCadastroCarvao
	{
		public FrmRecipiente(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Recipiente")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			// The company field is hidden, so the user never types it. It is named
			// EmpresaRecipiente, the same name SelRecipiente passes to FiltroEmpresaCorrente.
			BrabevexUserObject empresa = new BrabevexUserObject { Name = "EmpresaRecipiente", SourceName = "EmpresaRecipiente", Container = componBrabevexFrm, Visible = false };
			empresa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The client holds the value as a BrabevexWord, and the server resolves it to the
			// Empresa entity.
			empresa.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// The default value is read from the session's custom Hashtable under
			// "EmpresaCorrente" each time the handler runs, so it follows the company current at
			// that moment.
			empresa.DValueHandler = delegate { return ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]; };
			// SelRecipiente is named here as the search form, and code and description are the two
			// fields handed over.
			Concluir("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelRecipiente", "1930", "Recipiente", "PelsaZa.SGE.Entidade.Recipiente", codigo, descricao);
		}
	}
}
