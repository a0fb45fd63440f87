using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleSv
{
	/// <summary>The price references of a supplier's charcoal class: those whose dry-density range holds a density, or the one with no range.</summary>
	public class ControleReferenciaPreco : BrabevexControlSv
	{
		public ControleReferenciaPreco(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The references of the supplier and class whose range [DensidadeInicial, DensidadeFinal] holds densidade (a final of 0 has no upper bound).</summary>
		public ReferenciasPrecos ObterReferenciasPrecos(int idFornecedor, int idClasse, decimal densidade)
		{
			ReferenciasPrecos referencias = new ReferenciasPrecos(brabevexPb);
			referencias.FilterByFornecedor(idFornecedor);
			referencias.FilterByClasseCarvao(idClasse);
			referencias.FilterByDensidadeInicial("<=", densidade);
			referencias.FilterByDensidadeFinal(null, "and", 1, ">=", densidade, 0);
			referencias.FilterByDensidadeFinal(null, "or", 0, "=", 0m, 1);
			referencias.LoadSet();
			return referencias;
		}

		/// <summary>The unit price of the supplier's reference for the class with no density range; 0 when it has none.</summary>
		public decimal ObterPrecoUnitarioSemReferencia(int idFornecedor, int idClasseCarvao)
		{
			ReferenciasPrecos referencias = new ReferenciasPrecos(brabevexPb);
			referencias.FilterByFornecedor(idFornecedor);
			referencias.FilterByClasseCarvao(idClasseCarvao);
			referencias.FilterByDensidadeInicial(0);
			referencias.FilterByDensidadeFinal(0);
			referencias.LoadSet();
			return referencias.HasObjects ? referencias.CurrentObject.PrecoUnitarioCarvao : 0m;
		}
	}
}
