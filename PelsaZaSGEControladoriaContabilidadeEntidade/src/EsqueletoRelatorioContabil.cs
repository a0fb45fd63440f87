/*
 * Persistent report skeleton that holds a description and a text column. Both properties read and
 * write through GetString/SetSProperty, using their _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Modelo de relatório de fechamento contábil; GrafoSerializado = grafo de operandos em XML, vazio no leiaute antigo de campos (tabela esqueletosrelatorioscontabeis).</summary>
	public class EsqueletoRelatorioContabil : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string GrafoSerializado_Name = "GrafoSerializado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EsqueletosRelatoriosContabeis");

		public EsqueletoRelatorioContabil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Holds the XML text of the operand graph, the input that GrafoOperandos.Desserializar
		/// accepts; here it is stored and returned as a plain string and is never parsed.
		/// </summary>
		public string GrafoSerializado { get { return GetString(GrafoSerializado_Name); } set { SetSProperty(GrafoSerializado_Name, value); } }
	}
}
