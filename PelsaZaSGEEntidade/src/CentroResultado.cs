/*
 * Persistent result-centre node in a tree, mapped to CentrosResultados. CentroPai points to the
 * parent CentroResultado, and a centre's children are found by filtering CentrosResultados on that
 * field. Besides field access, CrivoCentroResultados tests the node against the caller's flags and
 * loads children only when a child rule is requested. When a rule fails, it raises on
 * Thread.Exception and then throws.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Centro de resultado; Estrutura hierárquica (ex. 1.02.003) (tabela centrosresultados).</summary>
	public class CentroResultado : BrabevexPersistentObject
	{
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";
		public const string CodigoReduzido_Name = "CodigoReduzido";
		public const string CentroPai_Name = "CentroPai";
		public const string Apelido_Name = "Apelido";
		public const string Desativado_Name = "Desativado";
		public const string Terceiros_Name = "Terceiros";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CentrosResultados");

		public CentroResultado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public int CodigoReduzido { get { return GetInt(CodigoReduzido_Name); } set { SetSProperty(CodigoReduzido_Name, value); } }
		public CentroResultado CentroPai { get { return GetObject<CentroResultado>(CentroPai_Name); } set { SetObject(CentroPai_Name, value); } }
		public string Apelido { get { return GetString(Apelido_Name); } set { SetSProperty(Apelido_Name, value); } }
		public bool Desativado { get { return GetBool(Desativado_Name); } set { SetSProperty(Desativado_Name, value); } }
		public bool Terceiros { get { return GetBool(Terceiros_Name); } set { SetSProperty(Terceiros_Name, value); } }

		/// <summary>Refuses (raises and throws) a centre that does not exist (exigirExistente), that has no sub-centres
		/// (exigirTotalizador) or that has sub-centres (exigirDetalhe: entries go only to leaf centres).</summary>
		public void CrivoCentroResultados(bool exigirExistente, bool exigirTotalizador, bool exigirDetalhe)
		{
			// Stays null when every requested rule passes. It is set by a failing existence check,
			// or else by whichever child check fails.
			string motivo = null;
			// An AutoId of 0 counts as missing without calling Exists. When this test fails, the
			// child checks are skipped. The else branch runs when existence was not required or
			// was confirmed, so all three flags can be checked in one call.
			if (exigirExistente && (AutoId == 0 || !Exists())) motivo = "O centro de resultado não existe.";
			else if (exigirTotalizador || exigirDetalhe)
			{
				// Builds the child query on the same broker, filtered to rows whose CentroPai is
				// this centre. Only HasObjects is read afterwards, so the result depends only on
				// whether any child was loaded.
				CentrosResultados filhos = new CentrosResultados(brabevexPb);
				filhos.FilterByCentroPai(this);
				filhos.LoadSet(false, 1);
				// If both exigirTotalizador and exigirDetalhe are true, one message is always set:
				// a centre with no children fails the first test and a centre with any child fails
				// the second.
				if (exigirTotalizador && !filhos.HasObjects) motivo = "O centro de resultado não é totalizador.";
				if (exigirDetalhe && filhos.HasObjects) motivo = "O centro de resultado é totalizador.";
			}
			if (motivo == null) return;
			// Example: a centre 1.02 with child 1.02.003, checked with exigirDetalhe only, gets "O
			// centro de resultado é totalizador.", then a new line and "Centro: " followed by its
			// Estrutura and Descricao.
			Thread.Exception.Raise("OfficeManager", 2, motivo + Environment.NewLine + "Centro: " + Estrutura + " " + Descricao);
			// The exception text is read from Thread.Exception only after the Raise call above has
			// run.
			throw new Exception(Thread.Exception.FullDescription);
		}
	}
}
