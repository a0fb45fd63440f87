/*
 * Maps one configuration record with ten fields, each pointing to an evaluated item. The fields
 * name which item stands for the air and GAF flows, the two steam flows, and the pressure and
 * temperature of the boiler, economizer and superheater. Every field is a link read and written
 * through GetObject and SetObject under its _Name constant. The record therefore holds links to
 * items rather than readings. The readings themselves sit in ComponenteTermoeletrica records that
 * link to items of the same type.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Configuração da termoelétrica: os itens avaliados que o relatório diário usa (tabela configuracoestermoeletrica).</summary>
	public class ConfiguracaoTermoeletrica : BrabevexPersistentObject
	{
		/// <summary>
		/// These are the keys for the ten item links. Each constant is shared by its property's
		/// getter and setter, so it must stay paired with the property that uses it.
		/// </summary>
		public const string VazaoAr_Name = "VazaoAr";
		public const string VazaoGAF_Name = "VazaoGAF";
		public const string VazaoTotalVaporCaldeiraTurbina_Name = "VazaoTotalVaporCaldeiraTurbina";
		public const string VazaoVaporEquipamentosAux_Name = "VazaoVaporEquipamentosAux";
		public const string PressaoCaldeira_Name = "PressaoCaldeira";
		public const string TemperaturaCaldeira_Name = "TemperaturaCaldeira";
		public const string PressaoEconomizador_Name = "PressaoEconomizador";
		public const string TemperaturaEconomizador_Name = "TemperaturaEconomizador";
		public const string PressaoSuperaquecedor_Name = "PressaoSuperaquecedor";
		public const string TemperaturaSuperaquecedor_Name = "TemperaturaSuperaquecedor";

		/// <summary>
		/// A single static definition is shared by all instances and returned by both MetaDef and
		/// Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesTermoeletrica");

		public ConfiguracaoTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is not used, so this static method and the instance Def property give
		/// back the same definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Each setter stores the item object it is given, and nothing here stops the same item
		/// from being assigned to two fields.
		/// </summary>
		public ItemAvaliacaoTermoeletrica VazaoAr { get { return GetObject<ItemAvaliacaoTermoeletrica>(VazaoAr_Name); } set { SetObject(VazaoAr_Name, value); } }
		public ItemAvaliacaoTermoeletrica VazaoGAF { get { return GetObject<ItemAvaliacaoTermoeletrica>(VazaoGAF_Name); } set { SetObject(VazaoGAF_Name, value); } }
		public ItemAvaliacaoTermoeletrica VazaoTotalVaporCaldeiraTurbina { get { return GetObject<ItemAvaliacaoTermoeletrica>(VazaoTotalVaporCaldeiraTurbina_Name); } set { SetObject(VazaoTotalVaporCaldeiraTurbina_Name, value); } }
		public ItemAvaliacaoTermoeletrica VazaoVaporEquipamentosAux { get { return GetObject<ItemAvaliacaoTermoeletrica>(VazaoVaporEquipamentosAux_Name); } set { SetObject(VazaoVaporEquipamentosAux_Name, value); } }
		public ItemAvaliacaoTermoeletrica PressaoCaldeira { get { return GetObject<ItemAvaliacaoTermoeletrica>(PressaoCaldeira_Name); } set { SetObject(PressaoCaldeira_Name, value); } }
		public ItemAvaliacaoTermoeletrica TemperaturaCaldeira { get { return GetObject<ItemAvaliacaoTermoeletrica>(TemperaturaCaldeira_Name); } set { SetObject(TemperaturaCaldeira_Name, value); } }
		public ItemAvaliacaoTermoeletrica PressaoEconomizador { get { return GetObject<ItemAvaliacaoTermoeletrica>(PressaoEconomizador_Name); } set { SetObject(PressaoEconomizador_Name, value); } }
		public ItemAvaliacaoTermoeletrica TemperaturaEconomizador { get { return GetObject<ItemAvaliacaoTermoeletrica>(TemperaturaEconomizador_Name); } set { SetObject(TemperaturaEconomizador_Name, value); } }
		public ItemAvaliacaoTermoeletrica PressaoSuperaquecedor { get { return GetObject<ItemAvaliacaoTermoeletrica>(PressaoSuperaquecedor_Name); } set { SetObject(PressaoSuperaquecedor_Name, value); } }
		public ItemAvaliacaoTermoeletrica TemperaturaSuperaquecedor { get { return GetObject<ItemAvaliacaoTermoeletrica>(TemperaturaSuperaquecedor_Name); } set { SetObject(TemperaturaSuperaquecedor_Name, value); } }
	}
}
