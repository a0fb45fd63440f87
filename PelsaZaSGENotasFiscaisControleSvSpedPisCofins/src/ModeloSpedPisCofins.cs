namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	using System;
	using System.Text;
	using System.Collections;
	using PelsaZa.SGE.Entidade;

	/// <summary>
	/// Representa um Registro do Bloco P - Demonstrativo de Apuração das Contribuições Sociais da Previdência Social.
	/// </summary>
	public class RegistroP010 : ModeloRegistro
	{
		#region Membros

		/// <summary>
		/// Representa o registro P001 que é pai do registro corrente.
		/// </summary>
		private RegistroP001 _paiP001;		

		/// <summary>
		/// Registros P100 filhos do registro corrente.
		/// </summary>
		private ArrayList listaRegistrosP100 = new ArrayList();

		/// <summary>
		/// CNPJ a que o registro se refere.
		/// Único campo das informações.
		/// </summary>
		public string Cnpj;

		#endregion // Membros

		#region Propriedades

		/// <summary>
		/// Lista de registros filhos do atual.
		/// </summary>
		override public ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList lista = new ArrayList();
				lista.AddRange(listaRegistrosP100);

				// A copy is returned, so changes to the array do not affect the children of the
				// record.
				return (ModeloRegistro[])(lista.ToArray(typeof(ModeloRegistro)));
			}
		}

		/// <summary>
		/// Registro P001 pai do registro correte.
		/// </summary>
		public RegistroP001 PaiP001
		{
			get
			{
				return _paiP001;
			}
		}

		/// <summary>
		/// Registros P100 filhos do registro corrente.
		/// </summary>
		public RegistroP100[] RegistrosP100
		{
			get
			{
				return (RegistroP100[])listaRegistrosP100.ToArray(typeof(RegistroP100));
			}
		}

		#endregion // Propriedades

		#region Construtor

		/// <summary>
		/// Construtor que recebe o registro pai do correte.
		/// </summary>
		/// <param name="pai">Registro P001 pai do registro correte.</param>
		public RegistroP010(RegistroP001 pai) : base(Utils.P010)
		{
			_paiP001 = pai;
		}

		/// <summary>
		/// Construtor que recebe o registro pai e o CNPJ.
		/// </summary>
		/// <param name="pai">Registro P001 pai do registro correte.</param>
		/// <param name="cnpj">CNPJ a que o registro se refere.</param>
		public RegistroP010(RegistroP001 pai, string cnpj) : this(pai)
		{
			Cnpj = cnpj;
		}
		#endregion // Construtor

		#region Métodos

		/// <summary>
		/// Adiciona o registro P100 como filho do atual.
		/// </summary>
		/// <param name="r">Registro P100 filho.</param>
		public void AdicionarRegistroP100(RegistroP100 r)
		{
			listaRegistrosP100.Add(r);
		}

		#endregion // Métodos

		#region Sobrecarga de Objeto

		/// <summary>
		/// Compara os registros P010 pelo campo Cnpj.
		/// </summary>
		/// <param name="obj">Objeto a ser comparado.</param>
		/// <returns>Resultado da comparação.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (obj == this)
			{
				return true;
			}

			// The exact type is required, so a subclass with the same CNPJ is not equal. Two nulls
			// in Cnpj count as equal.
			if (!obj.GetType().Equals(GetType()))
			{
				return false;
			}

			RegistroP010 regP010 = (RegistroP010)obj;
            
			return String.Equals(regP010.Cnpj, Cnpj);
		}

		/// <summary>
		/// Determina um hashcode do registro P010.
		/// </summary>
		/// <returns>Hashcode do registro P010.</returns>
		public override int GetHashCode()
		{
			return UtilHashCode(
				Cnpj
				);
		}

		/// <summary>
		/// Gera a string que representa o registro P010.
		/// </summary>
		/// <returns>String que representa o registro P010.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			PreencherInicio(sb);

			PreencherCampo(sb, CodigoRegistro);
			PreencherCampoCNP(sb, Cnpj);

			PreencherFim(sb);

			// Child P100 records are serialized right after the parent line, in the order they
			// were added.
			foreach (RegistroP100 regP100 in listaRegistrosP100)
			{
				sb.Append(regP100.ToString());
			}

			return sb.ToString();
		}
		#endregion // Sobrecarga de Objeto

	}
	/// <summary>
	/// Representa um Registro do Bloco 1 - Contribuição Social Extemporânea (COFINS).
	/// </summary>
	public class Registro1600 : ModeloRegistro
	{
		#region Membros

		/// <summary>
		/// Representa o registro 1001 que é pai do registro corrente.
		/// </summary>
		private Registro1001 _pai1001;

		/// <summary>
		/// Período de apuração do PIS/Cofins.
		/// </summary>
		private DateTime _mesAnoApuracao;

		/// <summary>
		/// Registros 1610 filhos do registro corrente.
		/// </summary>
		private ArrayList listaRegistros1610 = new ArrayList();

		/// <summary>
		/// Registros 1620 filhos do registro corrente.
		/// </summary>
		private ArrayList listaRegistros1620 = new ArrayList();

		/// <summary>
		/// Código da Natureza da Contribuição.
		/// </summary>
		public string NaturezaContribuicao;

		/// <summary>
		/// Valor total de outras deduções da contribuição devida.
		/// </summary>
		public decimal ValorOutrasDeducoes;

		/// <summary>
		/// Valor da multa.
		/// </summary>
		public decimal Multa;

		/// <summary>
		/// Valor dos juros.
		/// </summary>
		public decimal Juros;

		/// <summary>
		/// Data da realização do recolhimento.
		/// </summary>
		public DateTime DataRecolhimento;

		#endregion // Membros

		#region Propriedades

		/// <summary>
		/// Lista de registros filhos do atual.
		/// </summary>
		override public ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList lista = new ArrayList();
				lista.AddRange(listaRegistros1610);
				lista.AddRange(listaRegistros1620);

				return (ModeloRegistro[])(lista.ToArray(typeof(ModeloRegistro)));
			}
		}

		/// <summary>
		/// Registro 1001 pai do registro correte.
		/// </summary>
		public Registro1001 Pai1001
		{
			get
			{
				return _pai1001;
			}
		}

		/// <summary>
		/// Mês e ano de apuração.
		/// </summary>
		public DateTime MesAnoApuracao
		{
			get 
			{ 
				return _mesAnoApuracao; 
			}

			set 
			{ 
				// Força o primeiro dia do mês.
				_mesAnoApuracao = new DateTime(value.Year, value.Month, 1); 
			}
		}

		/// <summary>
		/// Valor total da contribuição apurada.
		/// </summary>
		public decimal ValorContribuicaoApurada
		{
			get
			{
				decimal valorContribuicaoApurada = 0;

				// The computed contribution is the sum of the COFINS from the 1610 children. With
				// no children it is 0.
				foreach (Registro1610 registro in listaRegistros1610)
				{
					valorContribuicaoApurada += registro.ValorCOFINS;
				}

				return valorContribuicaoApurada;
			}
		}

		/// <summary>
		/// Valor total dos créditos a descontar.
		/// </summary>
		public decimal ValorCreditoDescontar
		{
			get
			{
				decimal valorCreditoDescontar = 0;

				foreach (Registro1620 registro in listaRegistros1620)
				{
					valorCreditoDescontar += registro.ValorCreditoDescontar;
				}

				return valorCreditoDescontar;
			}
		}

		/// <summary>
		/// Valor total da contribuição devida.
		/// </summary>
		public decimal ValorContribuicaoDevida
		{
			get
			{
				// Devida = Apurada - Crédito; for example 1000 - 300 = 700. Nothing stops this
				// value from going negative.
				return ValorContribuicaoApurada - ValorCreditoDescontar;
			}
		}

		/// <summary>
		/// Valor da contribuição a pagar.
		/// </summary>
		public decimal ValorContribuicaoAPagar
		{
			get
			{
				// A pagar = Devida - Outras deduções; for example 700 - 50 = 650.
				return ValorContribuicaoDevida - ValorOutrasDeducoes;
			}
		}

		#endregion // Propriedades

		#region Construtor

		/// <summary>
		/// Construtor que recebe o registro pai do correte.
		/// </summary>
		/// <param name="pai1001">Registro 1001 pai do registro correte.</param>
		public Registro1600(Registro1001 pai1001) : base("1600")
		{
			_pai1001 = pai1001;
		}
		#endregion // Construtor

		#region Métodos

		/// <summary>
		/// Adiciona o registro 1610 como filho do atual.
		/// </summary>
		/// <param name="_1610">Registro 1610 filho.</param>
		public void AdicionarRegistro1610(Registro1610 _1610)
		{
			// Duplicates are rejected through Contains, which follows the Equals of Registro1610.
			// Adding the same child twice does not double the totals.
			if (! listaRegistros1610.Contains(_1610))
				listaRegistros1610.Add(_1610);
		}

		/// <summary>
		/// Adiciona o registro 1620 como filho do atual.
		/// </summary>
		/// <param name="_1620">Registro 1620 filho.</param>
		public void AdicionarRegistro1620(Registro1620 _1620)
		{
			if (! listaRegistros1620.Contains(_1620))
				listaRegistros1620.Add(_1620);
		}

		#endregion // Métodos

		#region Sobrecarga de Objeto

		/// <summary>
		/// Gera a string que representa o registro 1600.
		/// </summary>
		/// <returns>String que representa o registro 1600.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			PreencherInicio(sb);

			PreencherCampo(sb, CodigoRegistro);
			PreencherCampoMesAno(sb, MesAnoApuracao);
			PreencherCampo(sb, NaturezaContribuicao);
			PreencherCampo(sb, ValorContribuicaoApurada);
			PreencherCampo(sb, ValorCreditoDescontar);
			PreencherCampo(sb, ValorContribuicaoDevida);
			PreencherCampo(sb, ValorOutrasDeducoes);
			PreencherCampo(sb, ValorContribuicaoAPagar);
			PreencherCampo(sb, Multa);
			PreencherCampo(sb, Juros);
			PreencherCampo(sb, DataRecolhimento);

			PreencherFim(sb);

			// All 1610 children are written before the 1620 children, whatever order they were
			// added in.
			foreach (Registro1610 registro in listaRegistros1610)
				sb.Append(registro.ToString());

			foreach (Registro1620 registro in listaRegistros1620)
				sb.Append(registro.ToString());

			return sb.ToString();
		}
		#endregion // Sobrecarga de Objeto
	}

	/// <summary>
	/// Representa um Registro do Bloco 1 - Detalhamento das Operações de Crédito Extemporâneo (COFINS).
	/// </summary>
	public class Registro1501 : ModeloRegistro
	{
		#region Membros

		/// <summary>
		/// Construção de subserie não implementada.
		/// </summary>
		public const string Subserie = "";

		/// <summary>
		/// Construção de centro de custo não implementada.
		/// </summary>
		public const string CentroCusto = "";

		/// <summary>
		/// Construção de descrição complementar não implementada.
		/// </summary>
		public const string DescricaoComplementar = "";

		/// <summary>
		/// Construção de mês e ano de escrituração não implementada.
		/// </summary>
		public const string MesAnoEscrituracao = "";

		/// <summary>
		/// Representa o registro 1500 que é pai do registro corrente.
		/// </summary>
		private Registro1500 _pai1500;

		/// <summary>
		/// Registros 1502 filhos deste registro.
		/// </summary>
		private ArrayList listaRegistros1502 = new ArrayList();

		/// <summary>
		/// Código do participante (fornecedor ou cliente, por exemplo). Corresponde ao campo COD_PART do registro 0150.
		/// </summary>
		public string Participante;

		/// <summary>
		/// Código do item da mercadoria, caso esteja sendo detalhado o documento. Corresponde ao campo COD_ITEM do registro 0200.
		/// </summary>
		public string Item;

		/// <summary>
		/// Modelo do documento fiscal.
		/// </summary>
		public string Modelo;

		/// <summary>
		/// Série do documento fiscal.
		/// </summary>
		public string Serie;
		
		/// <summary>
		/// Número do documento fiscal.
		/// </summary>
		public string Numero;
		
		/// <summary>
		/// Data da emissão do documento.
		/// </summary>
		public DateTime DataOperacao;
		
		/// <summary>
		/// Chave da Nota Fiscal Eletrônica.
		/// </summary>
		public string ChaveNFe;
		
		/// <summary>
		/// Valor total da operação.
		/// </summary>
		public decimal ValorOperacao;
		
		/// <summary>
		/// Código Fiscal de Operação conforme a tabela indicada no item 4.2.3.
		/// </summary>
		public string CFOp;

		/// <summary>
		/// Código das "Naturezas da Base de Cálculo dos Créditos" indicado na Tabela 4.3.7.
		/// </summary>
		public string NaturezaBC;
		
		/// <summary>
		/// Indicador da origem do crédito.
		/// </summary>
		public string OrigemCredito;
		
		/// <summary>
		/// Código da "Situação Tributária referente ao COFINS", conforme a Tabela 4.3.3
		/// </summary>
		public string CST_COFINS;
		
		/// <summary>
		/// Valor da base de cálculo das contribuições.
		/// </summary>
		public decimal ValorBaseCalculoCOFINS;
		
		/// <summary>
		/// Alíquota da COFINS (em percentual).
		/// </summary>
		public decimal AliquotaCOFINS;
		
		/// <summary>
		/// Valor da COFINS.
		/// </summary>
		public decimal ValorCOFINS;
		
		/// <summary>
		/// Código da Conta Analítica, Contábil, debitada/creditada.
		/// </summary>
		public string ContaContabil;

		#endregion // Membros

		#region Propriedades

		/// <summary>
		/// Lista de registros filhos do atual.
		/// </summary>
		override public ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList lista = new ArrayList();
				lista.AddRange(listaRegistros1502);

				return (ModeloRegistro[])(lista.ToArray(typeof(ModeloRegistro)));
			}
		}

		/// <summary>
		/// Registro 1500 pai do registro correte.
		/// </summary>
		public Registro1500 Pai1500
		{
			get
			{
				return _pai1500;
			}
		}

		/// <summary>
		/// CNPJ do estabelecimento do declarante.
		/// </summary>
		public string CNPJ
		{
			get
			{
				// This walks the parent chain up to the builder, so a 1501 without a fully linked
				// 1500/1001/Bloco1 chain throws when it is serialized.
				return Pai1500.Pai1001.PaiBloco1.Builder.PeriodoApuracao.EmpresaApuradora.Pessoa.CNP;
			}
		}

		#endregion // Propriedades

		#region Construtor

		/// <summary>
		/// Construtor que recebe o registro pai do correte.
		/// </summary>
		/// <param name="pai1500">Registro 1500 pai do registro correte.</param>
		public Registro1501(Registro1500 pai1500) : base("1501")
		{
			_pai1500 = pai1500;
		}
		#endregion // Construtor

		#region Métodos

		/// <summary>
		/// Adiciona o registro 1502 como filho do atual.
		/// </summary>
		/// <param name="_1502">Registro 1502 filho.</param>
		public void AdicionarRegistro1502(Registro1502 _1502)
		{
			// A repeated 1502, as judged by its Equals, is ignored.
			if (! listaRegistros1502.Contains(_1502))
				listaRegistros1502.Add(_1502);
		}
		#endregion // Métodos

		#region Sobrecarga de Objeto

		/// <summary>
		/// Gera a string que representa o registro 1501.
		/// </summary>
		/// <returns>String que representa o registro 1501.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			PreencherInicio(sb);

			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, Participante);
			PreencherCampo(sb, Item);
			PreencherCampo(sb, Modelo);
			PreencherCampo(sb, Serie);
			PreencherCampo(sb, Subserie);
			PreencherCampo(sb, Numero);
			PreencherCampo(sb, DataOperacao);
			PreencherCampo(sb, ChaveNFe);
			PreencherCampo(sb, ValorOperacao);
			PreencherCampo(sb, CFOp);
			PreencherCampo(sb, NaturezaBC);
			PreencherCampo(sb, OrigemCredito);
			PreencherCampo(sb, CST_COFINS);
			PreencherCampo(sb, ValorBaseCalculoCOFINS);
			PreencherCampoPercentual(sb, AliquotaCOFINS);
			PreencherCampo(sb, ValorCOFINS);
			PreencherCampo(sb, ContaContabil);
			PreencherCampo(sb, CentroCusto);
			PreencherCampo(sb, DescricaoComplementar);
			PreencherCampo(sb, MesAnoEscrituracao);
			PreencherCampoCNP(sb, CNPJ);

			PreencherFim(sb);

			foreach (Registro1502 _1502 in listaRegistros1502)
				sb.Append(_1502.ToString());

			return sb.ToString();
		}
		#endregion // Sobrecarga de Objeto
	}

	/// <summary>
	/// Representa um Registro do Bloco 0 - Abertura, Identificação e Referências.
	/// </summary>
	public class Registro0500 : ModeloRegistro
	{
		#region Membros

		/// <summary>
		/// Construção de código de nível plano de contas referencial da receita federal não implementada.
		/// </summary>
		public const string CodigoRFB = "";

		/// <summary>
		/// Construção do CNPJ, caso a empresa possua mais de um CNPJ não implementada pois não há espaço para essa informação no sistema.
		/// </summary>
		public const string CNPJ = "";

		/// <summary>
		/// Representa o registro 0001 que é pai do registro corrente.
		/// </summary>
		private Registro0001 _pai0001;

		/// <summary>
		/// Data da inclusão/alteração da conta.
		/// </summary>
		public DateTime DataInclusao;

		/// <summary>
		/// Natureza da conta.
		/// </summary>
		public string NaturezaConta;

		/// <summary>
		/// Tipo da conta (sintética ou analítica).
		/// </summary>
		public string Tipo;

		/// <summary>
		/// Nível da conta.
		/// </summary>
		public int Nivel;

		/// <summary>
		/// Código da conta.
		/// </summary>
		public string Codigo;

		/// <summary>
		/// Descrição da conta.
		/// </summary>
		public string Descricao;

		#endregion // Membros

		#region Propriedades

		/// <summary>
		/// Lista de registros filhos do atual.
		/// </summary>
		override public ModeloRegistro[] Filhos
		{
			get
			{
				// This record has no children; callers get null, not an empty array.
				return null;
			}
		}

		/// <summary>
		/// Registro 0001 pai do registro correte.
		/// </summary>
		public Registro0001 Pai0001
		{
			get
			{
				return _pai0001;
			}
		}

		#endregion // Propriedades

		#region Construtor

		/// <summary>
		/// Construtor que recebe o registro pai do correte.
		/// </summary>
		/// <param name="pai0001">Registro 0001 pai do registro correte.</param>
		public Registro0500(Registro0001 pai0001) : base("0500")
		{
			_pai0001 = pai0001;
		}
		#endregion // Construtor

		#region Sobrecarga de Objeto

		/// <summary>
		/// Compara os registros 0500 pelo campo Codigo.
		/// </summary>
		/// <param name="obj">Objeto a ser comparado.</param>
		/// <returns>Resultado da comparação.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (obj == this)
			{
				return true;
			}

			// Equality is by account code only; records with the same Codigo are treated as the
			// same account even if the other fields differ.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			Registro0500 r = (Registro0500)obj;
            
			return object.Equals(Codigo, r.Codigo);
		}

		/// <summary>
		/// Determina um hashcode do registro 0500.
		/// </summary>
		/// <returns>Hashcode do registro 0500.</returns>
		public override int GetHashCode()
		{
			return UtilHashCode(
				Codigo
				);
		}

		/// <summary>
		/// Gera a string que representa o registro 0500.
		/// </summary>
		/// <returns>String que representa o registro 0500.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			PreencherInicio(sb);

			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, DataInclusao);
			PreencherCampo(sb, NaturezaConta);
			PreencherCampo(sb, Tipo);
			PreencherCampo(sb, Nivel);
			PreencherCampo(sb, Codigo);
			PreencherCampo(sb, Descricao);
			PreencherCampo(sb, CodigoRFB);
			PreencherCampoCNP(sb, CNPJ);

			PreencherFim(sb);

			return sb.ToString();
		}

		#endregion // Sobrecarga de Objeto

		#region Criação de Proxys

		/// <summary>
		/// Cria um registro 0500 para teste de <i>cache</i>.
		/// </summary>
		/// <param name="codigoConta">Código que identifica a conta.</param>
		/// <returns>Registro criado.</returns>
		public static Registro0500 ConstruirProxy(string codigoConta)
		{
			// The proxy has no parent and only Codigo filled in. It works just as a search key,
			// matched through Equals and GetHashCode, and Pai0001 is null on it.
			Registro0500 registro = new Registro0500(null);

			registro.Codigo = codigoConta;

			return registro;
		}

		#endregion // Criação de Proxys
	}
} // PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
