using System;
using System.Globalization;
using System.Xml;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>
	/// Parâmetros de uma impressão de formulário: montados no servidor (ControleImpressao),
	/// serializados e entregues ao cliente, que os imprime pela impressora do modo.
	/// </summary>
	public class ParametrosImpressao
	{
		/// <summary>Modos de impressão (nomes das várias versões dos modelos; Html = HTML, Browser = Navegador).</summary>
		public enum ModoImpressao
		{
			Matricial,
			Multiplataforma,
			HTML,
			Html = HTML,
			Navegador,
			Browser = Navegador,
			NATIVO
		}

		private ModoImpressao _modo = ModoImpressao.Matricial;
		private string _urlHTML = String.Empty;
		private string _texto = String.Empty;
		private string _caminhoImpressora = String.Empty;
		private float _tamanhoFonte = 12;
		private bool _fonteCondensada = false;
		private int _espacamentoEntreLinhas = 0;
		private int _numeroLinhas = 58;

		public ModoImpressao Modo { get { return _modo; } set { _modo = value; } }

		/// <summary>Nome do arquivo HTML gerado na pasta de relatórios online.</summary>
		public string UrlHTML { get { return _urlHTML; } set { _urlHTML = value ?? String.Empty; } }

		/// <summary>Texto do formulário (linhas de largura fixa).</summary>
		public string Texto { get { return _texto; } set { _texto = value ?? String.Empty; } }

		/// <summary>Impressora de destino ("" = impressora padrão).</summary>
		public string CaminhoImpressora { get { return _caminhoImpressora; } set { _caminhoImpressora = value ?? String.Empty; } }

		public float TamanhoFonte { get { return _tamanhoFonte; } set { _tamanhoFonte = value; } }
		public bool FonteCondensada { get { return _fonteCondensada; } set { _fonteCondensada = value; } }

		/// <summary>Altura da linha em pontos (0 = a da fonte).</summary>
		public int EspacamentoEntreLinhas { get { return _espacamentoEntreLinhas; } set { _espacamentoEntreLinhas = value; } }

		/// <summary>Linhas por página do formulário.</summary>
		public int NumeroLinhas { get { return _numeroLinhas; } set { _numeroLinhas = value; } }

		/// <summary>Serializa os parâmetros em XML.</summary>
		public string Serializar()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement raiz = doc.CreateElement("ParametrosImpressao");
			doc.AppendChild(raiz);
			raiz.SetAttribute("Modo", Modo.ToString());
			raiz.SetAttribute("UrlHTML", UrlHTML);
			raiz.SetAttribute("CaminhoImpressora", CaminhoImpressora);
			raiz.SetAttribute("TamanhoFonte", TamanhoFonte.ToString(CultureInfo.InvariantCulture));
			raiz.SetAttribute("FonteCondensada", FonteCondensada.ToString());
			raiz.SetAttribute("EspacamentoEntreLinhas", EspacamentoEntreLinhas.ToString(CultureInfo.InvariantCulture));
			raiz.SetAttribute("NumeroLinhas", NumeroLinhas.ToString(CultureInfo.InvariantCulture));
			raiz.AppendChild(doc.CreateElement("Texto")).InnerText = Texto;
			return doc.OuterXml;
		}

		/// <summary>Reconstrói os parâmetros serializados por Serializar.</summary>
		/// <exception cref="ArgumentException">Texto vazio ou que não é de parâmetros de impressão.</exception>
		public static ParametrosImpressao Desserializar(string parametros)
		{
			if (parametros == null || parametros.Trim() == String.Empty)
				throw new ArgumentException("Não há parâmetros de impressão.");
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.PreserveWhitespace = true;
			doc.LoadXml(parametros);
			XmlElement raiz = doc.DocumentElement;
			if (raiz.Name != "ParametrosImpressao")
				throw new ArgumentException("O texto não contém parâmetros de impressão.");
			ParametrosImpressao p = new ParametrosImpressao();
			p.Modo = (ModoImpressao) Enum.Parse(typeof(ModoImpressao), raiz.GetAttribute("Modo"), true);
			p.UrlHTML = raiz.GetAttribute("UrlHTML");
			p.CaminhoImpressora = raiz.GetAttribute("CaminhoImpressora");
			p.TamanhoFonte = float.Parse(raiz.GetAttribute("TamanhoFonte"), CultureInfo.InvariantCulture);
			p.FonteCondensada = Convert.ToBoolean(raiz.GetAttribute("FonteCondensada"));
			p.EspacamentoEntreLinhas = int.Parse(raiz.GetAttribute("EspacamentoEntreLinhas"), CultureInfo.InvariantCulture);
			p.NumeroLinhas = int.Parse(raiz.GetAttribute("NumeroLinhas"), CultureInfo.InvariantCulture);
			XmlNode texto = raiz.SelectSingleNode("Texto");
			p.Texto = texto == null ? String.Empty : texto.InnerText;
			return p;
		}
	}
}
