/*
 * Persistent object bound to the definition "LinhasFluxosNaturezas" that declares no name
 * constants or typed properties. It exposes only its definition, through Def and through MetaDef,
 * which ignores the thread argument.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Linha de natureza do relatório de fluxo de caixa (tabela linhasfluxosnaturezas).</summary>
	public class LinhaFluxoNatureza : BrabevexPersistentObject
	{
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LinhasFluxosNaturezas");

		public LinhaFluxoNatureza(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

	}
}
