/*
 * Maps the single-row SGE settings record. Each property reads or writes one column through the
 * base-class accessors, keyed by its _Name constant. ObterInstancia loads the stored row through
 * the ConfiguracoesSGE collection, or hands back a fresh object when the table is empty.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração geral do SGE, uma linha só (tabela configuracoessge).</summary>
	public class ConfiguracaoSGE : BrabevexPersistentObject
	{
		public const string PadraoEstruturaNatureza_Name = "PadraoEstruturaNatureza";
		public const string QualificacaoCredorObrigatoria_Name = "QualificacaoCredorObrigatoria";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesSGE");

		public ConfiguracaoSGE(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string PadraoEstruturaNatureza { get { return GetString(PadraoEstruturaNatureza_Name); } set { SetSProperty(PadraoEstruturaNatureza_Name, value); } }
		public bool QualificacaoCredorObrigatoria { get { return GetBool(QualificacaoCredorObrigatoria_Name); } set { SetSProperty(QualificacaoCredorObrigatoria_Name, value); } }

		/// <summary>A configuração gravada (a primeira linha); uma nova, vazia, quando não há nenhuma.</summary>
		public static ConfiguracaoSGE ObterInstancia(BrabevexPersistenceBroker pb)
		{
			ConfiguracoesSGE configuracoes = new ConfiguracoesSGE(pb);
			// Sorting before the load fixes which row is picked when more than one row exists,
			// instead of leaving it to storage order.
			configuracoes.SortByAutoId();
			configuracoes.LoadSet(false, 1);
			// The fallback object is only constructed here; this method does not save it.
			return configuracoes.HasObjects ? configuracoes.CurrentObject : new ConfiguracaoSGE(pb);
		}
	}
}
