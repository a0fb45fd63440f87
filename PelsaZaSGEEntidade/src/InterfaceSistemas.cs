/*
 * Persistent link between two Sistema records within a company filter, with an active flag and a
 * cutoff date. Each accessor keys the inherited typed getters or setters with its constant, and
 * the static def is returned by MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Interface entre dois sistemas numa empresa (tabela interfacessistemas).</summary>
	public class InterfaceSistemas : BrabevexPersistentObject
	{
		public const string Sistema1_Name = "Sistema1";
		public const string Sistema2_Name = "Sistema2";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Ativa_Name = "Ativa";
		public const string DataLimite_Name = "DataLimite";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InterfacesSistemas");

		public InterfaceSistemas(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Two separate Sistema references; nothing here orders them or keeps them distinct.
		/// </summary>
		public Sistema Sistema1 { get { return GetObject<Sistema>(Sistema1_Name); } set { SetObject(Sistema1_Name, value); } }
		public Sistema Sistema2 { get { return GetObject<Sistema>(Sistema2_Name); } set { SetObject(Sistema2_Name, value); } }
		/// <summary>
		/// Company filter held as a string; it is also a FilterBy key in InterfacesSistemas.
		/// </summary>
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// Read with GetBool; nothing in this class consults it.
		/// </summary>
		public bool Ativa { get { return GetBool(Ativa_Name); } set { SetSProperty(Ativa_Name, value); } }
		/// <summary>Data limite da contabilidade para os documentos do módulo: nada datado até ela pode ser gerado ou cancelado.</summary>
		public DateTime DataLimite { get { return GetDate(DataLimite_Name); } set { SetSProperty(DataLimite_Name, value); } }
	}
}
