using System;

using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	public class ControleCalculos : BrabevexControlSv
	{
		#region Declarações

		private const string PACOTE_MENSAGENS_ERRO = "c-SGESv";

		#endregion

		#region Construtores

		public ControleCalculos(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }

		#endregion

		/// <summary>
		/// Returns the fixed value with code Finalidade in force on DataCalculo;
		/// DescricaoFinalidade only feeds the error text. Throws when no row starts on or before
		/// that date.
		/// </summary>
		public decimal LerValorFixo(DateTime DataCalculo, string Finalidade, string DescricaoFinalidade)
		{
			ValoresFixos cValoresFixos = new ValoresFixos(this.brabevexPb);	//Variável para trabalhar os valores fixos

			//Aplica o(s) filtro(s)
			cValoresFixos.FilterByFinalidade(Finalidade);
			// Only rows already in force on DataCalculo are loaded; sorting by start date
			// descending puts the newest one first, so CurrentObject is the value in force on that
			// date.
			cValoresFixos.FilterByDataInicioVigencia("<=",DataCalculo);
			cValoresFixos.SortByDataInicioVigencia(true);
			cValoresFixos.LoadSet();

			//Caso não exista o valor fixo...
			if (cValoresFixos.ObjectsCount < 1)
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 9, DescricaoFinalidade + " " + Finalidade);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			return cValoresFixos.CurrentObject.Valor;	//Retorna o valor
		}

		/// <summary>
		/// Returns the contribution for the rounded base, limited by LimiteMaximo minus
		/// InssRecolhido. Throws when no table is in force or the base exceeds every band.
		/// </summary>
		public decimal CalculaInss(DateTime DataCalculo, decimal TotalBaseInss, decimal InssRecolhido)
		{
			decimal Taxa = 0;				//Variável que guardará a Alíquota
			decimal LimiteMaximo;			//Variável que guardará o limite máximo da faixa que encaixa
			DateTime DataInicioVigencia;	//Variável que guardará a data de inicio de vigencia
			TotalBaseInss = Math.Round(TotalBaseInss,2);	//Arredonda a base de inss

			LimiteMaximo = this.LerValorFixo(DataCalculo, "LCInss", "Limite de Contribuiçao de Inss");	//Lê o valor fixo que determina o limite máximo da contribuição

			//Instancia/Declara a coleção das tabelas
			TabelasINSS cTabINSS = new TabelasINSS(this.brabevexPb);
			// Sort order matters: newest table first, then bands by ValorMaximo ascending, so the
			// first band whose ceiling covers the base is the one applied.
			cTabINSS.FilterByDataInicioVigencia("<=",DataCalculo);
			cTabINSS.SortByDataInicioVigencia(true);
			cTabINSS.SortByValorMaximo(false);
			cTabINSS.LoadSet();

			//Testa se não encontrou a data fornecida e lança uma exceção
			if (cTabINSS.ObjectsCount < 1)
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 10);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			DataInicioVigencia = cTabINSS.CurrentObject.DataInicioVigencia;
			Taxa = cTabINSS.CurrentObject.Percentual;

			//Busca a mesma data de inicio de vigencia fazendo testes no processo 
			while (DataInicioVigencia == cTabINSS.CurrentObject.DataInicioVigencia && !cTabINSS.IsAfterLast)
			{
				//Caso o valor máximo da tabela seja maior ou igual a base de calculo
				if (cTabINSS.CurrentObject.ValorMaximo >= TotalBaseInss)
				{
					Taxa = cTabINSS.CurrentObject.Percentual;	//Recupera a taxa conforme o valor máximo maior ou igual a base								
					// Contribution is rate times base, floored at zero and capped by what remains
					// of the limit after InssRecolhido. Example: rate 0.11, base 1000.00, limit
					// 500, already paid 450 gives min(110, 50) = 50.
					return Math.Round(Math.Max(Math.Min(Taxa * TotalBaseInss, LimiteMaximo - InssRecolhido), 0),4);	//Retorna o valor do imposto para o método												
				}

				//Passa para o próximo
				cTabINSS.MoveNext();
			}

			//Caso o laço "caminhe" até o fim do ResultSet, ou seja, a base é
			//maior que todos os valores máximos da tabela
			if (cTabINSS.IsAfterLast)
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 10);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			// Reached when the newest table's bands are exhausted before the end of the set, i.e.
			// the base exceeds every band of that table but older rows remain.
			this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 10);
			throw new Exception(this.Thread.Exception.FullDescription);
		}

		/// <summary>
		/// Returns "base@rate@tax" as a string, with the base already reduced by dependants. The
		/// Taxa argument is overwritten, so its incoming value is ignored and callers see no change
		/// to it.
		/// </summary>
		public string CalculaIRRF(int idFornecedor, DateTime DataCalculo, decimal TotalBaseIRRF, decimal Taxa)
		{
			Taxa = 0;	//Inicializa a taxa

			TotalBaseIRRF = Math.Round(TotalBaseIRRF,2);	//Arredonda o valor da base

			DateTime DataInicioVigencia;	//Variável que guardará a data de inicio de vigencia
			decimal ValorADeduzir;			//Variável que guardará o valor a deduzir
			decimal DescontoPorDependente = LerValorFixo(DataCalculo,"VDDep","Desconto por Dependente");	//Recupera o desconto por dependente			

			//verifica se o fornecedor é ou não natural, e se existir, abate o desconto por dependente, caso não, 
			//adiciona mensagem de erro na thread e levanta uma exceção.
			Credor credorAux = new Credor(this.brabevexPb);
			// An id of 0 skips the existence check, so the deduction below then uses credorAux
			// without having loaded any creditor.
			if ((idFornecedor != 0) && (!credorAux.Exists(idFornecedor)))
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11);
				throw new Exception(this.Thread.Exception.FullDescription);
			}
			else
			{
				// Each dependant lowers the base by the fixed VDDep value; the base is floored at
				// zero. Example: base 3000, 2 dependants at 189.59 gives 2620.82.
				TotalBaseIRRF = TotalBaseIRRF - (credorAux.PessoaCredor.NumeroDependentes * DescontoPorDependente);
				if (TotalBaseIRRF < 0) TotalBaseIRRF = 0;
			}
			//Instancia/Declara a coleção das tabelas
			TabelasIRRF cTabIRRF = new TabelasIRRF(this.brabevexPb);
			cTabIRRF.FilterByDataInicioVigencia("<=",DataCalculo);
			cTabIRRF.SortByDataInicioVigencia(true);
			// Same ordering rule as CalculaInss: newest table first, bands by LimiteMaximo
			// ascending.
			cTabIRRF.SortByLimiteMaximo(false);
			cTabIRRF.LoadSet();

			//Testa se não encontrou a data fornecida e lança uma exceção
			if (cTabIRRF.ObjectsCount < 1)
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			DataInicioVigencia = cTabIRRF.CurrentObject.DataInicioVigencia;
			Taxa = cTabIRRF.CurrentObject.Percentual;
			ValorADeduzir = 0;

			//Busca a mesma data de inicio de vigencia fazendo testes no processo 
			while (DataInicioVigencia == cTabIRRF.CurrentObject.DataInicioVigencia && !cTabIRRF.IsAfterLast)
			{
				//Caso o valor máximo da tabela seja maior ou igual a base de calculo
				if (cTabIRRF.CurrentObject.LimiteMaximo >= TotalBaseIRRF)
				{
					Taxa = cTabIRRF.CurrentObject.Percentual;		//Recupera a taxa conforme o valor máximo maior ou igual a base
					ValorADeduzir = cTabIRRF.CurrentObject.ValorADeduzir;	//Recupera o valor á deduzir

					//Retorna as informações do cálculo para o método
					return TotalBaseIRRF.ToString() + "@" + Taxa +
						"@" + Math.Max(0,Math.Round(Taxa * TotalBaseIRRF - ValorADeduzir,4));
				}

				//Passa para o próximo
				cTabIRRF.MoveNext();
			}

			//Caso o laço "caminhe" até o fim do ResultSet, ou seja, a base é
			//maior que todos os valores máximos da tabela
			if (cTabIRRF.IsAfterLast)
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11);
			throw new Exception(this.Thread.Exception.FullDescription);
		}
	}
}
