using System;
using System.Xml.Serialization;

namespace PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn
{
	/// <summary>Vértice do grafo de operandos: o operando, o vértice pai (0 = raiz) e a operação com que entra no pai.</summary>
	[Serializable]
	public class VerticeOperando
	{
		public Operando Operando { get; set; }
		public int IdentificadorPai { get; set; }
		public Calculadora Operador { get; set; }

		[XmlIgnore]
		public decimal Valor { get; set; }
		[XmlIgnore]
		public bool Concluido { get; set; }

		public string Descricao
		{
			get { return Operando == null ? null : Operando.Descricao; }
		}
	}
}
