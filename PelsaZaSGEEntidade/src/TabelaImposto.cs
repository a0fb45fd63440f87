using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Imposto calculado no RPA (INSS, IRRF, ISS, SEST/SENAT): percentual como fração, DescontaServico S = abate do líquido, e o imposto retido que gera no contas a pagar (tabela tabelasimpostos).</summary>
	public class TabelaImposto : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string Percentual_Name = "Percentual";
		public const string DescontaServico_Name = "DescontaServico";
		public const string ImpostoContasPagar_Name = "ImpostoContasPagar";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TabelasImpostos");

		public TabelaImposto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
		public string DescontaServico { get { return GetString(DescontaServico_Name); } set { SetSProperty(DescontaServico_Name, value); } }
		public ImpostoNaFonte ImpostoContasPagar { get { return GetObject<ImpostoNaFonte>(ImpostoContasPagar_Name); } set { SetObject(ImpostoContasPagar_Name, value); } }
		/// <summary>O imposto retido na fonte que este imposto gera (o mesmo que ImpostoContasPagar).</summary>
		public ImpostoNaFonte ImpostoFonte { get { return ImpostoContasPagar; } }
	}
}
