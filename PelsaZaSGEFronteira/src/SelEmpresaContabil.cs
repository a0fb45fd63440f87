/*
 * Defines the lookup for accounting companies: it filters by code and shows the code and the CRC.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca das empresas contábeis: pelo código.</summary>
	public class SelEmpresaContabil : SelCadastroCarvao
	{
		public SelEmpresaContabil(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Empresas Contábeis")
		{
			Filtro("Codigo", "Código", 150, "BrabevexWord", "v,20");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexWord", "v,20");
			// CRC is a column only; there is no filter on it.
			Coluna(new BrabevexTextColumn(), "CrcContador", "CRC", 15, true, "BrabevexWord", "v,15");
			// Links the Contador property to the Pessoa entity of the OfficeManager entity
			// namespace.
			Objeto("Contador", "Contador", "PelsaZa.OfficeManager.Entidade", "Pessoa");
			// Unlike the other lookups, this one is given "0" as its form number.
			Concluir("PelsaZa.SGE.Fronteira", "FrmEmpresaContabil", "0", "EmpresaContabil", "PelsaZa.SGE.Entidade.EmpresaContabil");
		}
	}
}
