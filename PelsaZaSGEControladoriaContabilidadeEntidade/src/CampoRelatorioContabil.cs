/*
 * Persistent entity for one field of a report skeleton in the old field layout. Each property
 * reads and writes its column through the Brabevex base class, using the matching _Name constant.
 * CamposRelatoriosContabeis filters and sorts on these same constants, so renaming a column means
 * changing only the constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Linha do leiaute antigo de um relatório de fechamento, calculada na ordem de Sequencia (tabela camposrelatorioscontabeis).</summary>
	public class CampoRelatorioContabil : BrabevexPersistentObject
	{
		public const string Relatorio_Name = "Relatorio";
		public const string Sequencia_Name = "Sequencia";
		public const string Descricao_Name = "Descricao";
		public const string PosicaoDescricao_Name = "PosicaoDescricao";
		public const string PosicaoValor_Name = "PosicaoValor";
		public const string ImprimirValor_Name = "ImprimirValor";

		/// <summary>
		/// A single definition is shared by all instances, and both MetaDef and Def return it, so
		/// the static lookup and the instance lookup agree.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CamposRelatoriosContabeis");

		public CampoRelatorioContabil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Relatorio is a reference to the owning skeleton and goes through GetObject/SetObject;
		/// every other property is a scalar stored with SetSProperty.
		/// </summary>
		public EsqueletoRelatorioContabil Relatorio { get { return GetObject<EsqueletoRelatorioContabil>(Relatorio_Name); } set { SetObject(Relatorio_Name, value); } }
		public int Sequencia { get { return GetInt(Sequencia_Name); } set { SetSProperty(Sequencia_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public int PosicaoDescricao { get { return GetInt(PosicaoDescricao_Name); } set { SetSProperty(PosicaoDescricao_Name, value); } }
		public int PosicaoValor { get { return GetInt(PosicaoValor_Name); } set { SetSProperty(PosicaoValor_Name, value); } }
		public bool ImprimirValor { get { return GetBool(ImprimirValor_Name); } set { SetSProperty(ImprimirValor_Name, value); } }
	}
}
