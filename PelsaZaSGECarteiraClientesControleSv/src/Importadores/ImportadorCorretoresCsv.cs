/*
 * Imports brokers from a CSV reader and saves them for the company in Empresa. Importar checks
 * that Empresa and Reader are set, clears the list and rewinds the reader, then turns each line
 * into a ConjuntoEntidadesImportacaoCorretores before saving them all. LerDados reads each row
 * cell by cell through Reader, so the order of its Ler and PularCelula calls is the expected
 * column layout. A row that fails to parse is logged and dropped. A row with bad data is kept but
 * flagged, so that SalvarEntidades writes only part of it or nothing. Persistir skips brokers
 * whose CPF already exists for the company.
 */
#region Importações

using System;

using Brabevex.Security;
using Brabevex.Persistence;
using Brabevex.Server.Persistence;

using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

#endregion


namespace  PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
   /// <summary>
	/// Implementação da importação de corretores a partir de arquivos .CSV.
   /// </summary>
   public class ImportadorCorretoresCsv : ImportadorCorretores
   {
		/// <summary>
		/// Cursor shared by every Ler method and by PularCelula; it must be assigned before
		/// Importar is called.
		/// </summary>
		private CsvLinearReader _reader;
		public CsvLinearReader Reader
		{
			get { return this._reader; }
			set { this._reader = value; }
		}

      public ImportadorCorretoresCsv(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb) { }

		/// <summary>
		/// Percorre as linhas do arquivo, lê as informações e cadastra os agentes comerciais no sistema.
		/// </summary>
		public override void Importar()
		{
			CrivoParametros();
			// Clearing the list matters beyond a rerun: the codes from GerarCodigoCorretor and
			// GerarCodigoCredor are offsets based on the list's count.
			ReiniciarEstado();
			// The line advances once per row, even when ImportarProximoCorretor dropped that row,
			// so one bad line never shifts the following ones.
			while(!this.Reader.IsAfterLastLine())
			{
				ImportarProximoCorretor();
				this.Reader.NextLine();
			}
			// Nothing is written until every line has been read.
			Persistir();
		}

		private void CrivoParametros()
		{
			if(Empresa == null)
				throw new InvalidOperationException("Empresa não informada.");
			if(this.Reader == null)
				throw new InvalidOperationException("Reader não informado.");
		}

		private void ReiniciarEstado()
		{
			//Deve-se rebobinar pois
			//não é possível re-setar o CurrentRow
			ListaEntidadesImportadas.Clear();
			Reader.Restart();
		}

		private void ImportarProximoCorretor()
		{
			try
			{
				// A CsvValueException or FormatException thrown while reading any cell drops the whole
				// row: nothing is added to the list, and the loop in Importar still advances to the next line.
				ConjuntoEntidadesImportacaoCorretores conjunto = LerDados();
				// Only rows that reach this point increase the list count, so a dropped row does
				// not use up a generated code.
				ListaEntidadesImportadas.Add(conjunto);
			}
			catch(CsvValueException exp)
			{
				RegistrarErro(exp);
			}
			catch(FormatException exp)
			{
				RegistrarErro(exp);
			}
		}

		/// <summary>
		/// Lê todas as informações necessárias para o cadastro de um agente comercial.
		/// </summary>
		private ConjuntoEntidadesImportacaoCorretores LerDados()
		{
			ConjuntoEntidadesImportacaoCorretores conjunto = new ConjuntoEntidadesImportacaoCorretores(brabevexPb);
			AgenteComercial corretor = new AgenteComercial(brabevexPb);
			Endereco enderecoCredor = new Endereco(brabevexPb);
			Pessoa pessoaCredor = new Pessoa(brabevexPb);
			Credor credorCorretor = new Credor(brabevexPb);

			corretor.EmpresaAgenteComercial = Empresa;
			// The generated code is the first free code plus the rows already accepted; for
			// example, with PrimeiroCodigoDisponivelCorretor 100 and two rows in the list, this
			// broker gets "102".
			corretor.Codigo = GerarCodigoCorretor().ToString();
			// The read order fixes the columns: name, coordinator, CRECI, CPF, identity card,
			// issuing body, landline, mobile, street, number, complement, then three skipped
			// cells, CEP, email, a skipped cell, birth date, a skipped cell, and uniform size.
			corretor.Descricao = LerNomeCorretor();
			pessoaCredor.Nome = corretor.Descricao;
			AgenteComercial CorretorCoordenador = this.ObterCorretor(LerCoordenador());
			// ObterCorretor returns a fresh AgenteComercial when the code is not found, so AutoId
			// > 0 is what separates a real coordinator from that empty result.
			if(CorretorCoordenador.AutoId > 0)
				corretor.Coordenador = CorretorCoordenador;
			corretor.CRECI =  LerCreci();

			//CPF para corretor e pessoa.
			string cpf = LefCpf();
			// Only the length is checked: "12345678909" passes, while a formatted "123.456.789-09"
			// has 14 characters and fails. The remaining cells are still read so the reader stays
			// aligned with the next row.
			if(cpf.Length != 11)
			{
				RegistrarErro(new Exception("O CPF do corretor " + corretor.Descricao + " está inválido."));
				// This flags both the broker and the credor, so SalvarEntidades saves nothing from
				// this row.
				conjunto.RegistrarErroInfoCorretor();
			}
			else
			{
				corretor.CPF = cpf;
				pessoaCredor.CNP = cpf;
			}

			pessoaCredor.CarteiraIdentidade = LerCarteiraIdentidade();
			pessoaCredor.OrgaoEmissor = LerOrgaoEmissorIdentidade();

			corretor.TelefoneFixo = LerTelefoneFixo();
			corretor.TelefoneCelular = LerTelefoneCelular();

			enderecoCredor.Logradouro = LerLogradouro();
			int numeroEndereco = LerNumeroEndereco();
			// LerCelulaComoInt returns 0 for a blank or non-numeric cell, and in that case Numero
			// is left unset.
			if(numeroEndereco > 0)
				enderecoCredor.Numero = numeroEndereco;
			enderecoCredor.Complemento = LerComplementoEndereco();
			// The district, city and state cells are ignored because those values come from the
			// CEP lookup below.
			PularCelula(); // Bairro
			PularCelula(); // Cidade
			PularCelula(); // Estado
			enderecoCredor.CEP = LerCEP();

			string JSON = this.ObterInformaceosEndereco(enderecoCredor.CEP);
			Brabevex.Collections.BrabevexHashTable infoEnderecoCsv = UtilidadesGn.Desserializar(JSON);

			// An empty table means the CEP lookup found nothing. In that case Cidade and the
			// fields derived from it are not filled here, and the credor is flagged, but the
			// broker can still be saved.
			if(infoEnderecoCsv.Count > 0)
			{
				enderecoCredor.Bairro = Convert.ToString(infoEnderecoCsv["Bairro"]);
				enderecoCredor.Cidade = this.ObterMunicipio(Convert.ToString(infoEnderecoCsv["Municipio"]));
				// State and country are taken from the municipality rather than read from the
				// file.
				enderecoCredor.EstadoEndereco = enderecoCredor.Cidade.EstadoMunicipio;
				enderecoCredor.PaisEndereco = enderecoCredor.EstadoEndereco.PaisEstado;
			}
			else
			{
				RegistrarWarning("Não foi possível criar Credor para o corretor " + corretor.Descricao + " pois não foi possível encontrar dados do CEP:" + enderecoCredor.CEP);
				conjunto.RegistrarErroInfoCredor();
			}

			corretor.Email = LerEmail();
			PularCelula(); // Site
			pessoaCredor.DataNascimento = LerDataNascimento();
			PularCelula(); // Filhos
			corretor.TamanhoUniforme = LerTamanhoUniforme();

			pessoaCredor.Tipo = "F";
			corretor.ComissaoAgenteComercial = "V";

			// A broker with no coordinator is typed "CD". One who is his own leader is typed "LD",
			// and any other broker "CT".
			if(corretor.Coordenador == null)
				corretor.Tipo = "CD";
			else if(corretor.Lider != null && corretor.Lider.AutoId == corretor.AutoId)
				corretor.Tipo = "LD";
			else
				corretor.Tipo = "CT";

			conjunto.CorretorImportado = corretor;

			// When the person or address check fails, the set keeps null address, person and
			// credor, so SalvarEntidades can save only the broker.
			if(this.CrivoCriacaoPessoa(pessoaCredor, enderecoCredor))
			{
				// Both fill-in methods can flag a credor error when a default record is missing,
				// which then stops the address, person and credor from being saved.
				this.PreencherDadosPadroesCredor(conjunto, corretor, credorCorretor);
				this.PreencherDadosPadroesPessoa(conjunto, corretor, pessoaCredor);
				conjunto.EnderecoImportado = enderecoCredor;
				conjunto.PessoaImportado = pessoaCredor;
				conjunto.CredorImportado = credorCorretor;
			}
			else
			{
				RegistrarWarning("Não foi possível criar Credor para o corretor " + corretor.Descricao + " por falta de informações obrigatórias à criação");
			}

			return conjunto;
		}

		/// <summary>
		/// Virtual like the other Obter methods, so the database and CEP lookups can be replaced in
		/// a subclass.
		/// </summary>
		protected virtual string ObterInformaceosEndereco(string cep)
		{
			string enderecosJSON = new ControleEnderecoCep(brabevexPb).obterInformacoesEndereco(cep);
			return enderecosJSON;
		}

		private void PreencherDadosPadroesPessoa(ConjuntoEntidadesImportacaoCorretores conjuntoImportados, AgenteComercial corretor, Pessoa pessoaCredor)
		{
			pessoaCredor.Tipo = "F";
			Profissao profissao = this.ObterProfissaoCorretor(conjuntoImportados, corretor);
			if(profissao.AutoId > 0)
				pessoaCredor.ProfissaoPessoa = profissao;
		}

		private void PreencherDadosPadroesCredor(ConjuntoEntidadesImportacaoCorretores conjuntoImportados, AgenteComercial corretor, Credor credorCorretor)
		{
			credorCorretor.EmpresaCredor = Empresa;
			credorCorretor.Codigo = GerarCodigoCredor();
			CategoriaCredor categoriaPadraoCredor = this.ObterCategoriaPadraoCredor(conjuntoImportados, corretor);
			if(categoriaPadraoCredor.AutoId > 0)
				credorCorretor.CategoriaCredor = categoriaPadraoCredor;
			Natureza naturezaCredor = this.ObterNaturezaPadraoCredor(conjuntoImportados, corretor);
			if(naturezaCredor.AutoId > 0)
				credorCorretor.NaturezaPadrao = naturezaCredor;
		}

		protected virtual Natureza ObterNaturezaPadraoCredor(ConjuntoEntidadesImportacaoCorretores conjuntoImportados, AgenteComercial corretor)
		{
			Natureza NaturezaPadraoCredor = new Natureza(brabevexPb);
			// Looks up the nature whose reduced code is 40. When it is missing, this warns, flags
			// the credor and returns a fresh Natureza, which the caller rejects through its AutoId
			// check.
			NaturezaPadraoCredor.CodigoReduzido = 40; //Código de comissão
			if(NaturezaPadraoCredor.Exists())
				return NaturezaPadraoCredor; 
			else
			{
				RegistrarWarning("Não foi possível criar Credor para o corretor " + corretor.Descricao + " pois não existe cadastro da natureza cujo código é 40");
				conjuntoImportados.RegistrarErroInfoCredor();
				return new Natureza(brabevexPb);
			}
		}

		protected virtual CategoriaCredor ObterCategoriaPadraoCredor(ConjuntoEntidadesImportacaoCorretores conjuntoImportados, AgenteComercial corretor)
		{
         CategoriaCredor categoriaPadraoCredor = new CategoriaCredor(brabevexPb);
			// Same pattern as the nature lookup, for the category whose code is "PS".
			categoriaPadraoCredor.Codigo = "PS"; //Código de Pessoal
			if(categoriaPadraoCredor.Exists())
				return categoriaPadraoCredor; 
			else
			{
				RegistrarWarning("Não foi possível criar Credor para o corretor " + corretor.Descricao + " pois não existe cadastro da categoria cujo código é PS");
				conjuntoImportados.RegistrarErroInfoCredor();
				return new CategoriaCredor(brabevexPb);
			}
		}

		protected virtual Profissao ObterProfissaoCorretor(ConjuntoEntidadesImportacaoCorretores conjuntoImportados, AgenteComercial corretor)
		{
			Profissao profissao = new Profissao(brabevexPb);
			// Same pattern again, for the profession whose code is "455".
			profissao.Codigo = "455"; //Código de Corretor de imóveis
			if(profissao.Exists())
				return profissao; 
			else
			{
				RegistrarWarning("Não foi possível criar Credor para o corretor " + corretor.Descricao + " pois não existe cadastro da profissão cujo código é 455");
				conjuntoImportados.RegistrarErroInfoCredor();
				return new Profissao(brabevexPb);
			}
		}

		protected virtual AgenteComercial ObterCorretor(string codigoCoordenador)
		{
			// The coordinator is looked up within the same company, by the code read from the
			// coordinator column.
			AgenteComercial corretor = new AgenteComercial(brabevexPb);
			corretor.EmpresaAgenteComercial = this.Empresa;
			corretor.Codigo = codigoCoordenador;
			if(corretor.Exists())
				return corretor;
			else
				return new AgenteComercial(brabevexPb);
		}

		protected virtual Municipio ObterMunicipio(string eKeyMunicipio)
		{
			Municipio municipio = new Municipio(brabevexPb);
			// The key comes from the "Municipio" entry of the CEP lookup result.
			municipio.LoadByEKey(eKeyMunicipio);
			return municipio;
		}

		private bool CrivoCriacaoPessoa(Pessoa pessoaCriada, Endereco enderecoCriado)
		{
			if(pessoaCriada.Nome == string.Empty)
				return false;
			return CrivoEndereco(enderecoCriado);
		}

		private bool CrivoEndereco(Endereco endereco)
		{
			// All four parts are required. Street is checked against the empty string, and city,
			// state and country against null.
			if((endereco.Logradouro == string.Empty) || (endereco.Cidade == null) || (endereco.EstadoEndereco == null) || (endereco.PaisEndereco == null))
				return false;
			return true;
		}

		private int GerarCodigoCorretor()
		{
			return this.PrimeiroCodigoDisponivelCorretor + this.ListaEntidadesImportadas.Count;
		}
		
		private int GerarCodigoCredor()
		{
			// Same offset scheme as the broker code, based on the count of accepted rows, so the
			// two codes advance together.
			return this.PrimeiroCodigoDisponivelCredor + this.ListaEntidadesImportadas.Count;
		}

		private string LerNomeCorretor()
		{
			return LerCelulaComoString();
		}

		private string LerCoordenador()
		{
			return LerCelulaComoString();
		}

		private string LefCpf()
		{
			return LerCelulaComoString();
		}

		private string LerCreci()
		{
			return LerCelulaComoString();
		}

		private string LerTelefoneFixo()
		{
			return LerCelulaComoString();
		}

		private string LerTelefoneCelular()
		{
			return LerCelulaComoString();
		}

		private string LerEmail()
		{
			return LerCelulaComoString();
		}

		private string LerTamanhoUniforme()
		{
			return LerCelulaComoString();
		}

		private string LerCarteiraIdentidade()
		{
			return LerCelulaComoString();
		}

		private string LerOrgaoEmissorIdentidade()
		{
			return LerCelulaComoString();
		}

		private string LerLogradouro()
		{
			return LerCelulaComoString();
		}

		private int LerNumeroEndereco()
		{
			return LerCelulaComoInt();
		}

		private string LerComplementoEndereco()
		{
			return LerCelulaComoString();
		}

		private string LerBairro()
		{
			return LerCelulaComoString();
		}

		private string LerCEP()
		{
			return LerCelulaComoString();
		}

		private DateTime LerDataNascimento()
		{
			return LerCelulaComoData();
		}

		private string LerCelulaComoString()
		{
			// LerDados relies on each call reading one cell in column order, together with the
			// SkipCurrentColumn calls in PularCelula.
			return this.Reader.ReadText();
		}

		private int LerCelulaComoInt()
		{
			string valor = LerCelulaComoString();
			// An empty or non-numeric cell maps to 0, which LerDados treats as "no number".
			if(valor == string.Empty)
				return 0;
			int numero;
			// For example, "12A" fails to parse and gives 0, the same as a blank cell.
			if(!int.TryParse(valor, out numero))
				return 0;
			return numero;
		}

		private DateTime LerCelulaComoData()
		{
			string valor = LerCelulaComoString();
			// There is no empty check, so a blank birth date cell throws FormatException, which
			// drops the row and is reported for it.
			return Convert.ToDateTime(valor);
		}

		private void PularCelula()
		{
			this.Reader.SkipCurrentColumn();	
		}

		/// <summary>
		/// Percorre a colecao de ConjuntoEntidadesImportacaoCorretores da classe,
		/// chamando o SalvarEntidades de cada um deles.
		/// </summary>
		private void Persistir()
		{
			foreach(ConjuntoEntidadesImportacaoCorretores conjDesteCorretor in ListaEntidadesImportadas)
			{
				// Saving happens in file order, so a second row with the same CPF can find the
				// first one once it has been saved, and is then skipped with a warning.
				if(!JaExisteCorretor(conjDesteCorretor.CorretorImportado.CPF))
				{
					conjDesteCorretor.SalvarEntidades();
				}
				else
				{
               // The warning is given only when there is a CPF to show.
               if(conjDesteCorretor.CorretorImportado.CPF != string.Empty) // Não tem como identificar
                  RegistrarWarning("Já existe corretor com CPF " + conjDesteCorretor.CorretorImportado.CPF);
				}
			}
		}

		protected virtual bool JaExisteCorretor(string cnp)
		{
			AgentesComerciais agentes = new AgentesComerciais(brabevexPb);
			agentes.FilterByCPF(cnp);
			agentes.FilterByEmpresaAgenteComercial(Empresa);
			agentes.LoadSet(false, 1);
			//Se existe algum agente, retorna como se já existisse
			return agentes.HasObjects;
		}
	}

	/// <summary>
	/// Holds the entities built from one row, plus two flags that decide which of them
	/// SalvarEntidades writes.
	/// </summary>
	public class ConjuntoEntidadesImportacaoCorretores
	{
		private bool erroInformacoesCredor = false;
		private bool erroInformacoesCorretor = false;

		private AgenteComercial _corretorImportado;
		private Credor _credorImportado;
		private Pessoa _pessoaImportado;
		private Endereco _enderecoImportado;

		public AgenteComercial CorretorImportado
		{
			get { return this._corretorImportado; }
			set { this._corretorImportado = value; }
		}

		public Credor CredorImportado
		{
			get { return this._credorImportado; }
			set { this._credorImportado = value; }
		}

		public Pessoa PessoaImportado
		{
			get { return this._pessoaImportado; }
			set { this._pessoaImportado = value; }
		}

		public Endereco EnderecoImportado
		{
			get { return this._enderecoImportado; }
			set { this._enderecoImportado = value; }
		}

		public ConjuntoEntidadesImportacaoCorretores(BrabevexPersistenceBroker brabevexPb)
		{
			// The broker is always present. Credor, person and address stay null unless LerDados
			// passes CrivoCriacaoPessoa.
			this._corretorImportado = new AgenteComercial(brabevexPb);
			this._credorImportado = null;
			this._pessoaImportado = null;
			this._enderecoImportado = null;
		}

		/// <summary>
		/// Liga as entidades: pessoa, endereco, credor e corretor.
		/// </summary>
		private void IntegrarEntidades()
		{
			_pessoaImportado.EnderecoPessoa = _enderecoImportado;
			_credorImportado.PessoaCredor = _pessoaImportado;
			_corretorImportado.CredorAgenteComercial = _credorImportado;
		}

		/// <summary>
		/// Chama o Update em cada uma das entidades importadas.
		/// </summary>
		public virtual void SalvarEntidades()
		{
			bool updatedEndereco = false;
			bool updatedPessoa = false;
			bool updatedCredor = false;

			// Saves in a chain of address, then person, then credor, each one only if the previous
			// one was saved, because the person points to the address and the credor points to the
			// person.
			if(!erroInformacoesCredor)
			{
				if(this.EnderecoImportado != null)
				{
					this.EnderecoImportado.CreateNew();
					this.EnderecoImportado.Update(true);
					updatedEndereco = true;
				}

				if((this.PessoaImportado != null) && updatedEndereco)
				{
					this.PessoaImportado.CreateNew();
					this.PessoaImportado.EnderecoPessoa = this.EnderecoImportado;
					this.PessoaImportado.Update(true);
					updatedPessoa = true;
				}

				if((this.CredorImportado != null) && updatedPessoa)
				{
					this.CredorImportado.CreateNew();
					this.CredorImportado.PessoaCredor = this.PessoaImportado;
					this.CredorImportado.Update(true);
					updatedCredor = true;
				}
			}

			// Linking happens only when all three were saved, and before the broker is saved, so
			// that the broker is written already pointing at its credor.
			if(updatedEndereco && updatedPessoa != false && updatedCredor)
				IntegrarEntidades();

			// A credor error alone still lets the broker be saved, without a credor.
			if(!erroInformacoesCorretor)
			{
				this.CorretorImportado.CreateNew();
				this.CorretorImportado.Update(true);
			}
		}

		public void RegistrarErroInfoCredor()
		{
			erroInformacoesCredor = true;
		}

		public void RegistrarErroInfoCorretor()
		{
			erroInformacoesCorretor = true;
			// A broker error also implies a credor error, so nothing from the row is saved.
			RegistrarErroInfoCredor();
		}
	}
}
