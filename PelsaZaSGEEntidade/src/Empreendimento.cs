using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Empreendimento imobiliário (tabela empreendimentos).</summary>
	public class Empreendimento : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";
		public const string NaturezaEmpreendimento_Name = "NaturezaEmpreendimento";
		public const string TipoUnidadeVendida_Name = "TipoUnidadeVendida";
		public const string EmpresaEmpreendedora_Name = "EmpresaEmpreendedora";
		public const string NumeroAPF_Name = "NumeroAPF";
		public const string DataContratoPJ_Name = "DataContratoPJ";
		public const string DataEntregaCondominio_Name = "DataEntregaCondominio";
		public const string DataPrevisaoEntrega_Name = "DataPrevisaoEntrega";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Empreendimentos").Key(Nome_Name);

		public Empreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string NaturezaEmpreendimento { get { return GetString(NaturezaEmpreendimento_Name); } set { SetSProperty(NaturezaEmpreendimento_Name, value); } }
		public string TipoUnidadeVendida { get { return GetString(TipoUnidadeVendida_Name); } set { SetSProperty(TipoUnidadeVendida_Name, value); } }
		public Empresa EmpresaEmpreendedora { get { return GetObject<Empresa>(EmpresaEmpreendedora_Name); } set { SetObject(EmpresaEmpreendedora_Name, value); } }
		public string NumeroAPF { get { return GetString(NumeroAPF_Name); } set { SetSProperty(NumeroAPF_Name, value); } }
		public DateTime DataContratoPJ { get { return GetDate(DataContratoPJ_Name); } set { SetSProperty(DataContratoPJ_Name, value); } }
		public DateTime DataEntregaCondominio { get { return GetDate(DataEntregaCondominio_Name); } set { SetSProperty(DataEntregaCondominio_Name, value); } }
		public DateTime DataPrevisaoEntrega { get { return GetDate(DataPrevisaoEntrega_Name); } set { SetSProperty(DataPrevisaoEntrega_Name, value); } }
	}
}
