/*
 * Maps one row of the PropriedadesAplicacao table, holding the value of one PropriedadeModelo for
 * one AplicacaoPatrimonial. The key is the pair Aplicacao plus Propriedade, so both must be set to
 * identify a row. Unidade and Observacao add a measuring unit and free text to the ValorReferencia
 * string.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Valor de uma propriedade numa aplicação patrimonial (tabela propriedadesaplicacao).</summary>
	public class PropriedadeAplicacao : BrabevexPersistentObject
	{
		public const string Aplicacao_Name = "Aplicacao";
		public const string Propriedade_Name = "Propriedade";
		public const string ValorReferencia_Name = "ValorReferencia";
		public const string Unidade_Name = "Unidade";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// A single static definition is shared by every instance. The key is composite:
		/// (Aplicacao, Propriedade).
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PropriedadesAplicacao").Key(Aplicacao_Name, Propriedade_Name);

		public PropriedadeAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread context and returns the same static definition that Def returns.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AplicacaoPatrimonial Aplicacao { get { return GetObject<AplicacaoPatrimonial>(Aplicacao_Name); } set { SetObject(Aplicacao_Name, value); } }
		public PropriedadeModelo Propriedade { get { return GetObject<PropriedadeModelo>(Propriedade_Name); } set { SetObject(Propriedade_Name, value); } }
		/// <summary>
		/// The value is kept as a string whatever the property's kind, so any number or date must
		/// be parsed by the caller.
		/// </summary>
		public string ValorReferencia { get { return GetString(ValorReferencia_Name); } set { SetSProperty(ValorReferencia_Name, value); } }
		public Unidade Unidade { get { return GetObject<Unidade>(Unidade_Name); } set { SetObject(Unidade_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
