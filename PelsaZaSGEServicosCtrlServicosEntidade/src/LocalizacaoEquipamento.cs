/*
 * Places an AplicacaoPatrimonial at a coded, described location inside a Contrato, under the
 * definition "LocalizacoesEquipamentos". References use GetObject and SetObject, and the text
 * fields use GetString and SetSProperty.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Equipamento instalado num local de um contrato (tabela localizacoesequipamentos).</summary>
	public class LocalizacaoEquipamento : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Equipamento_Name = "Equipamento";

		/// <summary>
		/// This is the only definition here with a Key call, and it names Contrato and Codigo
		/// together. Renaming either constant also changes the key, and LocalizacoesEquipamentos
		/// filters on the Contrato half.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LocalizacoesEquipamentos").Key(Contrato_Name, Codigo_Name);

		public LocalizacaoEquipamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public AplicacaoPatrimonial Equipamento { get { return GetObject<AplicacaoPatrimonial>(Equipamento_Name); } set { SetObject(Equipamento_Name, value); } }
	}
}
