/*
 * Associates one client with one address as a delivery address. Both sides are object references,
 * read with GetObject and written with SetObject, and the static definition is shared by every
 * instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Endereço de entrega de um cliente (tabela enderecosentrega).</summary>
	public class EnderecoEntrega : BrabevexPersistentObject
	{
		/// <summary>
		/// Cliente_Name doubles as the filter key in EnderecosEntrega.
		/// </summary>
		public const string Cliente_Name = "Cliente";
		public const string Endereco_Name = "Endereco";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EnderecosEntrega");

		public EnderecoEntrega(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Cliente Cliente { get { return GetObject<Cliente>(Cliente_Name); } set { SetObject(Cliente_Name, value); } }
		public Endereco Endereco { get { return GetObject<Endereco>(Endereco_Name); } set { SetObject(Endereco_Name, value); } }
	}
}
