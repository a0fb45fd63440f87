/*
 * Persistent rural registration linking a Credor supplier to a registration number and an Endereco
 * origin address. Each accessor keys the inherited GetObject, GetString or setters with its
 * constant, and the static def serves both MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Inscrição rural de um fornecedor de carvão, com o endereço de origem do carvão (tabela inscricoesrurais).</summary>
	public class InscricaoRural : BrabevexPersistentObject
	{
		public const string FornecedorCarvao_Name = "FornecedorCarvao";
		public const string NumeroInscricao_Name = "NumeroInscricao";
		public const string EnderecoOrigem_Name = "EnderecoOrigem";

		/// <summary>
		/// Shared by all instances and returned by MetaDef without using its thread argument.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InscricoesRurais");

		public InscricaoRural(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Supplier is typed Credor; InscricoesRurais filters on this field.
		/// </summary>
		public Credor FornecedorCarvao { get { return GetObject<Credor>(FornecedorCarvao_Name); } set { SetObject(FornecedorCarvao_Name, value); } }
		public string NumeroInscricao { get { return GetString(NumeroInscricao_Name); } set { SetSProperty(NumeroInscricao_Name, value); } }
		/// <summary>
		/// Origin is an Endereco reference, not text.
		/// </summary>
		public Endereco EnderecoOrigem { get { return GetObject<Endereco>(EnderecoOrigem_Name); } set { SetObject(EnderecoOrigem_Name, value); } }
	}
}
