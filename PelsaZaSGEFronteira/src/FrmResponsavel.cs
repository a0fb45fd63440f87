/*
 * Declares the person-in-charge form through its base class's helpers: code and name are required,
 * e-mail and phone are optional, and there is an optional link to a commercial agent. Concluir
 * gets the form id 1582.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro dos responsáveis (frm:1582; comprador, porteiro, conferente, correspondente... o abrem). O usuário do responsável vem da instalação.</summary>
	public class FrmResponsavel : FrmCadastroCarvao
	{
		public FrmResponsavel(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Responsável")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,15");
			BrabevexText nome = Campo<BrabevexText>("Nome", "Nome", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("Email", "E-mail", false, "BrabevexString", "v,100");
			Campo<BrabevexText>("Telefone", "Telefone", false, "BrabevexString", "v,100");
			// The last argument is the id of the linked form, in the same way that FrmSetor's
			// SetorPai link passes 1510, the id FrmSetor itself hands to Concluir.
			Objeto("AgenteComercialRelacionado", "Agente Comercial", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AgenteComercial",
				"PelsaZa.SGE.Fronteira", "SelAgenteComercial", "FrmAgenteComercial", "495");
			// Both codigo and nome are handed to Concluir, in that order.
			Concluir("PelsaZa.SGE.Fronteira", "SelResponsavel", "1582", "Responsavel", "PelsaZa.SGE.Entidade.Responsavel", codigo, nome);
		}
	}
}
