using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lote de produção (tabela lotesproducao).</summary>
	public class LoteProducao : BrabevexPersistentObject
	{
		public const string NumeroLote_Name = "NumeroLote";
		public const string EmpresaLote_Name = "EmpresaLote";
		public const string AlmoxarifadoLote_Name = "AlmoxarifadoLote";
		public const string DataAbertura_Name = "DataAbertura";
		public const string DataFechamento_Name = "DataFechamento";
		public const string LotePA_Name = "LotePA";
		public const string MaterialLote_Name = "MaterialLote";
		public const string StatusLote_Name = "StatusLote";
		public const string LimiteExpedicao_Name = "LimiteExpedicao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LotesProducao").Reference(EmpresaLote_Name, Empresa.Codigo_Name).Key(EmpresaLote_Name, NumeroLote_Name);

		public LoteProducao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumeroLote { get { return GetString(NumeroLote_Name); } set { SetSProperty(NumeroLote_Name, value); } }
		public Empresa EmpresaLote { get { return GetObject<Empresa>(EmpresaLote_Name); } set { SetObject(EmpresaLote_Name, value); } }
		public Almoxarifado AlmoxarifadoLote { get { return GetObject<Almoxarifado>(AlmoxarifadoLote_Name); } set { SetObject(AlmoxarifadoLote_Name, value); } }
		public DateTime DataAbertura { get { return GetDate(DataAbertura_Name); } set { SetSProperty(DataAbertura_Name, value); } }
		public DateTime DataFechamento { get { return GetDate(DataFechamento_Name); } set { SetSProperty(DataFechamento_Name, value); } }
		public bool LotePA { get { return GetBool(LotePA_Name); } set { SetSProperty(LotePA_Name, value); } }
		public Material MaterialLote { get { return GetObject<Material>(MaterialLote_Name); } set { SetObject(MaterialLote_Name, value); } }
		public bool StatusLote { get { return GetBool(StatusLote_Name); } set { SetSProperty(StatusLote_Name, value); } }
		public decimal LimiteExpedicao { get { return GetDecimal(LimiteExpedicao_Name); } set { SetSProperty(LimiteExpedicao_Name, value); } }
	}
}
