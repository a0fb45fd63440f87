using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Sinal (boleto) de uma unidade de empreendimento, pago antes ou depois da proposta (tabela sinaisunidadesempreendimentos).</summary>
	public class SinalUnidadeEmpreendimento : BrabevexPersistentObject
	{
		public const string PropostaContratada_Name = "PropostaContratada";
		public const string Documento_Name = "Documento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SinaisUnidadesEmpreendimentos");

		public SinalUnidadeEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PropostaVendaUnidade PropostaContratada { get { return GetObject<PropostaVendaUnidade>(PropostaContratada_Name); } set { SetObject(PropostaContratada_Name, value); } }
		public DocumentoBancos Documento { get { return GetObject<DocumentoBancos>(Documento_Name); } set { SetObject(Documento_Name, value); } }
	}
}
