using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração da carteira de clientes de uma empresa (tabela configuracoescarteirasclientes).</summary>
	public class ConfiguracaoCarteiraClientes : BrabevexPersistentObject
	{
		public const string EmpresaConfigurada_Name = "EmpresaConfigurada";
		public const string EmpreendimentoCorrente_Name = "EmpreendimentoCorrente";
		public const string TipoAdiantamentoSinal_Name = "TipoAdiantamentoSinal";
		public const string TipoRecebtoAdiantamentoSinal_Name = "TipoRecebtoAdiantamentoSinal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesCarteirasClientes").Reference(EmpresaConfigurada_Name, Empresa.Codigo_Name);

		public ConfiguracaoCarteiraClientes(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfigurada { get { return GetObject<Empresa>(EmpresaConfigurada_Name); } set { SetObject(EmpresaConfigurada_Name, value); } }
		public Empreendimento EmpreendimentoCorrente { get { return GetObject<Empreendimento>(EmpreendimentoCorrente_Name); } set { SetObject(EmpreendimentoCorrente_Name, value); } }
		public TipoDocumento TipoAdiantamentoSinal { get { return GetObject<TipoDocumento>(TipoAdiantamentoSinal_Name); } set { SetObject(TipoAdiantamentoSinal_Name, value); } }
		public TipoRecebimento TipoRecebtoAdiantamentoSinal { get { return GetObject<TipoRecebimento>(TipoRecebtoAdiantamentoSinal_Name); } set { SetObject(TipoRecebtoAdiantamentoSinal_Name, value); } }
	}
}
