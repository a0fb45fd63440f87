using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>Server side of FrmModeloContratoVendaImobiliaria (frm:5476): a contract model keyed by its company (the current one when none is typed) and code.</summary>
	public class FrmModeloContratoVendaImobiliariaSv : FrmCadastroEmpresaCorrenteSv
	{
		public FrmModeloContratoVendaImobiliariaSv(BrabevexPersistenceBroker pb)
			: base(pb, typeof(ModeloContratoVendaImobiliaria), ModeloContratoVendaImobiliaria.EmpresaModeloContrato_Name, ModeloContratoVendaImobiliaria.Codigo_Name) { }
	}
}
