/*
 * Persistent entity linking a Cliente to a Material and a GrupoMateriais, stored through the
 * static definition DadosAtacadistas; all three fields are object references read with GetObject
 * and written with SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Dados de venda a um cliente atacadista, por produto, grupo ou geral (tabela dadosatacadistas).</summary>
	public class DadoAtacadista : BrabevexPersistentObject
	{
		public const string ClienteAtacado_Name = "ClienteAtacado";
		public const string ProdutoAtacado_Name = "ProdutoAtacado";
		public const string Grupo_Name = "Grupo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DadosAtacadistas");

		public DadoAtacadista(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The class does not require ProdutoAtacado or Grupo to be set, nor does it stop both from
		/// being set at once.
		/// </summary>
		public Cliente ClienteAtacado { get { return GetObject<Cliente>(ClienteAtacado_Name); } set { SetObject(ClienteAtacado_Name, value); } }
		public Material ProdutoAtacado { get { return GetObject<Material>(ProdutoAtacado_Name); } set { SetObject(ProdutoAtacado_Name, value); } }
		public GrupoMateriais Grupo { get { return GetObject<GrupoMateriais>(Grupo_Name); } set { SetObject(Grupo_Name, value); } }
	}
}
