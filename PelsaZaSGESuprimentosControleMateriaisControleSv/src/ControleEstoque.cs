using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv
{
	/// <summary>Consultas de estoque sobre os saldos por empresa, material e almoxarifado (entidade Estoque).</summary>
	public class ControleEstoque : BrabevexControlSv
	{
		public ControleEstoque(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>Saldo disponível do material no almoxarifado da empresa (código); zero sem saldo registrado.</summary>
		public decimal ObterQuantidadeMaterialEstoque(string codigoEmpresa, int idMaterial, int idAlmoxarifado)
		{
			Estoques estoques = new Estoques(brabevexPb);
			estoques.FilterByFiltroEmpresa(codigoEmpresa);
			estoques.FilterByMaterialEstoque(idMaterial);
			estoques.FilterByAlmoxarifadoEstoque(idAlmoxarifado);
			estoques.BrabevexSelect(Estoque.SaldoDisponivel_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, Estoque.SaldoDisponivel_Name);
			estoques.LoadSet();
			if (!estoques.HasObjects)
				return 0;
			object saldo = estoques.CurrentObject.GetSProperty(Estoque.SaldoDisponivel_Name);
			return saldo == null || saldo == DBNull.Value ? 0 : Convert.ToDecimal(saldo);
		}
	}
}
