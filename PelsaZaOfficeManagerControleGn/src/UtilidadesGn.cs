using System;
using System.Data;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Leitura tipada de colunas de linhas de dados (valores ausentes dão o valor vazio do tipo).</summary>
	public static class UtilidadesGn
	{
		private static object Ler(DataRow linha, string coluna)
		{
			if (linha == null || coluna == null || !linha.Table.Columns.Contains(coluna))
				return null;
			object valor = linha[coluna];
			return valor == DBNull.Value ? null : valor;
		}

		/// <summary>O DataSet lido de um texto XML com esquema (o que DataSet.GetXml/WriteXml escreveram); vazio para texto vazio.</summary>
		public static DataSet XMLParaDataSet(string xml)
		{
			DataSet ds = new DataSet();
			if (!String.IsNullOrEmpty(xml))
				ds.ReadXml(new System.IO.StringReader(xml), XmlReadMode.Auto);
			return ds;
		}

		/// <summary>O DataSet tipado (tipo com construtor sem argumentos) preenchido com o texto XML; vazio para texto vazio.</summary>
		public static DataSet XMLParaDataSet(Type tipo, string xml)
		{
			return XMLParaDataSet(tipo, xml, false);
		}

		/// <summary>Como acima; ignorarEsquema lê só os dados nas tabelas e colunas que o tipo já tem.</summary>
		public static DataSet XMLParaDataSet(Type tipo, string xml, bool ignorarEsquema)
		{
			DataSet ds = (DataSet)Activator.CreateInstance(tipo);
			if (!String.IsNullOrEmpty(xml))
				ds.ReadXml(new System.IO.StringReader(xml), ignorarEsquema ? XmlReadMode.IgnoreSchema : XmlReadMode.Auto);
			return ds;
		}

		/// <summary>O DataSet como texto XML com esquema (XMLParaDataSet o lê de volta).</summary>
		public static string DataSetParaXML(DataSet ds)
		{
			System.IO.StringWriter xml = new System.IO.StringWriter();
			ds.WriteXml(xml, XmlWriteMode.WriteSchema);
			return xml.ToString();
		}

		/// <summary>O texto da coluna ("" quando a coluna falta ou é nula).</summary>
		public static string LerString(DataRow linha, string coluna)
		{
			object valor = Ler(linha, coluna);
			return valor == null ? String.Empty : Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>O texto da chave da tabela ("" quando a chave falta ou é nula).</summary>
		public static string LerString(System.Collections.IDictionary tabela, string chave)
		{
			object valor = tabela != null && chave != null && tabela.Contains(chave) ? tabela[chave] : null;
			return valor == null || valor == DBNull.Value ? String.Empty : Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>O inteiro da chave da tabela (0 quando a chave falta ou é vazia).</summary>
		public static int LerInt(System.Collections.IDictionary tabela, string chave)
		{
			string valor = LerString(tabela, chave);
			return valor.Length == 0 ? 0 : Convert.ToInt32(valor, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>A data da chave da tabela (DateTime.MinValue quando a chave falta ou é vazia).</summary>
		public static DateTime LerDateTime(System.Collections.IDictionary tabela, string chave)
		{
			object valor = tabela != null && chave != null && tabela.Contains(chave) ? tabela[chave] : null;
			if (valor is DateTime)
				return (DateTime)valor;
			string texto = LerString(tabela, chave);
			return texto.Length == 0 ? DateTime.MinValue : Convert.ToDateTime(texto, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>O booleano da chave da tabela (false quando a chave falta ou é vazia; aceita True/False e 1/0).</summary>
		public static bool LerBoolean(System.Collections.IDictionary tabela, string chave)
		{
			string valor = LerString(tabela, chave);
			return valor.Length > 0 && (valor == "1" || (valor != "0" && Convert.ToBoolean(valor)));
		}

		/// <summary>O decimal da chave da tabela (0 quando a chave falta ou é vazia).</summary>
		public static decimal LerDecimal(System.Collections.IDictionary tabela, string chave)
		{
			object valor = tabela != null && chave != null && tabela.Contains(chave) ? tabela[chave] : null;
			if (valor is decimal)
				return (decimal)valor;
			string texto = LerString(tabela, chave);
			return texto.Length == 0 ? 0m : Convert.ToDecimal(texto, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>O inteiro da coluna (0 quando a coluna falta ou é nula).</summary>
		public static int LerInt(DataRow linha, string coluna)
		{
			object valor = Ler(linha, coluna);
			return valor == null ? 0 : Convert.ToInt32(valor, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>O decimal da coluna (0 quando a coluna falta ou é nula).</summary>
		public static decimal LerDecimal(DataRow linha, string coluna)
		{
			object valor = Ler(linha, coluna);
			return valor == null ? 0m : Convert.ToDecimal(valor, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>Reparte o total em partes iguais arredondadas a centavos; a diferença do arredondamento fica na última.</summary>
		public static decimal[] Ratear(decimal total, int partes)
		{
			decimal[] pesos = new decimal[Math.Max(partes, 0)];
			for (int i = 0; i < pesos.Length; i++)
				pesos[i] = 1;
			return Ratear(total, pesos);
		}

		/// <summary>Reparte o total na proporção dos pesos, em centavos; a diferença do arredondamento fica na última parte de peso não nulo
		/// (pesos todos nulos: partes iguais).</summary>
		public static decimal[] Ratear(decimal total, decimal[] pesos)
		{
			decimal[] partes = new decimal[pesos.Length];
			if (partes.Length == 0)
				return partes;
			decimal soma = 0;
			foreach (decimal peso in pesos)
				soma += peso;
			if (soma == 0)
				return Ratear(total, partes.Length);
			int ultima = 0;
			decimal repartido = 0;
			for (int i = 0; i < pesos.Length; i++)
			{
				partes[i] = Decimal.Round(total * pesos[i] / soma, 2);
				repartido += partes[i];
				if (pesos[i] != 0)
					ultima = i;
			}
			partes[ultima] += total - repartido;
			return partes;
		}

		/// <summary>A tabela como texto (BrabevexHashTable.ToString; BrabevexHashTable.LoadString a lê de volta).</summary>
		public static string Serializar(Brabevex.Collections.BrabevexHashTable tabela)
		{
			return tabela == null ? String.Empty : tabela.ToString();
		}

		/// <summary>An object of a public class with public properties (a screen's data object) as XML text.</summary>
		public static string Serializar(object objeto)
		{
			if (objeto is Brabevex.Collections.BrabevexHashTable)
				return Serializar((Brabevex.Collections.BrabevexHashTable)objeto);
			if (objeto == null)
				return String.Empty;
			using (System.IO.StringWriter texto = new System.IO.StringWriter())
			{
				new System.Xml.Serialization.XmlSerializer(objeto.GetType()).Serialize(texto, objeto);
				return texto.ToString();
			}
		}

		/// <summary>A tabela escrita por Serializar (vazia para texto vazio).</summary>
		public static Brabevex.Collections.BrabevexHashTable Desserializar(string texto)
		{
			Brabevex.Collections.BrabevexHashTable tabela = new Brabevex.Collections.BrabevexHashTable();
			tabela.LoadString(texto);
			return tabela;
		}

		/// <summary>A data object written by Serializar(object) read back (a new empty one for empty text).</summary>
		public static T Desserializar<T>(string texto) where T : new()
		{
			if (String.IsNullOrEmpty(texto))
				return new T();
			using (System.IO.StringReader leitor = new System.IO.StringReader(texto))
				return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(leitor);
		}
	}
}
