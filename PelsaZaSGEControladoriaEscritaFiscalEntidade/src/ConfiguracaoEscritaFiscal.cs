using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Configuração da escrita fiscal de uma empresa.</summary>
	public class ConfiguracaoEscritaFiscal : BrabevexPersistentObject
	{
		public const string Empresa_Name = "Empresa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesEscritaFiscal");

		public ConfiguracaoEscritaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa Empresa { get { return GetObject<Empresa>(Empresa_Name); } set { SetObject(Empresa_Name, value); } }
	}
}
