/*
 * Stores one production status for a pedido line: a code, a description and two flag fields. The
 * definition is keyed on Codigo, and every value goes through the base class under the name
 * constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Situação de produção de uma linha de pedido (tabela situacoesproducaoitempedido): encerrada ou produzida em parte (S/N).</summary>
	public class SituacaoProducaoItemPedido : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Encerrado_Name = "Encerrado";
		public const string ProduzidoParcial_Name = "ProduzidoParcial";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SituacoesProducaoItemPedido").Key(Codigo_Name);

		public SituacaoProducaoItemPedido(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Both flags are strings, not bools, so callers compare the stored text. Nothing here
		/// limits the values to a fixed set.
		/// </summary>
		public string Encerrado { get { return GetString(Encerrado_Name); } set { SetSProperty(Encerrado_Name, value); } }
		public string ProduzidoParcial { get { return GetString(ProduzidoParcial_Name); } set { SetSProperty(ProduzidoParcial_Name, value); } }
	}
}
