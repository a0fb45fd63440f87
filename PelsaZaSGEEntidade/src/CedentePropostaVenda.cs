/*
 * Persistent row linking a PropostaVendaUnidade to the Cliente who ceded it, together with the
 * date of the cession. Both links are object references handled through GetObject and SetObject,
 * while the date goes through GetDate and SetSProperty. The def names CedentesPropostasVenda and
 * declares no key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Cliente que cedeu os direitos de uma proposta de venda, e quando (grade Cedentes de 147; tabela cedentespropostasvenda).</summary>
	public class CedentePropostaVenda : BrabevexPersistentObject
	{
		public const string PropostaCedida_Name = "PropostaCedida";
		public const string ClienteCedente_Name = "ClienteCedente";
		public const string DataCessaoDireito_Name = "DataCessaoDireito";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CedentesPropostasVenda");

		public CedentePropostaVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PropostaVendaUnidade PropostaCedida { get { return GetObject<PropostaVendaUnidade>(PropostaCedida_Name); } set { SetObject(PropostaCedida_Name, value); } }
		public Cliente ClienteCedente { get { return GetObject<Cliente>(ClienteCedente_Name); } set { SetObject(ClienteCedente_Name, value); } }
		/// <summary>
		/// DateTime is a value type, so this getter never returns null; a row with no date still
		/// yields a DateTime value.
		/// </summary>
		public DateTime DataCessaoDireito { get { return GetDate(DataCessaoDireito_Name); } set { SetSProperty(DataCessaoDireito_Name, value); } }
	}
}
