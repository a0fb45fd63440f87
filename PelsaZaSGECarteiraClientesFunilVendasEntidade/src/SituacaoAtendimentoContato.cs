/*
 * Persistent row for an attendance situation, holding a short numeric code and a text description.
 * Its definition makes no Key call, and SituacoesAtendimentosContatos filters these rows by
 * Codigo.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Situação de um atendimento (tabela situacoesatendimentoscontatos).</summary>
	public class SituacaoAtendimentoContato : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SituacoesAtendimentosContatos");

		public SituacaoAtendimentoContato(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Read with GetShort, so values are limited to the 16-bit range from -32768 to 32767.
		/// </summary>
		public short Codigo { get { return GetShort(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
