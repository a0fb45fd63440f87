using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn
{
	/// <summary>Grafo (floresta) de operandos de um relatório de fechamento; guardado em XML no esqueleto do relatório.</summary>
	[Serializable]
	public class GrafoOperandos : IEnumerable<VerticeOperando>
	{
		[XmlIgnore]
		public List<VerticeOperando> Vertices { get; } = new List<VerticeOperando>();

		public static GrafoOperandos Desserializar(string xml)
		{
			GrafoOperandos grafo;
			using (StringReader r = new StringReader(xml))
				grafo = (GrafoOperandos)new XmlSerializer(typeof(GrafoOperandos)).Deserialize(r);
			foreach (VerticeOperando v in grafo.Vertices)
				if (v.Operando.IdentificadorIrmao != 0)
					v.Operando.OperandoIrmao = grafo.Vertices.Find(o => o.Operando.Identificador == v.Operando.IdentificadorIrmao)?.Operando;
			return grafo;
		}

		/// <summary>Adds a vertex (also what XmlSerializer calls when it reads the graph back).</summary>
		public void Add(VerticeOperando vertice)
		{
			Vertices.Add(vertice);
		}

		public bool VerticeEnraizado(VerticeOperando vertice)
		{
			return vertice.IdentificadorPai == 0;
		}

		/// <summary>Values every vertex not yet concluded from its children, applied in order from 0 by each child's Operador (a zero divisor is skipped).</summary>
		public void CalcularVertices()
		{
			bool progresso = true;
			while (progresso)
			{
				progresso = false;
				foreach (VerticeOperando v in Vertices)
				{
					if (v.Concluido)
						continue;
					List<VerticeOperando> filhos = Vertices.FindAll(f => f.IdentificadorPai == v.Operando.Identificador);
					if (filhos.Exists(f => !f.Concluido))
						continue;
					decimal valor = 0;
					foreach (VerticeOperando f in filhos)
					{
						switch (f.Operador)
						{
							case Calculadora.Adicao: valor += f.Valor; break;
							case Calculadora.Subtracao: valor -= f.Valor; break;
							case Calculadora.Multiplicacao: valor *= f.Valor; break;
							case Calculadora.Divisao: if (f.Valor != 0) valor /= f.Valor; break;
						}
					}
					v.Valor = valor;
					v.Concluido = true;
					progresso = true;
				}
			}
		}

		public IEnumerator<VerticeOperando> GetEnumerator()
		{
			return Vertices.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
