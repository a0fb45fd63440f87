using System;
using System.Xml.Serialization;

namespace PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn
{
	/// <summary>Linha de um relatório de fechamento montado por grafo: um totalizador dos operandos abaixo dele.</summary>
	[Serializable]
	[XmlInclude(typeof(ContaOperando))]
	public class Operando
	{
		public int Identificador { get; set; }
		public string Descricao { get; set; }
		public int Nivel { get; set; }
		public bool MostrarValor1 { get; set; }
		public bool MostrarValor2 { get; set; }
		public bool AgrupadorValorConclusivo { get; set; }
		/// <summary>Identificador do operando em cuja linha este soma o seu valor como Valor2 (0 = nenhum).</summary>
		public int IdentificadorIrmao { get; set; }

		[XmlIgnore]
		public Operando OperandoIrmao { get; set; }
	}
}
