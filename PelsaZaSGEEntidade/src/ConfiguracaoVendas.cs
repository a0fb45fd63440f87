using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração de vendas de uma empresa: históricos e tipos dos movimentos de comissão, base da comissão (tabela configuracoesvendas).</summary>
	public class ConfiguracaoVendas : BrabevexPersistentObject
	{
		public const string EmpresaConfiguracao_Name = "EmpresaConfiguracao";
		public const string HistoricoMovtoCCAgComVenda_Name = "HistoricoMovtoCCAgComVenda";
		public const string HistoricoMovtoCCAgComReceb_Name = "HistoricoMovtoCCAgComReceb";
		public const string HistoricoMovtoCCAgComLiquid_Name = "HistoricoMovtoCCAgComLiquid";
		public const string TipoMovtoCCAgComVenda_Name = "TipoMovtoCCAgComVenda";
		public const string TipoMovtoCCAgComRecebimento_Name = "TipoMovtoCCAgComRecebimento";
		public const string TipoMovtoCCAgComLiquidacao_Name = "TipoMovtoCCAgComLiquidacao";
		public const string ComissaoConsideraIPI_Name = "ComissaoConsideraIPI";
		public const string ComissaoConsideraICMS_Name = "ComissaoConsideraICMS";
		public const string ComissaoConsideraFrete_Name = "ComissaoConsideraFrete";
		public const string ComissaoConsideraDespesa_Name = "ComissaoConsideraDespesa";
		public const string AbaterPIS_Name = "AbaterPIS";
		public const string AbaterCOFINS_Name = "AbaterCOFINS";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesVendas");

		public ConfiguracaoVendas(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfiguracao { get { return GetObject<Empresa>(EmpresaConfiguracao_Name); } set { SetObject(EmpresaConfiguracao_Name, value); } }
		public string HistoricoMovtoCCAgComVenda { get { return GetString(HistoricoMovtoCCAgComVenda_Name); } set { SetSProperty(HistoricoMovtoCCAgComVenda_Name, value); } }
		public string HistoricoMovtoCCAgComReceb { get { return GetString(HistoricoMovtoCCAgComReceb_Name); } set { SetSProperty(HistoricoMovtoCCAgComReceb_Name, value); } }
		public string HistoricoMovtoCCAgComLiquid { get { return GetString(HistoricoMovtoCCAgComLiquid_Name); } set { SetSProperty(HistoricoMovtoCCAgComLiquid_Name, value); } }
		public TipoMovtoCCAgenteComercial TipoMovtoCCAgComVenda { get { return GetObject<TipoMovtoCCAgenteComercial>(TipoMovtoCCAgComVenda_Name); } set { SetObject(TipoMovtoCCAgComVenda_Name, value); } }
		public TipoMovtoCCAgenteComercial TipoMovtoCCAgComRecebimento { get { return GetObject<TipoMovtoCCAgenteComercial>(TipoMovtoCCAgComRecebimento_Name); } set { SetObject(TipoMovtoCCAgComRecebimento_Name, value); } }
		public TipoMovtoCCAgenteComercial TipoMovtoCCAgComLiquidacao { get { return GetObject<TipoMovtoCCAgenteComercial>(TipoMovtoCCAgComLiquidacao_Name); } set { SetObject(TipoMovtoCCAgComLiquidacao_Name, value); } }
		public bool ComissaoConsideraIPI { get { return GetBool(ComissaoConsideraIPI_Name); } set { SetSProperty(ComissaoConsideraIPI_Name, value); } }
		public bool ComissaoConsideraICMS { get { return GetBool(ComissaoConsideraICMS_Name); } set { SetSProperty(ComissaoConsideraICMS_Name, value); } }
		public bool ComissaoConsideraFrete { get { return GetBool(ComissaoConsideraFrete_Name); } set { SetSProperty(ComissaoConsideraFrete_Name, value); } }
		public bool ComissaoConsideraDespesa { get { return GetBool(ComissaoConsideraDespesa_Name); } set { SetSProperty(ComissaoConsideraDespesa_Name, value); } }
		public bool AbaterPIS { get { return GetBool(AbaterPIS_Name); } set { SetSProperty(AbaterPIS_Name, value); } }
		public bool AbaterCOFINS { get { return GetBool(AbaterCOFINS_Name); } set { SetSProperty(AbaterCOFINS_Name, value); } }
	}
}
