/*
 * Imports a budget spreadsheet, given as semicolon-separated text, into the budgeted balances of
 * one result centre. LerArquivo reads the text line by line. The header row, whose first cell
 * starts with "Cod.", maps each date column to its index. Each value row after it adds its amounts
 * into dadosCompilados, by external code and date. Each code is then mapped to accounts, and each
 * date's total is split among them into pseudo items. Persistir checks the centre, then adds every
 * item to its period balances inside one transaction, committing only if no item failed.
 */
using System;
using System.Collections;
using System.IO;
using Brabevex.Context;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	/// <summary>
	/// Summary description for ImportadorOrcamentoCSV.
	/// </summary>
	public partial class ImportadorOrcamentoCSV : ImportadorArquivoExterno
	{
		#region Constantes

		private const char SPLITTER = ';';
		private const int INDICE_COLUNA_CODIGO_EXTERNO = 0;

		#endregion Constantes

		#region Construtor
		/// <summary>
		/// A null centre is rejected here, because every balance Persistir writes uses it.
		/// </summary>
		public ImportadorOrcamentoCSV(BrabevexPersistenceBroker brabevexPb, CentroResultado centro) : base(brabevexPb)
		{
			if (centro == null)
				throw new ArgumentNullException();
			
			this.centroResultado = centro;
		}
		#endregion Construtor

		#region Métodos privados para ter a consistência da informação

		/// <summary>
		/// Rejects a missing account and a totalling account (TipoDetalheTotalizador "T"), raising
		/// the error and then throwing.
		/// </summary>
		private void CrivoConta(ContaDeApuracao conta)
		{
			if (conta == null) 
			{
				Thread.Exception.Raise("OfficeManager",5, "Conta de apuração não encontrada."); 
				throw new Exception(Thread.Exception.FullDescription);
			}

			if (conta.TipoDetalheTotalizador == "T") 
			{
				Thread.Exception.Raise("OfficeManager",5, "A conta de apuração não deve ser de tipo totalizadora.");
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		/// <summary>
		/// Requires at least one period for the item's date; a null or empty collection throws.
		/// </summary>
		private void CrivoPeriodos(PeriodosApuracao periodos)
		{
			if ((periodos == null)||(!periodos.HasObjects)) 
			{
				Thread.Exception.Raise("OfficeManager",5, "Não foi encontrado um período de apuração para a data em questão. Cadastre o período antes de importar o orçamento.");
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		#endregion Métodos privados para ter a consistência da informação
		
		#region Métodos privados para a leitura da planilha

		/// <summary>
		/// Sorts the current row into one of three kinds. End of input (null) is unused. A first
		/// cell starting with "Cod." is the header. A row whose first three cells are all non-blank
		/// holds values. Anything else, such as blank or partial rows, is ignored. The header test
		/// comes first, so a header row is never treated as values.
		/// </summary>
		private void DescobrirTipoLinha()
		{
			if (cursorLinha == null) 
			{
				tipoLinhaAtual = TipoLinha.Inutil;
				return;
			}
			
			if (cursorLinha[0].StartsWith("Cod.")) 
			{
				tipoLinhaAtual = TipoLinha.Cabecalho;
				return;
			}
			
			if (cursorLinha.Length > 2 && cursorLinha[0].Trim().Length > 0 && cursorLinha[1].Trim().Length > 0 && cursorLinha[2].Trim().Length > 0) 
			{
				tipoLinhaAtual = TipoLinha.Valores;
				return;
			}
			tipoLinhaAtual = TipoLinha.Inutil;
			return;
		}

		private bool EhLinhaCabecalho()
		{
			return (tipoLinhaAtual == TipoLinha.Cabecalho);
		}

		private bool EhLinhaValores()
		{
			return (tipoLinhaAtual == TipoLinha.Valores);
		}

		/// <summary>
		/// Finds the mapping items for the external code in the current chart of accounts. If there
		/// are none it throws, which stops LerArquivo for the whole file.
		/// </summary>
		private ItensMapamentosExternosContasApur EncontrarMapeamentos(string codigoExterno)
		{
			PlanoContasApuracao plano = new ControlePlanoContasApuracao(brabevexPb).PlanoContasCorrente;

			MapamentosExternosContasApuracao me = new MapamentosExternosContasApuracao(brabevexPb);
			me.FilterByPlanoContas(plano);
			me.FilterByCodigoExterno(codigoExterno);
			
			ItensMapamentosExternosContasApur imc = new ItensMapamentosExternosContasApur(brabevexPb);
			imc.FilterByMapeamento(me);
			imc.LoadSet();

			if (imc.HasObjects)
				return imc;

			Thread.Exception.Raise("OfficeManager", 2, string.Format("Não foram encontradas contas de apuração de resultado para o código externo {0}.", codigoExterno));
			throw new Exception(Thread.Exception.FullDescription);
		}

		/// <summary>
		/// Adds the rounded value to the centre's budgeted balance for the account in every period
		/// found, creating the balance if it does not exist. With two matching periods, the full
		/// value is added to each. The company comes from the session's "EmpresaCorrente" value.
		/// </summary>
		private void LancarItensOrcamentos(PeriodosApuracao periodos, CentroResultado centro, ContaDeApuracao conta, decimal valor)
		{
			foreach (PeriodoApuracao periodo in periodos)
			{
				SaldoCalculadoNoPeriodo saldoCalculadoNoPeriodo = new SaldoCalculadoNoPeriodo(brabevexPb);
				saldoCalculadoNoPeriodo.CentroSaldo = centro;
				saldoCalculadoNoPeriodo.ClassificacaoRateio = "N";
				saldoCalculadoNoPeriodo.ContaSaldo = conta;
				saldoCalculadoNoPeriodo.FiltroEmpresa = (string) ((Hashtable) Thread.Session.CustomValue)["EmpresaCorrente"];
				saldoCalculadoNoPeriodo.PeriodoSaldo = periodo;
					
				if (saldoCalculadoNoPeriodo.Exists())
					saldoCalculadoNoPeriodo.Edit();
				else
					saldoCalculadoNoPeriodo.CreateNew();

				saldoCalculadoNoPeriodo.SaldoOrcado += Math.Round(valor,2);
				saldoCalculadoNoPeriodo.Update();
			}
		}

		/// <summary>
		/// Null or empty input is rejected. sistemaOrigem is set to null for this format.
		/// </summary>
		protected override ArrayList LerArquivo(string dados, out string sistemaOrigem)
		{
			if (dados == null || dados == string.Empty)
				throw new ArgumentException();
			
			sistemaOrigem = null;
			
			// The do/while always reads at least one line. Past the last line, cursorLinha becomes
			// null, the row is treated as unused, and TemMais ends the loop.
			using (this.reader = new StringReader(dados))
			{
				do
				{
					LerLinha();
					DescobrirTipoLinha();
					if (EhLinhaCabecalho())
						LerDatas();
					else if (EhLinhaValores())
						LerValores();
				}
				while (TemMais());
			}

			// Second phase: turns each code's per-date totals into pseudo items, one per mapped
			// account.
			ArrayList listaPseudoLancamentos = new ArrayList();

			foreach (DictionaryEntry det in this.dadosCompilados)
			{
				string codigo = (string) det.Key;
				Hashtable dados1 = (Hashtable) det.Value;

				foreach (DictionaryEntry deth in dados1)
				{
					DateTime data = (DateTime) deth.Key;
					decimal total = (decimal) deth.Value;

					int contador = 1;
					decimal NESTE_MAPAMENTO_JA_FOI_RATEADO = 0;

					ItensMapamentosExternosContasApur imc = EncontrarMapeamentos(codigo);
                    //Verificar o mapeamento passado no imc
					bool consideraMapeamento = this.centroResultado.Terceiros == true ? imc.CurrentObject.Mapeamento.Orcado : true;
                    if (consideraMapeamento)
                    {
                        foreach (ItemMapeamentoExternoContasApuracao item in imc)
                        {
                            decimal valor;
                            // Every item except the last takes its percentage of the total; the
                            // last takes what is left, so the parts add up to the total. Example:
                            // 1000 over items at 0.3 and 0.7 gives 300, then 1000 - 300 = 700.
                            if (contador < imc.ObjectsCount)
                                valor = (item.Percentual * (decimal)deth.Value);
                            else
                                valor = (((decimal)deth.Value) - NESTE_MAPAMENTO_JA_FOI_RATEADO);

                            listaPseudoLancamentos.Add(new PseudoItemOrcamento(
                                (DateTime)deth.Key,
                                item.ContaMapeada.CodigoReduzido,
                                valor));
                            contador++;
                            NESTE_MAPAMENTO_JA_FOI_RATEADO += valor;
                        }
                    }
				}	
			}
			return listaPseudoLancamentos;
		}

		/// <summary>
		/// Reads the code from the first column and creates an empty date-to-total table the first
		/// time it appears, so repeated rows with the same code add up.
		/// </summary>
		private string LerCodigoExterno()
		{	
			string codigo = cursorLinha[INDICE_COLUNA_CODIGO_EXTERNO];

			if (!dadosCompilados.ContainsKey(codigo))
				dadosCompilados.Add(codigo, new Hashtable());
			
			return codigo;
		}

		/// <summary>
		/// Only one header row is allowed. Each cell for which LerDataPotencial succeeds is mapped
		/// from its date to its column index; other cells are skipped. A repeated date throws.
		/// </summary>
		private void LerDatas()
		{
			if (LeuDatas())
			{
				throw new Exception("Encontrada mais de uma linha de datas na planilha.");
			}
			
			
			for (int indice = 0; indice < cursorLinha.Length; indice++)
			{
				string s = cursorLinha[indice];

				DateTime data;

				if (LerDataPotencial(s, out data))
				{
					if (mapaColunasDatas.Contains(data))
						throw new InvalidOperationException("A planilha contém uma coluna de data repetida: " + data.ToShortDateString());

					mapaColunasDatas.Add(data, indice);
				}
			}

		}

		/// <summary>
		/// Removes double and single quotes, then splits on ';'. At end of input, cursorLinha is
		/// set to null.
		/// </summary>
		private void LerLinha()
		{
			string linha = reader.ReadLine();

			if (linha != null)
			{
				linha = linha.Replace("\"", string.Empty);
				linha = linha.Replace("'", string.Empty);
				this.cursorLinha = linha.Split(SPLITTER);
			}
			else
				this.cursorLinha = null;
		}

		/// <summary>
		/// A value row that comes before the header throws. For each mapped date column, a
		/// non-blank cell is parsed with Convert.ToDecimal in the current culture and added to the
		/// code's total for that date; for example, 10 and 5 in two rows give 15. A row too short
		/// for a mapped column throws, showing the row and the column.
		/// </summary>
		private void LerValores()
		{
			if (!LeuDatas())
			{
				Thread.Exception.Raise("OfficeManager", 3, "Valores antes das datas. Verifique a planilha.");
				throw new Exception(Thread.Exception.FullDescription);
			}

			string codigo = LerCodigoExterno();
			
			foreach (DictionaryEntry d in this.mapaColunasDatas)
			{
				int indiceData = (int) d.Value;
				
				if (indiceData < cursorLinha.Length)
				{
					if (cursorLinha[indiceData].Trim().Length > 0)
					{
						decimal vlr = Convert.ToDecimal(cursorLinha[indiceData]);
						Hashtable table = (Hashtable) dadosCompilados[codigo];
						
						if (!table.ContainsKey(d.Key))
							table[d.Key] = 0m;
						
						table[d.Key] = vlr + (decimal) table[d.Key];
					}
				}
				else
					throw new InvalidOperationException("Linha de valores menor do que esperado. Verifique a planilha."+
						string.Format("{0}{0}Linha : {1}{0}Índice de data (coluna): {2}",Environment.NewLine,string.Join(SPLITTER.ToString(), cursorLinha),indiceData));
			}
		}
		
		private bool LeuDatas()
		{
			return (mapaColunasDatas.Count > 0);
		}

		private bool TemMais()
		{
			return (cursorLinha != null);
		}

		#endregion Métodos privados para a leitura da planilha

		#region Implementações de Classes Abstratas

		/// <summary>
		/// The centre is checked before the transaction opens, so a bad centre throws with nothing
		/// started.
		/// </summary>
		protected override void Persistir(ArrayList listaPseudoLancamentos, string sistemaOrigem) 
		{
			
			ControleCentroResultado controleCR =  new ControleCentroResultado(brabevexPb);
			controleCR.CrivoCentroResultados(centroResultado, true, false, true);

			ControleContaResultado controleConta = new ControleContaResultado(brabevexPb);

			bool errosContabilizado = true;
		
			// Each item has its own try block, so a failing item is recorded through RegistrarErro
			// and the rest are still attempted. Any single failure rolls back the whole import,
			// and the transaction is closed in both cases.
			brabevexPb.BeginTransaction();
			foreach(PseudoItemOrcamento pseudoOrcamento in listaPseudoLancamentos)
			{	
				try
				{
					ContaDeApuracao conta =  controleConta.ObterContaApuracao(Convert.ToInt32(pseudoOrcamento.codigoContaApuracao));
					PeriodosApuracao periodo = PeriodosApuracao.EncontrarPeriodos(brabevexPb, pseudoOrcamento.data);
					
					CrivoConta(conta);
					CrivoPeriodos(periodo);
					LancarItensOrcamentos(periodo, centroResultado, conta, pseudoOrcamento.valorOrcado);
				}
				catch(Exception ex)
				{
					errosContabilizado = false;
					string msg = string.Format("Não foi possível importar orçamento do dia {0}, conta {1}, centro {2}.", 
								 pseudoOrcamento.data, pseudoOrcamento.codigoContaApuracao, centroResultado.CodigoReduzido);
					RegistrarErro(true, msg, ex.Message, ex);
				}
			}

			if (errosContabilizado)
				brabevexPb.Transaction.Commit();
			else
				brabevexPb.Transaction.RollBack();

			brabevexPb.CloseTransaction();
		}
		
		#endregion Implementações de Classes Abstratas

		#region Membros privados

		/// <summary>
		/// Estrutura que armazena um item do ocarmento
		/// </summary>
		private struct PseudoItemOrcamento
		{
			/// <summary>
			/// One budget item: the date, the account's reduced code, and the value to add.
			/// </summary>
			public PseudoItemOrcamento(DateTime data, int codigoCA, decimal valor)
			{
				codigoContaApuracao = codigoCA;
				this.data = data;
				valorOrcado = valor;
			}
			public DateTime data;
			public int codigoContaApuracao;
			public decimal valorOrcado;
		}
		/// <summary>
		/// Row kinds set by DescobrirTipoLinha and tested by EhLinhaCabecalho and EhLinhaValores.
		/// </summary>
		private enum TipoLinha
		{
			Cabecalho = 0,
			Valores = 1,
			Inutil = 2,
		}

		/// <summary>
		/// Variável que representa um leitor sobre a string dos dados.
		/// </summary>
		private StringReader reader = null;

		/// <summary>
		/// Cursor para saber qual linha está sendo tratada pelo Importador.
		/// </summary>
		private string[] cursorLinha = null;
		
		/// <summary>
		/// Um tipo enumerado para saber o que há na linha.
		/// </summary>
		private TipoLinha tipoLinhaAtual = TipoLinha.Inutil;

		/// <summary>
		/// Centro de resultado que será contabilizado.
		/// </summary>
		private CentroResultado centroResultado = null;

		/// <summary>
		/// Mapeamento das colunas de data.
		/// </summary>
		private Hashtable mapaColunasDatas = new Hashtable();

		/// <summary>
		/// Matriz dos dados.
		/// </summary>
		private Hashtable dadosCompilados = new Hashtable();
		#endregion Membros privados
	}
}
