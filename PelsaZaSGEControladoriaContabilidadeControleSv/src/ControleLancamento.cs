using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
	/// <summary>Lançamentos contábeis: a data limite da contabilidade para os documentos de cada módulo.</summary>
	public class ControleLancamento : BrabevexControlSv
	{
		public ControleLancamento(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// The closing date kept on the current company's interface between the module (e.g. "PA", "BC", "FS") and the
		/// accounting ("CT"), in either order; DateTime.MinValue when there is none, so that every date passes.
		/// </summary>
		public DateTime ObterDataLimiteContabilidade(string modulo)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			Sistema sistemaModulo = new Sistema(brabevexPb);
			sistemaModulo.Codigo = modulo;
			Sistema contabilidade = new Sistema(brabevexPb);
			contabilidade.Codigo = "CT";
			if (empresa == null || !sistemaModulo.Exists() || !contabilidade.Exists())
				return DateTime.MinValue;

			foreach (Sistema[] par in new Sistema[][] { new Sistema[] { sistemaModulo, contabilidade }, new Sistema[] { contabilidade, sistemaModulo } })
			{
				InterfacesSistemas interfaces = new InterfacesSistemas(brabevexPb);
				interfaces.FilterBySistema1(par[0]);
				interfaces.FilterBySistema2(par[1]);
				interfaces.FilterByFiltroEmpresa(empresa.Codigo);
				interfaces.LoadSet();
				if (interfaces.HasObjects)
					return interfaces.CurrentObject.DataLimite;
			}
			return DateTime.MinValue;
		}
	}
}
