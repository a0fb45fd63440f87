/*
 * Records one quantity of a Material against a SolicitacaoOS, reading and writing each value
 * through the base class by its name constant. ApontadosOS filters by the same SolicitacaoOS_Name
 * key, so that constant links the two; MetaDef, which ignores its thread argument, and Def hand
 * back one shared static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Material apontado numa ordem de serviço (tabela apontadosos).</summary>
	public class ApontadoOS : BrabevexPersistentObject
	{
		public const string SolicitacaoOS_Name = "SolicitacaoOS";
		public const string Material_Name = "Material";
		public const string Quantidade_Name = "Quantidade";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ApontadosOS");

		public ApontadoOS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public SolicitacaoOS SolicitacaoOS { get { return GetObject<SolicitacaoOS>(SolicitacaoOS_Name); } set { SetObject(SolicitacaoOS_Name, value); } }
		public Material Material { get { return GetObject<Material>(Material_Name); } set { SetObject(Material_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
	}
}
