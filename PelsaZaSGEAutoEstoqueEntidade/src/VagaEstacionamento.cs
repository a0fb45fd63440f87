/*
 * Maps a row of VagasEstacionamento to a parking space owned by a company, with a code and a
 * description.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Vaga do estacionamento do pátio (tabela vagasestacionamento).</summary>
	public class VagaEstacionamento : BrabevexPersistentObject
	{
		public const string EmpresaVaga_Name = "EmpresaVaga";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// The key is the pair EmpresaVaga plus Codigo, so two companies may both have a space
		/// coded A1, but one company cannot repeat a code.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("VagasEstacionamento").Key(EmpresaVaga_Name, Codigo_Name);

		public VagaEstacionamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Company reference, which is part of the key and so must be set before the record is
		/// identified.
		/// </summary>
		public Empresa EmpresaVaga { get { return GetObject<Empresa>(EmpresaVaga_Name); } set { SetObject(EmpresaVaga_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
