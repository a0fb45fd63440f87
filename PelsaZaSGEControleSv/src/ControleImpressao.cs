using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;

using Brabevex;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;

using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.ControleSv
{
	/// <summary>Classe abstrata que contém as implementações referentes à impressão de um formulário.</summary>
	public abstract class ControleImpressao : BrabevexControlSv
	{
		#region Campos

		/// <summary>Objeto que contém os parâmetros da impressão atual.</summary>
		private ParametrosImpressao _parametros = new ParametrosImpressao();

		/// <summary>Campo que indica a quantidade de linhas do formulário impresso.</summary>
		private int _linhas = 58;
		
		/// <summary>Campo que indica a quantidade de colunas do formulário impresso.</summary>
		private int _colunas = 150;
		
		/// <summary>Campo que indica o nome do arquivo XML.</summary>
		protected string arquivoXML = String.Empty;

		/// <summary>Campo que armazena o texto fixo do campo atual.</summary>
		private new String buffer = String.Empty;
		
		/// <summary>Campo que armazena os campos do XML.</summary>
		private Hashtable hashCampos = new Hashtable();
		
		/// <summary>Campo que armazena os campos personalizáveis do formulário.</summary>
		private Hashtable hashCamposPersonalizados = null;

		/// <summary>Campo que armazena o campo personalizado atual a ser impresso.</summary>
		private String campoPersonalizado = String.Empty;

		/// <summary>Campo privado que armazena observações contidas nos Lançamento.</summary>
		protected object _observacao = null;

		/// <summary>Campo privado que armazena observações contidas nos LançamentoFilha.</summary>
		protected object _observacaoNotasFilhas = null;

		/// <summary>Campo privado que armazena o campo personalizado da instância atual.</summary>
		private object _campoPersonalizado = null;
		
		/// <summary>Campo privado que armazena informações complementares contidas nos Lançamento.</summary>
		private object _informacoesComplementares = null;
		
		/// <summary>Campo protegido que armazena a quantidade de casas decimais a serem formatadas.</summary>
		protected int casasDecimais = -1;
		
		/// <summary>Campo protegido que armazena o código da propriedade utilizado na impressão.</summary>
		protected String codigo = String.Empty;
		
		/// <summary>Campo protegido que armazena a composição de campos de um campo composto.</summary>
		protected string[] composicao = null;
		
		/// <summary>Campo protegido que armazena a quantidade de colunas do campo atual na impressão.</summary>
		protected int quantidadeColunas = 0;

		#endregion

		#region Propriedades Abstratas

		/// <summary>Método abstrato responsável por gerar o nome que o arquivo HTML terá quando gerado na pasta de relatorios.</summary>
		/// <returns>String contendo o nome do arquivo que será gerado.</returns>
		public abstract string GerarNomeArquivoHTML();
		
		/// <summary>Método abstrato que obtém o nome do elemento raíz que deverá estar presente no arquivo XML utilizado na impressão.</summary>
		/// <returns>Um string contendo o nome do elemento raíz do arquivo XML.</returns>
		public abstract string ObterNomeElementoRaiz();

		#endregion

		#region Construtores

		/// <summary>Inicializa uma nova instância da classe ControleImpressao com os parametros de BrabevexPersistenceBroker.</summary>
		/// <param name="tpb">Trata a conexão corrente com o banco de dados.</param>
		protected ControleImpressao(BrabevexPersistenceBroker tpb) : base(tpb) {}

		/// <summary>Inicializa uma nova instância da classe ControleImpressao com os parametros de BrabevexPersistenceBroker e HashTable.</summary>
		/// <param name="tpb">Trata a conexão corrente com o banco de dados.</param>
		/// <param name="hashCamposPersonalizados">Armazena os campos personalizados do formulário.</param>
		protected ControleImpressao(BrabevexPersistenceBroker tpb, Hashtable hashCamposPersonalizados) : base(tpb) 
		{
			this.hashCamposPersonalizados = hashCamposPersonalizados;
		}
		
		#endregion

		#region Propriedades Publicas

		/// <summary>Propriedade de somente leitura que retorna o objeto de parametros de impressão atual.</summary>
		public ParametrosImpressao Parametros
		{
			get {return _parametros;}
		}
		
		/// <summary>Propriedade que determina o número de linhas do formulário impresso.</summary>
		/// <exception cref="InvalidOperationException">Quantidade de linhas inválida.</exception>
		public int Linhas
		{
			get {return _linhas;}
			set
			{
				if (value < 1)
					throw new InvalidOperationException("A quantidade de linhas não pode ser menor que 1.");

				_linhas = value;
				Parametros.NumeroLinhas = value;
			}
		}
		
		/// <summary>Propriedade que determina o número de colunas do formulário impresso.</summary>
		/// <exception cref="InvalidOperationException">Quantidade de colunas inválida.</exception>
		private int Colunas
		{
			get {return _colunas;}
			set
			{
				if (value < 1)
					throw new InvalidOperationException("A quantidade de colunas não pode ser menor que 1.");

				_colunas = value;
			}
		}
		
		/// <summary>Propriedade protegida de somente leitura que retorna o formato padrão de uma data</summary>
		protected String FormatoData
		{
			get 
			{
				String formatoData = "dd/MM/yyyy";
				// The field's fixed text, when present, overrides the default date format.
				if (buffer != String.Empty)
					formatoData = buffer;
				return formatoData;
			}
		}

		/// <summary>Propriedade de somente leitura que retorna um X que deve ser utilizado em Tags de Texto em documentos de modelo . . .</summary>
		public String X
		{
			get {return "X";}
		}

		/// <summary>Propriedade de somente leitura que retorna o texto fixo do campo atual.</summary>
		public String ADICIONAR
		{
			get {return buffer;}
		}

		/// <summary>Propriedade de somente leitura que retorna a imagem pronta para ser utilizada nos relatorios.</summary>
		public String IMAGEM
		{
			get {return String.Format("<IMG SRC=\"{0}\"/>", buffer);}
		}

		/// <summary>Propriedade que retorna o texto contido nas composições.</summary>
		public String INFORMACOESCOMPLEMENTARES
		{
			get 
			{
				//Composição garantida já que esse campo só pode ser chamado de dentro de um campo composto . . .
				if (_informacoesComplementares == null)
				{
					_observacao = null;
					_informacoesComplementares = String.Empty;
					for (int i = 0; i < composicao.Length; i++)
					{
						Type type = this.GetType();
						PropertyInfo pi = type.GetProperty(composicao[i]);
						
						if (pi != null)
						{
							Object v = pi.GetValue(this, null);
							if (v.ToString().Trim() != String.Empty)
								_informacoesComplementares += String.Format("{0}{1} ", v.ToString().Trim(), buffer);
						}
					}
				}
				return (String)_informacoesComplementares;
			}
			set {_informacoesComplementares = value;}
		}

		/// <summary>Propriedade que retorna o campo personalizado atual.</summary>
		public String PERSONALIZAR
		{
			get 
			{
				// The cache is dropped whenever the current field's code changes, so each
				// personalised field is wrapped to its own width.
				if (campoPersonalizado != codigo)
				{
					campoPersonalizado = codigo;
					_campoPersonalizado = null;
				}
				if (_campoPersonalizado == null)
				{
					_campoPersonalizado = String.Empty;
					if (hashCamposPersonalizados != null && hashCamposPersonalizados.Contains(codigo))
						_campoPersonalizado = ObterQuebraLinhaFormatado((String)hashCamposPersonalizados[codigo], quantidadeColunas);
				}
				return (String)_campoPersonalizado;
			}
			set {_campoPersonalizado = value;}
		}
		#endregion

		#region Gerar Impressao

		/// <summary>Chama o método Gerar enviando a flag que indica se o arquivo será impresso e o texto de formulários a ser impresso.</summary>
		public String Gerar()
		{
			return Gerar(true, String.Empty);
		}
		
		/// <summary>Gerar o formulário a ser impresso obedecendo as definiçoes de posição dos campos e informações incluídas no XML</summary>
		/// <param name="imprimir">Indica se o arquivo deve ser impresso ou não.</param>
		/// <param name="formularios">Indica o(s) formulário(s) que deverá(ão) ser impresso(s) no verso do formulário atual.</param>
		public String Gerar(bool imprimir, string formularios)
		{
			// LerXML also resets Linhas, Colunas and the print parameters. It must run before the
			// buffer size and the mode are read.
			LerXML();
			bool multiplataforma = Parametros.Modo == ParametrosImpressao.ModoImpressao.Multiplataforma || 
				Parametros.Modo == ParametrosImpressao.ModoImpressao.HTML;

			ArrayList campos = new ArrayList();
			campos.AddRange(hashCampos.Values);
			campos.Sort(new ComparadorCampos());
			
			// The page is one flat buffer of Linhas * Colunas spaces, so every field is written by
			// overwriting a fixed slice. With the default 58 x 150 that is 8700 characters before
			// any line break is added.
			StringBuilder sb = new StringBuilder(Linhas * Colunas);
			sb.Append(' ', Linhas * Colunas);

			// Fields are filled in the ComparadorCampos order. When two fields overlap, the one
			// that sorts later overwrites the other.
			foreach (Campo campo in campos)
			{
				//Alterando as informações estáticas com o conteúdo do campo atual . . .
				casasDecimais = campo.CasasDecimais;
				composicao = campo.Composicao;
				codigo = campo.Codigo;
				quantidadeColunas = campo.ColunaFinal - campo.ColunaInicial + 1;
				buffer = campo.Texto;

				Type type = this.GetType();
                PropertyInfo pi = type.GetProperty(campo.Nome);

				if (pi != null)
				{
					// A null property value throws here, because ToString is called on the result.
					object v = pi.GetValue(this, null);
					string proximoValor;
					PreencherCampo(sb, campo, v.ToString(), out proximoValor);

					//Se o valor tiver mudado (por exemplo: uma impressão numerada múltipla)
					//tenta setar esse novo valor na variável de instância referente ao campo.
					//É feito o tratamento para caso não seja possível setar o valor 
					//porque a variável de instância não é do tipo string . . .
					if (v.ToString() != proximoValor) 
					{
						try
						{
							pi.SetValue(this, proximoValor, null);
						}
						catch {}//Se não for possível sair na boa . . .
					}
					else if(proximoValor != String.Empty)//Se acabou o texto da lista . . .
					{
						try
						{
							pi.SetValue(this, null, null);
						}
						catch {}//Se não for possível sair na boa . . .

					}
				}
				else 
                    throw new BrabevexApplicationException(String.Format("Campo inválido ('{0}') no arquivo de definição de campos '{1}'." + 
                        "Edite o arquivo '{1}' para corrigi-lo", campo.Nome, arquivoXML));
			}

			// Breaks are inserted from the last row upwards, so earlier offsets stay valid while
			// later ones grow. Row 1 gets no break in front of it. With 3 rows of 10 columns,
			// breaks go in at offsets 20 and then 10.
			for (int i = Linhas - 1; i > 0; i--)
				sb.Insert(i * Colunas, Environment.NewLine);

			// The extra forms text is placed before the page, after the line breaks are added, so
			// it does not shift any field position.
			if (formularios != String.Empty)
                sb.Insert(0, formularios);

			Parametros.Texto = sb.ToString();

			if (imprimir)
			{
				if (multiplataforma)
				{
					string nomeArquivoHTML = GerarNomeArquivoHTML();
					// The HTML file goes to the online report folder, and only its name is kept in
					// UrlHTML. In this branch the file name is returned instead of the text.
					string pathArquivoHTML = ((BrabevexApplicationContext)(base.Thread.Session.Application)).FullOnlineRptExpPath + nomeArquivoHTML;
					
					Parametros.UrlHTML = nomeArquivoHTML;

					StreamWriter sw = null;
					try
					{
						// Encoding.Default is the server's ANSI code page, so the page is written
						// in the server's encoding.
						sw = new StreamWriter(pathArquivoHTML, false, Encoding.Default);
						sw.WriteLine("<HTML><HEAD><TITLE>" + nomeArquivoHTML);
						sw.WriteLine("</TITLE></HEAD><BODY><FONT STYLE='font-family:Courier New; ");
						if (Parametros.FonteCondensada)
							sw.WriteLine("letter-spacing:-1.0pt; ");
						if (Parametros.EspacamentoEntreLinhas > 0)
							sw.WriteLine(String.Format("line-height:{0}pt; ", Parametros.EspacamentoEntreLinhas));
						sw.WriteLine("font-size:" + Parametros.TamanhoFonte + "PX'><PRE>");
						sw.WriteLine(Parametros.Texto);
						sw.WriteLine("</PRE></FONT></BODY></HTML>");
						return nomeArquivoHTML;
					}
					catch (Exception e)
					{
						throw new BrabevexApplicationException("Não foi possível gerar o arquivo HTML.", e);
					}
					finally
					{
						if (sw != null)
							sw.Close();
					}
				}
			}

			return Parametros.Texto;
		}

		#endregion
		
		#region Métodos Privados

		/// <summary>Método privado que lê o arquivo de definição de posições dos objetos a serem impressos</summary>
		private void LerXML()
		{
			System.Xml.XmlTextReader reader = null;
			hashCampos.Clear();

			string pathArquivoXML = ((BrabevexApplicationContext) base.Thread.Session.Application).FullAppPath + arquivoXML;

			if (!File.Exists(pathArquivoXML))
				throw new FileNotFoundException("Não existe o arquivo de definição de campos. Arquivo:" + arquivoXML);
				
			try
			{
				reader = new System.Xml.XmlTextReader(((BrabevexApplicationContext) base.Thread.Session.Application).FullAppPath + arquivoXML);
				// Resolving is turned off, so external entities and DTDs in the model file are not
				// fetched.
				reader.XmlResolver = null;
				string atributo = String.Empty;

				while (reader.Read())
				{
					switch(reader.NodeType)
					{
						case System.Xml.XmlNodeType.Element:
							if ((reader.Name.ToUpper().Equals("CAMPO")))
							{
								Campo campo = new Campo(reader);
								// A field that spans N lines is stored as N separate entries with
								// the same name plus trailing underscores, for example "Obs",
								// "Obs_", "Obs__".
								for (int i = 0; i < campo.QuantidadeLinhas; i++)
								{
									//Incluindo campos repetidos possíveis . . .
									String nomeComposto = campo.Nome;
									while (hashCampos.ContainsKey(nomeComposto))
										nomeComposto += "_"; 

									// Adding i to a value that was already shifted only gives
									// consecutive rows because the same reader attributes are read
									// again for each new Campo. For lines 10 to 12 the entries get
									// rows 10, 11 and 12 (10+0, 10+1, 10+2).
									campo.LinhaInicial = campo.LinhaInicial + i;
									campo.LinhaFinal = campo.LinhaFinal + i;

									hashCampos.Add(nomeComposto, campo);

									if (campo.QuantidadeLinhas > 1)
										campo = new Campo(reader);
								}
							}
							else if ((reader.Name.ToUpper().Equals(ObterNomeElementoRaiz())))
							{
								// The root element is compared after ToUpper, so
								// ObterNomeElementoRaiz must return the name in upper case.
								atributo = (string) reader.GetAttribute("TAMANHOFONTE");
								if (atributo != null)
									Parametros.TamanhoFonte = float.Parse(atributo);

								atributo = (string) reader.GetAttribute("LINHAS");
								if (atributo != null)
									Linhas = Convert.ToInt32(atributo);

                                atributo = (string) reader.GetAttribute("COLUNAS");
                                if (atributo != null)
                                    Colunas = Convert.ToInt32(atributo);

								atributo = (string) reader.GetAttribute("FONTECONDENSADA");
								if (atributo != null)
									Parametros.FonteCondensada = Convert.ToBoolean(atributo);

								atributo = (string) reader.GetAttribute("ESPACAMENTOLINHAS");
								if (atributo != null)
									Parametros.EspacamentoEntreLinhas = Convert.ToInt32(atributo);
							}
							else if ((reader.Name.ToUpper().Equals("MODOIMPRESSAO")))
							{
								atributo = (string) reader.GetAttribute("MODO");
								// When MODO is missing, GetAttribute returns null, which is not
								// String.Empty, so Enum.Parse fails and the invalid-mode error is
								// raised.
								if (atributo != String.Empty)
								{
									try
									{
										Parametros.Modo = (ParametrosImpressao.ModoImpressao) Enum.Parse(typeof(ParametrosImpressao.ModoImpressao), atributo, true);
									}
									catch
									{
										Thread.Exception.Raise("OfficeManager", 1, "Modo de impressão inválido no XML.");
										throw new Exception(Thread.Exception.FullDescription);
									}
								}
								Parametros.CaminhoImpressora = (string) reader.GetAttribute("IMPRESSORA");
								if (Parametros.CaminhoImpressora == null)
									Parametros.CaminhoImpressora = string.Empty;
							}
							break;
					}
				}
			}
			catch(System.Xml.XmlException xmlEx)
			{
				throw new BrabevexApplicationException("Não foi possível interpretar o arquivo de definição de campos. Arquivo:" + arquivoXML, xmlEx);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
		}

		
		/// <summary>Preenche um campo específico no formulário a ser impresso.</summary>
		/// <param name="sb">Parâmetro do tipo StringBuilder que receberá o texto do campo a ser impresso.</param>
		/// <param name="campo">Parâmetro do tipo Campo que contém informações referentes a posição e tamanho para impressão do campo.</param>
		/// <param name="valor">Valor a ser impresso.</param>
		private void PreencherCampo(StringBuilder sb, Campo campo, String valor, out String proximoValor)
		{
			// proximoValor starts out as the whole original value. It changes only when a
			// multi-line field has to wrap or has finished.
			proximoValor = valor;
			
			//Só posiciona o campo se ele atender a sua condição . . .
			if (!campo.AtendeCondicao(valor))
				return;

			//Preenche o campo com o texto definido no XML . . .
			if (campo.FoiDefinidaCondicao() && campo.FoiDefinidoTexto())
				valor = campo.Texto;

			//valor deve ser preenchido nesse momento, pois precisa manter o atributo original de todos os campos . . .
			int posIni = DeterminarPosicao(campo.LinhaInicial, campo.ColunaInicial);
			// The end position uses LinhaInicial on purpose, so each field fills a single row.
			// Extra rows come from the repeated entries.
			int posFin = DeterminarPosicao(campo.LinhaInicial, campo.ColunaFinal);
			int tamCampo = posFin - posIni + 1;

			if (valor.Length > tamCampo)
			{
				valor = valor.Substring(0, tamCampo);
				
				//Se Houver a possibilidade de colocar o restante do texto em outra coluna (no caso de campos com mais de uma linha) . . .
				if (campo.VariasLinhas && proximoValor.IndexOf(' ') != -1)
				{
					int tamanhoOriginalValor = tamCampo;
					
					//Substituir os caracteres do final do texto que faz com que este exceda a capacidade de tamCampo por espaços . . .
					//Continuar decrementando até que chegue em um espaço . . .
					//Dessa forma a palavra que ultrapassa o limite do campo é inserida por inteiro em outra linha ou na primeira coluna . . .
					int tamanhoReal = 0;
					// Walks back from the cut point to the last space so that a word is not split.
					// The rest, from after that space, becomes proximoValor for the next row.
					while (tamanhoReal <= tamanhoOriginalValor && proximoValor.Substring(tamanhoOriginalValor - tamanhoReal, 1).Trim() != String.Empty)
					{
						valor = proximoValor.Substring(0, tamanhoOriginalValor - tamanhoReal);
						tamanhoReal++;
					}
					// If the cut point is already a space, the space is dropped from the start of
					// the next row.
					proximoValor = proximoValor.Substring(tamanhoOriginalValor - tamanhoReal + 1);
				}
			}
			else if (campo.VariasLinhas)//Se acabou o texto da lista . . .
				proximoValor = String.Empty;

			//Se o campo conter um valor positivo for preenchido como negativo,acertar para zero . . .
			if(valor != String.Empty && campo.ZerarValorNegativo && Convert.ToDecimal(valor) < 0)
				valor = ObterQuantidadeFormatado(0);

			//Se um campo numérico for igual a ZERO, suprimir (atribuir espaços) o seu valor na impressão . . .
			if (valor != string.Empty && campo.SuprimirZero && Convert.ToDecimal(valor) == 0)
				valor = string.Empty;

			//Deixar o campo todo em maiúsculo caso isso tiver sido especificado no XML . . .
			if(campo.Maiuscula)
				valor = valor.ToUpper();

			//Preencher o que não foi preenchido com espaços . . .
			if (tamCampo - valor.Length > 0)
			{
				if (campo.AlinhamentoDireita)
					valor = new string(' ', tamCampo - valor.Length) + valor;
				else                   
					valor += new string(' ', tamCampo - valor.Length);
			}
			//Posicionar o campo . . .
			sb.Remove(posIni, tamCampo);
			sb.Insert(posIni, valor);
		}

		/// <summary>Método privado que determina a posição no texto que será impresso a partir da linha e coluna informadas.</summary>
		/// <param name="linha">Linha referente ao registro onde o campo deve ser posicionado.</param>
		/// <param name="coluna">Coluna referente ao registro onde o campo deve ser posicionado.</param>
		/// <returns>Retorna a posição calculada.</returns>
		private int DeterminarPosicao(int linha, int coluna)
		{
			if (linha < 1 || coluna < 1)
				throw new ArgumentException("Linha e coluna não podem ser menores que 1.");

			// Rows and columns beyond the page are clamped to the last row or column, so a field
			// that overflows is drawn at the edge instead of throwing.
			linha = Math.Min(linha, Linhas);
			coluna = Math.Min(coluna, Colunas);

			// Zero-based offset in the flat buffer. For example, row 2, column 5 on a 150-column
			// page gives 1*150 + 4 = 154.
			return (linha - 1) * Colunas + (coluna - 1);
		}
		#endregion

		#region Métodos Protegidos

		/// <summary>Formata um valor decimal obedecendo a quantidade de casas decimais . . .</summary>
		protected String ObterQuantidadeFormatado(decimal valor)
		{
			String retorno = String.Empty;
			// A negative casasDecimais, which is the XML default of -1, falls back to the
			// culture's "N" format. For example, 1234.5 with 2 places gives "1,234.50" in an
			// invariant-style culture.
			if (casasDecimais >= 0)
			{
				String formato = "#,##0." + ManipuladorString.Repetir('0', casasDecimais);
				retorno = Math.Round(valor, casasDecimais).ToString(formato); 
			}
			else
				retorno = valor.ToString("N");
			return retorno;
		}

		/// <summary>Formata um texto para quebrar de linha as palavras que estão próximas da quantidade de colunas.</summary>
		/// <param name="texto"> Texto que deverá ser ajustado para as quebras de linhas das palavras.</param>
		/// <param name="quantidadeColunas">Quantidade de colunas que o texto inserido pode ter.</param>
		/// <returns>String que está corretamente dividida para se adequar a impressão em HTML.</returns>
		protected String ObterQuebraLinhaFormatado(String texto, int quantidadeColunas)
		{
			// Line breaks are replaced by a single marker character so that a break can be found
			// and counted as one position.
			texto = texto.Replace(Environment.NewLine, "ÿ");
			String s;

			//Converter quebras iniciais para espaços . . .
			while (texto.IndexOf("ÿ") == 0)
			{
				s = texto.Substring(texto.IndexOf("ÿ") + 1);
				texto = ManipuladorString.Repetir(ManipuladorString.Espaco, quantidadeColunas) + s;
			}
			
			//Converter quebras consecutivas para espaços . . .
			while (texto.IndexOf("ÿÿ") != -1)
			{
				String s1 = texto.Substring(0, texto.IndexOf("ÿÿ"));
				s = texto.Substring(texto.IndexOf("ÿÿ") + 1);
				texto = s1 + ManipuladorString.Repetir(ManipuladorString.Espaco, quantidadeColunas) + s;
			}

			//Distribuir o texto em linhas de até [quantidadeColunas] caracteres . . .
			String val = String.Empty;
			String txt = texto;
			String opera = String.Empty;

			//Se Houver a possibilidade de colocar o restante do texto em outra coluna (no caso de campos com mais de uma linha) . . .
			while(txt.IndexOf("ÿ") != -1)
			{
				if (txt.Length > quantidadeColunas)
				{
					val = txt.Substring(0, quantidadeColunas);
					int tamanhoReal = 0;
					
					//Decrementar até que chegue em um espaço . . .
					//Dessa forma a palavra que ultrapassa o limite é inserida por inteiro em outra linha ou na primeira coluna . . .
					if (val.IndexOf("ÿ") == -1) 
					{
						tamanhoReal++;
						while(txt.Substring(quantidadeColunas - tamanhoReal, 1).Trim() != String.Empty)
						{
							val = txt.Substring(0, quantidadeColunas - tamanhoReal);
							tamanhoReal++;
							// A single word longer than the field cannot be wrapped, so an error
							// is raised that names the width and the text.
							if (val == String.Empty)
							{
								Thread.Exception.Raise("OfficeManager", 5, String.Format("Tamanho máximo ({0}) de um dos campos do XML foi excedido.{1}{1}Palavra com excesso de caracteres consecutivos:{1}{1}{2}", quantidadeColunas, Environment.NewLine, texto.Replace("ÿ", " ")));
								throw new Exception();
							}
						}
					}
					else
					{
                        while (val.IndexOf("ÿ") != -1)
						{
							tamanhoReal++;
					
							while (txt.Substring(quantidadeColunas - tamanhoReal, 1).Trim() != "ÿ")
							{
								val = txt.Substring(0, quantidadeColunas - tamanhoReal);
								tamanhoReal++;
							}
							val = txt.Substring(0, quantidadeColunas - tamanhoReal);
						}
					}
					txt = txt.Substring(quantidadeColunas - tamanhoReal + 1);
				}
				else
				{
					val = txt;
					int tamanhoTxt = val.Length;
					int tamanhoTemp = 1;
					int i = 0;
					
					while(txt.Substring(tamanhoTxt - i - tamanhoTemp, 1).Trim() != "ÿ")
					{
						val = txt.Substring(0, tamanhoTxt - i - tamanhoTemp);
						tamanhoTemp++;				
					}
					i = i + tamanhoTemp;
					tamanhoTemp = 1;
					val = txt.Substring(0, tamanhoTxt - i);

					while(val.IndexOf("ÿ") != -1)
					{
						while(txt.Substring(tamanhoTxt - i - tamanhoTemp, 1).Trim() != "ÿ")
						{
							val = txt.Substring(0, tamanhoTxt - i - tamanhoTemp);
							tamanhoTemp++;				
						}
						i = i + tamanhoTemp;
						tamanhoTemp = 1;
						val = txt.Substring(0, tamanhoTxt - i);
					}
					txt = txt.Substring(tamanhoTxt - i + 1);
				}
				// Padding each segment to the full width makes the next segment start on the next
				// printed row of a field that is quantidadeColunas wide.
				val = val + new String(' ', quantidadeColunas - val.Length);
				opera = opera + val;
			}
			opera = opera + txt;
			return opera;
		}

		/// <summary>Método protegido que obtém os arquivos XML.</summary>
		/// <param name="pathAplicacao">String que recebe o caminho da aplicação.</param>
		/// <param name="empresa">String que recebe o código da empresa.</param>
		/// <param name="prefixo">String que recebe o prefixo do arquivo XML.</param>
		/// <param name="nomeElementoRaizXML">String que recebe o elemento raiz do arquivo XML.</param>
		/// <returns>Retorna um DataSet com os arquivos XML encontrados.</returns>
		protected static DataSet ObterArquivosXML(string pathAplicacao, string empresa, string prefixo, string nomeElementoRaizXML)
		{
			const string nomeArquivoModelo = "Modelo";
			const string nomeArquivoDescricao = "Descricao";

			string diretorioModelos = Path.Combine(Path.Combine(pathAplicacao, "Bin"), "ModelosImpressao") + Path.DirectorySeparatorChar;

			DataSet ds = new DataSet();
			ds.Tables.Add();
			ds.Tables[0].Columns.Add(nomeArquivoModelo);
			ds.Tables[0].Columns.Add(nomeArquivoDescricao);

			if (Directory.Exists(diretorioModelos))
			{
				string[] arquivos = Directory.GetFiles(diretorioModelos);

				System.Xml.XmlTextReader reader = null;
				foreach (string arquivo in arquivos)
				{
					// A model file matches when its name starts with the prefix followed by the
					// company code, compared in upper case. The prefix is not upper-cased, so it
					// must already be given in upper case.
					int tamanho = prefixo.Length + empresa.Length;
					string empresaEncontrada;
					
					// Guards Substring when a file name is shorter than prefix plus company. The
					// shorter remainder then simply fails to match.
					if(diretorioModelos.Length + tamanho <= arquivo.Length)
						empresaEncontrada = arquivo.Substring(diretorioModelos.Length , tamanho).ToUpper();
					else
						empresaEncontrada = arquivo.Substring(diretorioModelos.Length);

					if (empresaEncontrada == (prefixo + empresa.ToUpper()))
					{
						reader = new System.Xml.XmlTextReader(arquivo);
						reader.XmlResolver = null;

						while (reader.Read())
						{
							if (reader.Name.Equals(nomeElementoRaizXML))
							{
								// The root element must have DESCRICAO, because ToString on a
								// missing attribute throws. Only the first matching element is
								// used for each file.
								object descricao = reader.GetAttribute("DESCRICAO");

								System.Data.DataRow dr = ds.Tables[0].NewRow();
								dr[nomeArquivoModelo] = arquivo.Substring(diretorioModelos.Length);
								dr[nomeArquivoDescricao] = descricao.ToString();

								ds.Tables[0].Rows.Add(dr);
								break;
							}
						}
						reader.Close();
					}
				}
			}

			return ds;
		}
		
		#endregion
	}
	
	/// <summary>Classes internas ao pacote que encapsula o conceito de campo impresso.</summary>
	internal class Campo
	{
		#region Propriedades Privadas

		/// <summary>Indica se o valor impresso deverá ser alinhado a direira do campo.</summary>
		private bool _alinhamentoDireita = false;
		
		/// <summary>Texto da condição que deve ser estabelecida para que o campo seja impresso.</summary>
		private String _condicao = String.Empty;
		
		/// <summary>Indica se no caso de o valor do campo que está sendo impresso for zero, este será suprimido.</summary>
		private bool _suprimirZero = false;
		
		/// <summary>Indica se no caso de o valor do campo que está sendo impresso for negativo, este será zerado.</summary>
		private bool _zerarValorNegativo = false;
		
		/// <summary>Armazena o valor booleano para qual o campo deverá ser exibido em maiúsculo (True) ou não (False).</summary>
		private bool _maiuscula = false;

		/// <summary>Contém a coluna final de impressão do campo atual.</summary>
		private int _colunaFinal = 0;

		/// <summary>Contém a coluna inicial de impressão do campo atual.</summary>
		private int _colunaInicial = 0;

		/// <summary>Contém a linha final de impressão do campo atual.</summary>
		private int _linhaFinal = 0;

		/// <summary>Contém a linha inicial de impressão do campo atual.</summary>
		private int _linhaInicial = 0;

		/// <summary>Quantidade de casas decimais que o campo atual possui. -1 Indica que não existem casas decimais</summary>
		private int _casasDecimais = -1;

		/// <summary>Armazena o nome do campo atual.</summary>
		private String _nome = String.Empty;
		
		/// <summary>Armazena a composição de campos de um campo composto.</summary>
		private string[] _composicao = null;
		
		/// <summary>Armazena o código da propriedade utilizado na impressão.</summary>
		private String _codigo = String.Empty;
		
		/// <summary>Armazena o texto fixo armazenado no campo corrente.</summary>
		private String _texto = String.Empty;

		/// <summary>Informa em qual das colunas deve-se fazer a impressão das informações.</summary>
		private int _colunaFormulario = 0;

		#endregion

		#region Construtores
		
		/// <summary>Inicializa uma nova instância da classe Campo com o parâmetro reader</summary>
		/// <param name="reader"> Leitura de um arquivo XML utilizado na impressão.</param>
		internal Campo(System.Xml.XmlTextReader reader) {LerXML(reader, true);}

		/// <summary>Inicializa uma nova instância da classe Campo com os parâmetros reader e bool</summary>
		/// <param name="reader">Input de leitura do arquivo a ser impresso.</param>
		/// <param name="linhaInicialObrigatorio"> Indica se o atributo LinhaInicial é obrigatório.</param>
		internal Campo(System.Xml.XmlTextReader reader, bool linhaInicialObrigatorio) {LerXML(reader, linhaInicialObrigatorio);}
		
		#endregion

		#region Propriedades Internas

		/// <summary>Indica se o valor impresso deverá ser alinhado a direita do campo.</summary>
		internal bool AlinhamentoDireita
		{
			get {return _alinhamentoDireita;}
		}

		/// <summary>Texto da condição que deve ser estabelecida para que o campo seja impresso.</summary>
		internal string Condicao
		{
			get {return _condicao;}
		}

		/// <summary>Indica se no caso de o valor do campo que está sendo impresso for zero, este será suprimido. . .</summary>
		internal bool SuprimirZero
		{
			get {return _suprimirZero;}
		}

		/// <summary>Indica se no caso de o valor do campo que está sendo impresso for negativo, este será zero . . .</summary>
		internal bool ZerarValorNegativo
		{
			get {return _zerarValorNegativo;}
		}

		/// <summary>Propriedade responsável por informar o campo a ser impresso em forma Maiuscula/Minuscula</summary>
		internal bool Maiuscula
		{
			get {return _maiuscula;}
		}

		/// <summary>Propriedade que retorna a linha inicial de impressão do campo atual. Essa propriedade tambem pode ser setada</summary>
		internal int LinhaInicial
		{
			get {return _linhaInicial;}
			set {_linhaInicial = value;}
		}

		/// <summary>Propriedade que retorna a linha final de impressão do campo atual. Essa propriedade tambem pode ser setada</summary>
		internal int LinhaFinal
		{
			get {return _linhaFinal;}
			set {_linhaFinal = value;}
		}

		/// <summary>Propriedade que retorna a coluna inicial de impressão do campo atual.</summary>
		internal int ColunaInicial
		{
			get {return _colunaInicial;}
		}

		/// <summary>Propriedade que retorna a coluna final de impressão do campo atual.</summary>
		internal int ColunaFinal
		{
			get {return _colunaFinal;}
		}

		/// <summary>Propriedade responsável por retornar o nome do campo atual.</summary>
		internal String Nome
		{
			get {return _nome;}
		}

		/// <summary>Propriedade que calcula a quantidade de linhas do campo a partir das linhas inicial e final</summary>
		internal int QuantidadeLinhas
		{
			get {return LinhaFinal - LinhaInicial + 1;}
		}

		/// <summary>Propriedade que verifica se o campo ocupa mais de uma linha</summary>
		internal bool VariasLinhas
		{
			get {return QuantidadeLinhas > 1;}
		}

		/// <summary>Propriedade que retorna a quantidade de casas decimais do valor a ser impresso de acordo com o atributo CasasDecimais</summary>
		internal int CasasDecimais
		{
			get {return _casasDecimais;}
		}
		
		/// <summary>Propriedade que retorna os campos compostos, que possuem mais de um valor</summary>
		internal string[] Composicao
		{
			get {return _composicao;}
		}

		/// <summary>Propriedade que retorna o código na propriedade utilizado na impressão</summary>
		internal string Codigo
		{
			get {return _codigo;}
		}

		/// <summary>Propriedade que retorna o texto fixo armazenado no campo corrente</summary>
		internal String Texto
		{
			get {return _texto;}
		}

		/// <summary>Propriedade que retorna o valor referente a coluna que o campo pertence</summary>
		internal int ColunaFormulario
		{
			get {return _colunaFormulario;}
			set {_colunaFormulario = value;}
		}
		#endregion

		#region Métodos Privados

		/// <summary>Método privado que lê um arquivo xml utilizado na impressão.</summary>
		/// <param name="reader"> Leitura de um arquivo XML utilizado na impressão.</param>	
		/// <param name="linhaInicialObrigatorio">Indica se o atributo LinhaInicial é obrigatório.</param>
		private void LerXML(System.Xml.XmlTextReader reader, bool linhaInicialObrigatorio)
		{
			_nome = (string) LerAtributo(reader, "NOME", true, null);
			// A missing optional LINHAINICIAL becomes 0, which makes DeterminarPosicao throw
			// later.
			_linhaInicial = Convert.ToInt32(LerAtributo(reader, "LINHAINICIAL", linhaInicialObrigatorio, null));
			// LINHAFINAL and COLUNAFINAL default to the start values that were just read, so this
			// order of reads matters.
			_linhaFinal = Convert.ToInt32(LerAtributo(reader, "LINHAFINAL", false, LinhaInicial));
			_colunaInicial = Convert.ToInt32(LerAtributo(reader, "COLUNAINICIAL", true, null));
			_colunaFinal = Convert.ToInt32(LerAtributo(reader, "COLUNAFINAL", false, ColunaInicial));
			_alinhamentoDireita = Convert.ToBoolean(LerAtributo(reader, "ALINHAMENTODIREITA", false, false));
			_suprimirZero = Convert.ToBoolean(LerAtributo(reader, "SUPRIMIRZERO", false, false));
			_zerarValorNegativo = Convert.ToBoolean(LerAtributo(reader, "ZERARVALORNEGATIVO", false, false));
			_maiuscula = Convert.ToBoolean(LerAtributo(reader, "MAIUSCULA", false, false));
			_casasDecimais = Convert.ToInt32(LerAtributo(reader, "CASASDECIMAIS", false, -1));
			_composicao = (string[]) LerAtributo(reader, "COMPOSICAO", false, null);
			_codigo = (string) LerAtributo(reader, "CODIGO", false, String.Empty);
			_texto = (string) LerAtributo(reader, "TEXTO", false, String.Empty);
			_colunaFormulario = Convert.ToInt32(LerAtributo(reader, "COLUNAFORMULARIO", false, 0));
			_condicao = (string) LerAtributo(reader, "CONDICAO", false, null);
		}
		
		/// <summary>Método privado que retorna os atributos do arquivo XML a ser impresso</summary>
		/// <param name="reader">Input de leitura do arquivo a ser impresso.</param>
		/// <param name="nomeAtributo">Nome do atributo que está sendo buscado do arquivo de impressão</param>
		/// <param name="obrigatorio">Indica se o atributo da propriedade é obrigatório , ou seja, caso não exista, deve-se disparar uma exceção.</param>
		/// <param name="valorDefault">Valor padrão que deve ser atribuído a variável caso o valor do atributo seja inválido ou inexistente.</param>
		private object LerAtributo(System.Xml.XmlTextReader reader, string nomeAtributo, bool obrigatorio, object valorDefault)
		{
			object atributo = reader.GetAttribute(nomeAtributo);
			if (atributo == null)
			{
				if (obrigatorio)
					throw new BrabevexApplicationException(String.Format("Há um campo sem o atributo '{0}' no arquivo de definição de campos. Edite o arquivo para corrigi-lo", nomeAtributo));
				else
					atributo = valorDefault;
			}
			else if (nomeAtributo == "COMPOSICAO")
			{
				// COMPOSICAO is split on ';' into the property names that
				// INFORMACOESCOMPLEMENTARES reads through reflection.
				atributo = atributo.ToString().Split(';');
			}
			return atributo;
		}
		#endregion

		#region Métodos Internos

		/// <summary>Método interno que verifica se um valor atende ou não a condição estabelecida do campo corrente.</summary>
		/// <returns>Caso a condição for verdadeira retorna true , caso contrário retorna false.</returns>
		public bool AtendeCondicao(String valorCampo)
		{
			return FoiDefinidaCondicao() ? Condicao == valorCampo : true;
		}

		/// <summary>Método interno que verifica se foi definida alguma condição para que o campo seja impresso.</summary>
		/// <returns>Retorna verdadeiro caso tenha sido definida alguma condição , caso contrário retorna falso.</returns>
		public bool FoiDefinidaCondicao()
		{
			return Condicao != null && Condicao != String.Empty;
		}

		/// <summary>Método interno que verifica se foi definido algum campo fixo no arquivo xml.</summary>
		/// <returns>Retorna verdadeiro caso tenha sido definido o texto,caso contrário retorna falso.</returns>
		public bool FoiDefinidoTexto()
		{
			return Texto != null && Texto != String.Empty;
		}
		#endregion
	}
	
	/// <summary>Classe responsável por comparar os campos do xml e através disso , efetuar a impressão</summary>
	internal class ComparadorCampos : IComparer
	{
		public int Compare(object campo1, object campo2)
		{
			Campo c1 = (Campo) campo1;
			Campo c2 = (Campo) campo2;

			
			// Sorts by form column, then by starting row, then by starting column. Repeated
			// entries of a multi-line field fall into row order.
			if (c1.ColunaFormulario < c2.ColunaFormulario) return -1; 
			if (c1.ColunaFormulario > c2.ColunaFormulario) return 1;
            if (c1.LinhaInicial < c2.LinhaInicial) return -1;
			if (c1.LinhaInicial > c2.LinhaInicial) return 1;
			if (c1.ColunaInicial < c2.ColunaInicial) return -1;
			if (c1.ColunaInicial > c2.ColunaInicial) return 1;
			return 0;
		}
	}
}
