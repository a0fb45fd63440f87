/*
 * Builds a MANAD-style digital accounting file as pipe-delimited text: block 0 (company,
 * accountant and period), block I (chart of accounts, monthly balances and journal entries) and
 * block 9 (record counts), each closed by a count record. GerarArquivoED calls each Registro_
 * method once, in file order. Each method returns its lines and bumps shared per-record and
 * per-block counters that the closing records (0990, I990, 9900, 9990, 9999) print, so those must
 * run after the records they count. Registro_I200 also fills account-keyed debit/credit tables
 * that GerarResumo turns into a text summary. The file text and the summary are serialized into
 * the session rather than written to disk.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;

using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;


namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
    /// <summary>
    /// Classe que gera o arquivo digital no padrão MANAD.
    /// </summary>
    public class PadraoEscrituracaoDigitalMANAD : BrabevexControlSv
    {
        /// <summary>
        /// Created on first use by EmpresaCorrente and then reused for the life of this object.
        /// </summary>
        private ControleEmpresa _ctrlEmpresa;

        /// <summary>
        /// Lazily loads the current accounting company: takes EmpresaContabilCorrente from a fresh
        /// controller, then loads a separate EmpresaContabil by that AutoId. The loaded instance is
        /// cached, so later records see the same object even if the current company changes
        /// meanwhile.
        /// </summary>
        private EmpresaContabil EmpresaContabilAtual
        {
            get
            {
                if (_empresaContabilAtual == null)
                {
                    EmpresaContabil empTmp = new ControleEmpresaContabil(brabevexPb).EmpresaContabilCorrente;
                    _empresaContabilAtual = new EmpresaContabil(brabevexPb);
                    _empresaContabilAtual.Load(empTmp.AutoId);
                }
                return _empresaContabilAtual;
            }
        }

        private EmpresaContabil _empresaContabilAtual = null;
        private readonly string Pipe  = "|";
        /// <summary>
        /// Single-character account nature codes returned by ObterCodigoNaturezaContaGrupo and
        /// written into field 4 of each I050 record.
        /// </summary>
        private readonly string cnAtivo = "1";
        private readonly string cnPassivo = "2";
        private readonly string cnPatrimonioLiquido = "3";
        private readonly string cnDespesasCusto = "4";
        private readonly string cnReceita = "5";
        private readonly string cnOutras = "9";


        /// <summary>
        /// Block counters hold how many lines each block has written so far; record counters hold
        /// how many lines of one record type were written. Both start at zero and only grow, so a
        /// second GerarArquivoED call on the same instance would carry over the counts of the
        /// first.
        /// </summary>
        private int contBloco0 = 0;
        private int contBlocoI = 0;
        private int contBlocoJ = 0;
        private int contBloco9 = 0;
        private int contReg0000 = 0;
        private int contReg0001 = 0;
        private int contReg0050 = 0;
        private int contReg0100 = 0;
        private int contReg0990 = 0;
        private int contRegI001 = 0;
        private int contRegI005 = 0;
        private int contRegI050 = 0;
        private int contRegI150 = 0;
        private int contRegI200 = 0;
        private int contRegI990 = 0;
        private int contReg9900 = 0;
        private int contReg9001 = 0;
        /// <summary>
        /// Keyed by account Estrutura. Registro_I200 adds a key to the debit and credit tables
        /// together, with zero for the side not moved, and accumulates Valor; GerarResumo reads and
        /// empties them.
        /// </summary>
        private Hashtable hasCreditos = new Hashtable();
        private Hashtable hasDebitos = new Hashtable();
        private Hashtable hasSaldoAnterior = new Hashtable();
        private Hashtable hasSaldoAtual = new Hashtable();

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="brabevexPbk">Pb a ser utilizado na comunicação com o banco.</param>
        public PadraoEscrituracaoDigitalMANAD(BrabevexPersistenceBroker brabevexPbk, DateTime dInicial, DateTime dFinal) : base(brabevexPbk)
        {
            // Only stores the period; no data is read until a record method runs.
            dtInicial = dInicial;
            dtFinal = dFinal;
        }

        /// <summary>
        /// Empresa corrente do sistema.
        /// </summary>
        protected Empresa EmpresaCorrente
        {
            get
            {
                // The controller is cached, but EmpresaCorrente is read from it again on each
                // access, so Registro_0000 asks for it once per field.
                if (_ctrlEmpresa == null)
                {
                    _ctrlEmpresa = new ControleEmpresa(brabevexPb);
                }
                return _ctrlEmpresa.EmpresaCorrente;
            }
        }

        /// <summary>
        /// Data inicial do período do arquivo digital.
        /// </summary>
        protected DateTime dtInicial
        {
            get { return _dtInicial; }
            set { _dtInicial = value; }
        }

        private DateTime _dtInicial;

        /// <summary>
        /// Data final do período do arquivo digital.
        /// </summary>
        protected DateTime dtFinal
        {
            get { return _dtFinal; }
            set { _dtFinal = value; }
        }

        private DateTime _dtFinal;

        /// <summary>
        /// Registro 0000: Abertura do Arquivo Digital e Identificação da entidade
        /// </summary>
		protected string  Registro_0000()
		{						
			// Record 0000 writes the company identification and the period. The run of empty
			// fields keeps the later values at their fixed positions, so the pipe count must not
			// change.
			StringBuilder sb = new StringBuilder();
			
			sb.Append("0000");   //codigo do regitro
			sb.Append(Pipe);         
		    sb.Append(ManipuladorString.FormatarSemAcentuacao(EmpresaCorrente.Pessoa.RazaoSocial));   //razão social
			sb.Append(Pipe);
			sb.Append(EmpresaCorrente.Pessoa.CNP);   //CNPJ				
			sb.Append(Pipe);
			sb.Append(Pipe);         
			sb.Append(Pipe);    
            sb.Append(Pipe);

			sb.Append(EmpresaCorrente.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla);
			sb.Append(Pipe);
			sb.Append(EmpresaCorrente.Pessoa.InscrEstadual);
			sb.Append(Pipe);
			// A missing IBGE city code aborts the whole file with an exception; the counters are
			// bumped only after this point, so a failed call leaves them untouched.
			if (EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE != null)
			    sb.Append(EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE);
			else
                throw new Exception("Favor informar Código IBGE para endereço da Empresa");
			sb.Append(Pipe);

			sb.Append(EmpresaCorrente.Pessoa.InscrMunicipal);
			sb.Append(Pipe);
            sb.Append(Pipe);         
			sb.Append("1"); //finalidade
			sb.Append(Pipe);
			// Dates use day, month and four-digit year with no separators: day 5 of month 3 gives
			// "0503" followed by the year.
			sb.Append(dtInicial.ToString("ddMMyyyy"));         
			sb.Append(Pipe);
			sb.Append(dtFinal.ToString("ddMMyyyy"));   //final do ecersicio         			
			sb.Append(Pipe);
			sb.Append("003"       );   //versão do leiaute
			sb.Append(Pipe);
			sb.Append("61"       );
			sb.Append(Pipe);
			sb.Append("2"       );
			

			// One line is added to both record 0000's count and block 0's count; 9900 and 0990
			// print these later.
			contReg0000++;contBloco0++;
						
            return sb.ToString();
        }

		protected string  Registro_0001()
		{						
			StringBuilder sb = new StringBuilder();			
			
			sb.Append("0001");   //codigo do regitro
			sb.Append(Pipe);         
			sb.Append("0");   //indicador de movimento, 0 = bloco com dados        

			contReg0001++;contBloco0++;
			
			return sb.ToString();
		}

		protected string  Registro_0050()
		{						
            StringBuilder sb = new StringBuilder();			
			
			sb.Append("0050");   //codigo do regitro
			sb.Append(Pipe);         
            // The accountant name has accents stripped, like every free-text field in this file,
            // because GravarArquivo writes with ASCIIEncoding, which turns non-ASCII characters
            // into '?'.
            sb.Append(ManipuladorString.FormatarSemAcentuacao(EmpresaContabilAtual.Contador.Nome));
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			if (EmpresaContabilAtual.CrcContador != null || EmpresaContabilAtual.CrcContador != "")
            sb.Append(EmpresaContabilAtual.CrcContador);
			sb.Append(Pipe);
						
			sb.Append(dtInicial.ToString("ddMMyyyy"));
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);
			sb.Append(Pipe);			

			// Record 0050 writes the accountant, the CRC and the start date, followed by twelve
			// empty trailing fields.
			contReg0050++;contBloco0++;

            return sb.ToString();
        }

		protected string  Registro_0100()
		{						
			 StringBuilder sb = new StringBuilder();
			
			sb.Append("0100");   //codigo do regitro
			sb.Append(Pipe);         
			// The company name comes from Pessoa.Nome here, whereas record 0000 uses RazaoSocial.
			sb.Append(ManipuladorString.FormatarSemAcentuacao(EmpresaCorrente.Pessoa.Nome));   //nome
			sb.Append(Pipe);
			sb.Append          (Pipe);               //cpf
			sb.Append(dtInicial.ToString("ddMMyyyy"));   //inicial         			
			sb.Append(Pipe);
			sb.Append(dtFinal.ToString("ddMMyyyy"));   //final         						
			sb.Append(Pipe);
			sb.Append(""); //fone
			sb.Append(Pipe);
			sb.Append(Pipe); // fax
			sb.Append(Pipe); // email
			sb.Append(Pipe);         
			
			contReg0100++;contBloco0++;

			return sb.ToString();
        }

		protected string  Registro_0990()
		{						
			// Incremented before being printed so the closing record counts itself: after 0000,
			// 0001, 0050 and 0100 the counter is 4 and this prints 5.
			contBloco0++;
			
			StringBuilder sb = new StringBuilder();
			
			sb.Append("0990");
			sb.Append(Pipe);
			sb.Append(contBloco0);	
			contReg0990++;
			return sb.ToString();
		}

		protected string  Registro_I001()
		{						
			StringBuilder sb = new StringBuilder();
			
			sb.Append("I001");   //codigo do regitro
			sb.Append(Pipe);         
			sb.Append("0");   //indicador movimento
	
            contRegI001++; contBlocoI++;
	        
			return sb.ToString();
		}

		protected string  Registro_I005()
		{						
			StringBuilder sb = new StringBuilder();

			sb.Append("I005");   //codigo do regitro
			sb.Append(Pipe);         
			sb.Append("G");   // indicador
			sb.Append(Pipe);

			contRegI005++; contBlocoI++;
	        
			return sb.ToString();
		}

		protected string  Registro_I050()  
		{						
			// Loads every account of the current chart, sorted by Estrutura so parents come before
			// their children in the I050 output.
			Contas contasEmp = new Contas(brabevexPb);
			contasEmp.FilterByFiltroPlanoContas(new ControlePlanoContas(brabevexPb).PlanoContasCorrente.EKey);
			contasEmp.SortByEstrutura();
			contasEmp.LoadSet();

			StringBuilder sb = new StringBuilder();
			int total = contasEmp.ObjectsCount;

			// Emits one I050 line per account, separated by line breaks but with none after the
			// last, because GerarArquivoED's WriteLine ends the final line.
			foreach (Conta c in contasEmp)
			{
				sb.Append("I050");
				sb.Append(Pipe);
				sb.Append(dtInicial.ToString("ddMMyyyy"));
				sb.Append(Pipe);

				sb.Append(ObterCodigoNaturezaContaGrupo(c));
				sb.Append(Pipe);

				// Detail accounts ("D") are written as analytic "A"; every other value is written
				// as synthetic "S".
				if(c.TipoDetalheTotalizador.Equals("D"))
				{ 
					sb.Append("A"); 
				}
				else
				{
					sb.Append("S");
				}

				sb.Append(Pipe);
                sb.Append(ObterNivelContaAnalitica(c));
                sb.Append(Pipe);
				sb.Append(c.Estrutura);
				sb.Append(Pipe);
				// The parent's Estrutura is filled only for detail accounts that have a parent;
				// synthetic accounts leave this field empty.
				if(c.ContaPai!=null && c.TipoDetalheTotalizador.Equals("D"))
				{
					sb.Append(c.ContaPai.Estrutura);
				}    
				sb.Append(Pipe);
				// A pipe inside the description is replaced by "/" so it cannot split the field.
				sb.Append(ManipuladorString.FormatarSemAcentuacao(c.Descricao.Replace(Pipe,"/")));

				total--;
				if (total!=0) { sb.Append(Environment.NewLine); }
				
				contRegI050++;	contBlocoI++;			
			}
			return sb.ToString();
		}

		protected string  Registro_I150()
		{						
			// Balances are taken for detail accounts only, using the current chart's key and
			// number of levels for the balancete query.
			PlanoContas pc = new ControlePlanoContas(brabevexPb).PlanoContasCorrente;

			string filtroPlanoContas = pc.EKey;
			int niveisPlano = pc.Niveis;

			Contas contasEmp = new Contas(brabevexPb);
			contasEmp.FilterByFiltroPlanoContas(filtroPlanoContas);
			contasEmp.FilterByTipoDetalheTotalizador("D");
			contasEmp.SortByEstrutura();
			contasEmp.LoadSet();

			decimal saldoAnterior,saldoAtual,debitos,creditos;
			StringBuilder sb = new StringBuilder();
			
			// This loop takes one pass per calendar month, starting from the 1st of dtInicial's
			// month. Each month's range runs from the 1st to the month's last day.
			for (DateTime mes = new DateTime(dtInicial.Year, dtInicial.Month, 1); mes <= dtFinal; mes = mes.AddMonths(1))
			{
				DateTime dataInicial = mes;
				DateTime dataFinal = new DateTime(mes.Year, mes.Month, DateTime.DaysInMonth(mes.Year, mes.Month));
				
				saldoAnterior = 0;
				saldoAtual = 0;
				debitos = 0;
				creditos = 0;


				// One balancete query per month; each account's figures are then picked out of
				// this DataSet by Estrutura.
				DataSet ds = ObterSaldoPeriodo(dataInicial, dataFinal, filtroPlanoContas, niveisPlano);
				
				// The same loaded set is enumerated once per month, so it is rewound before each
				// pass.
				contasEmp.MoveFirst();
				foreach (Conta c in contasEmp)
				{
					// An account with no matching rows gets zeros for all four values.
					Hashtable hash = ObterSaldoConta(ds, c.Estrutura);
					saldoAnterior = Convert.ToDecimal(hash["SaldoAnterior"]);
					saldoAtual = Convert.ToDecimal(hash["SaldoAtual"]);
					debitos = Convert.ToDecimal(hash["Debitos"]);
					creditos = Convert.ToDecimal(hash["Creditos"]);
				
					string tipoDbSaldoAnterior = "";
					string tipoDbSaldoAtual = "";

					// The D/C indicator follows the account's nature: for a credit-nature account
					// a balance of 0 or more is "C" and a negative one "D"; for any other nature
					// it is the reverse. A zero balance takes the account's own side.
					if (c.TipoCreditoDebito.Equals("C"))
					{
						if (saldoAnterior >= 0)
							tipoDbSaldoAnterior = "C";
						else
							tipoDbSaldoAnterior = "D";

						if (saldoAtual >= 0)
							tipoDbSaldoAtual = "C";
						else
							tipoDbSaldoAtual = "D";
					}
					else
					{
						if (saldoAnterior >= 0)
							tipoDbSaldoAnterior = "D";
						else
							tipoDbSaldoAnterior = "C";

						if (saldoAtual >= 0)
							tipoDbSaldoAtual = "D";
						else
							tipoDbSaldoAtual = "C";
					}

					// Months where all four values round to zero at two decimals produce no line,
					// so idle accounts are left out.
					if (Math.Round(saldoAnterior,2) != 0 || Math.Round(debitos,2) != 0 || Math.Round(creditos,2) != 0 || Math.Round(saldoAtual,2) != 0)
					{
						sb.Append("I150").Append(Pipe);
						sb.Append(c.Estrutura).Append(Pipe);
						sb.Append(mes.ToString("MMyyyy")).Append(Pipe);
						// Balances are written as absolute values since the sign is carried by the
						// D/C field. Amounts use the "N" format with dots removed: under a culture
						// with "." for thousands and "," for decimals, 1234.56 becomes "1.234,56"
						// and then "1234,56".
						if (saldoAnterior < 0)
							sb.Append((saldoAnterior*(-1)).ToString("N").Replace(".","")).Append(Pipe);
						else
							sb.Append(saldoAnterior.ToString("N").Replace(".","")).Append(Pipe);
						sb.Append( tipoDbSaldoAnterior).Append(Pipe);
						sb.Append(debitos.ToString("N").Replace(".","")).Append(Pipe);
						sb.Append(creditos.ToString("N").Replace(".","")).Append(Pipe);
						if (saldoAtual < 0)
							sb.Append((saldoAtual*(-1)).ToString("N").Replace(".","")).Append(Pipe);
						else
							sb.Append(saldoAtual.ToString("N").Replace(".","")).Append(Pipe);
						sb.Append(tipoDbSaldoAtual);
						sb.Append(Environment.NewLine);

						contRegI150++; contBlocoI++;
					}
				}
			}

			// Every I150 line ends with a line break; this strips the final one when the last two
			// characters equal Environment.NewLine, so GerarArquivoED's WriteLine does not leave
			// an empty line.
			if (sb.Length > 0)
			{
				string str = sb.ToString().Remove(0, (sb.Length - 2));
				if (str == Environment.NewLine)
					sb.Remove(sb.Length - 2, 2);
			}
			
			return sb.ToString();
		}

		protected string  Registro_I200()
		{						
			// Entries of the current accounting company dated within the period, inclusive at both
			// ends; the items are filtered by these entries and sorted by entry.
			Lancamentos lancs = new Lancamentos(brabevexPb);
			lancs.FilterByFiltroEmpresaContabil(this.EmpresaContabilAtual.Codigo);
			lancs.FilterByData(">=",dtInicial);
			lancs.FilterByData("<=",dtFinal);

			ItensLancamentos itens = new ItensLancamentos(brabevexPb);
			itens.FilterByLancamentoDono(lancs);
			itens.SortByLancamentoDono();
			itens.LoadSet();

			ControleHistoricoPadronizado chp = new ControleHistoricoPadronizado(brabevexPb);
			// Counts items still to write, used to leave out the line break after the last one.
			int total = itens.ObjectsCount;
            lancs.LoadSet();

			StringBuilder sb = new StringBuilder();
			foreach (ItemLancamento item in itens)
			{
				// An item with no debit/credit type is written as two lines: a debit line for
				// ContaDebito with ContaCredito as counterpart, then a credit line for the same
				// value. Only the debit line carries the batch identifier and the entry number.
				if (item.TipoCreditoDebito == "" || item.TipoCreditoDebito == null)
				{
                    total--;
                    sb.Append("I200"); sb.Append(Pipe); //1
					sb.Append(item.LancamentoDono.Data.ToString("ddMMyyyy")); sb.Append(Pipe); //2
					sb.Append(item.ContaDebito.Estrutura); sb.Append(Pipe); //3
					sb.Append(Pipe); //4
					sb.Append(item.ContaCredito.Estrutura); sb.Append(Pipe); //5
					sb.Append(item.Valor.ToString("N").Replace(".","")); sb.Append(Pipe); // 6
					sb.Append("D").Append(Pipe); //7
					sb.Append(item.LancamentoDono.LoteLancamento.Identificador).Append(Pipe); //8
					sb.Append(item.LancamentoDono.Numero).Append(Pipe); //9
					sb.Append(ObterIndicadorTipoLancamento(item.LancamentoDono)).Append(Pipe); //10  "SSPED_004_205 - O indicador do tipo do lançamento (I200.IND_LCTO.IND_LCTO) deve ser preenchido com “N” ou “E"
					sb.Append(ManipuladorString.FormatarSemAcentuacao(item.HistoricoCompilado).Replace(Environment.NewLine,string.Empty)); sb.Append(Environment.NewLine); //11

					// On first sight of an account both tables get the key, with the value on the
					// debit side and zero on the credit side; afterwards the value is added to the
					// debit total.
					if (!hasDebitos.ContainsKey(item.ContaDebito.Estrutura))
					{
						hasDebitos.Add(item.ContaDebito.Estrutura,item.Valor);
						hasCreditos.Add(item.ContaDebito.Estrutura, 0);
					}
					else
					{
						hasDebitos[item.ContaDebito.Estrutura] = Convert.ToDecimal(hasDebitos[item.ContaDebito.Estrutura]) + item.Valor;
					}

					contRegI200++; contBlocoI++;


					//Contrapartida a crédito do mesmo item.
					
					sb.Append("I200"); sb.Append(Pipe); //1
					sb.Append(item.LancamentoDono.Data.ToString("ddMMyyyy")); sb.Append(Pipe); //2
					// ObterEstruturaContaContabil prefers ContaCredito and falls back to
					// ContaDebito, so this is the credit account whenever one is set.
					sb.Append(ObterEstruturaContaContabil(item)); sb.Append(Pipe); //3
					sb.Append(Pipe); //4
					sb.Append(item.ContaDebito.Estrutura); sb.Append(Pipe); //5
					sb.Append(item.Valor.ToString("N").Replace(".","")); sb.Append(Pipe); // 6
					sb.Append("C").Append(Pipe); //7
					sb.Append(Pipe).Append(Pipe); //8,9
					sb.Append(ObterIndicadorTipoLancamento(item.LancamentoDono)).Append(Pipe); //10
					sb.Append(ManipuladorString.FormatarSemAcentuacao(item.HistoricoCompilado).Replace(Environment.NewLine,string.Empty));  //11
                    // total was lowered once for this item before its debit line, so the break is
                    // left out only after the credit line of the last item.
                    if (total != 0) { sb.Append(Environment.NewLine); }

					// Mirrors the debit bookkeeping: a new credit account gets zero on the debit
					// side.
					if (!hasCreditos.ContainsKey(item.ContaCredito.Estrutura))
					{
						hasCreditos.Add(item.ContaCredito.Estrutura, item.Valor);
						hasDebitos.Add(item.ContaCredito.Estrutura, 0);
					}
					else
					{
						hasCreditos[item.ContaCredito.Estrutura] = Convert.ToDecimal(hasCreditos[item.ContaCredito.Estrutura]) + item.Valor;
					}

					contRegI200++; contBlocoI++;


                }
				else
				{
					sb.Append("I200"); sb.Append(Pipe); //1
					sb.Append(item.LancamentoDono.Data.ToString("ddMMyyyy")); sb.Append(Pipe); //2
					// An item with a type writes a single line with no counterpart and the item's
					// own type in field 7.
					sb.Append(ObterEstruturaContaContabil(item)); sb.Append(Pipe); //3
					sb.Append(Pipe);  sb.Append(Pipe); //4,5
					sb.Append(item.Valor.ToString("N").Replace(".","")); sb.Append(Pipe); // 6
					sb.Append(item.TipoCreditoDebito).Append(Pipe); //7
					sb.Append(Pipe).Append(Pipe); //8,9
					sb.Append(ObterIndicadorTipoLancamento(item.LancamentoDono)).Append(Pipe); //10
					sb.Append(ManipuladorString.FormatarSemAcentuacao(item.HistoricoCompilado).Replace(Environment.NewLine,string.Empty)); //11
					
                    // Decrementing before the test means the last item (total reaches 0) is
                    // written without a trailing break.
                    total--;
					if (total != 0)
					{
						sb.Append(Environment.NewLine);
					}

					// A "D" item adds to its ContaDebito total and any other type adds to its
					// ContaCredito total, each seeding the opposite table with zero on first
					// sight.
					if (item.TipoCreditoDebito.Equals("D"))
					{
						if (!hasDebitos.ContainsKey(item.ContaDebito.Estrutura))
						{
							hasDebitos.Add(item.ContaDebito.Estrutura, item.Valor);
							hasCreditos.Add(item.ContaDebito.Estrutura, 0);
						}
						else
						{
							hasDebitos[item.ContaDebito.Estrutura] = Convert.ToDecimal(hasDebitos[item.ContaDebito.Estrutura]) + item.Valor;
						}
					}
					else
					{
						if (!hasCreditos.ContainsKey(item.ContaCredito.Estrutura))
						{
							hasCreditos.Add(item.ContaCredito.Estrutura, item.Valor);
							hasDebitos.Add(item.ContaCredito.Estrutura, 0);
						}
						else
						{
							hasCreditos[item.ContaCredito.Estrutura] = Convert.ToDecimal(hasCreditos[item.ContaCredito.Estrutura]) + item.Valor;
						}
					}

					contRegI200++; contBlocoI++;
				}
			}

			return sb.ToString();
		}

		protected string  Registro_I990()
		{						
			// Like 0990, the closing record counts itself: I001, I005, the I050, I150 and I200
			// lines, plus this one.
			contBlocoI++;
			
			StringBuilder sb = new StringBuilder();
			sb.Append("I990");
			sb.Append(Pipe);
			sb.Append(contBlocoI);
			
			contRegI990++;
			
			return sb.ToString();
		}

		protected string Registro_9001()
		{						
			StringBuilder sb = new StringBuilder();
			
			sb.Append("9001");   //codigo do regitro
			sb.Append(Pipe);         
			sb.Append("0");   //indicador de movimento, 0 = bloco com dados        

			// Record 9001 opens block 9; each 9900 line written next also counts toward block 9.
			contBloco9++; contReg9001++;
			
			return sb.ToString();
		}

		protected string  Registro_9900()
		{						
			StringBuilder sb = new StringBuilder();

			// One 9900 line per record type gives that type's line count, so this must run after
			// every other record except 9990 and 9999.
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("0000");
			sb.Append(Pipe);
			sb.Append(contReg0000);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("0001");
			sb.Append(Pipe);
			sb.Append(contReg0001);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("0050");
			sb.Append(Pipe);
			sb.Append(contReg0050);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("0100");
			sb.Append(Pipe);
			sb.Append(contReg0100);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("0990");
			sb.Append(Pipe);
			sb.Append(contReg0990);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("I001");
			sb.Append(Pipe);
			sb.Append(contRegI001);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("I005");
			sb.Append(Pipe);
			sb.Append(contRegI005);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("I050");
			sb.Append(Pipe);
			sb.Append(contRegI050);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("I150");
			sb.Append(Pipe);
			sb.Append(contRegI150);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("I200");
			sb.Append(Pipe);
			sb.Append(contRegI200);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("I990");
			sb.Append(Pipe);
			sb.Append(contRegI990);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("9001");
			sb.Append(Pipe);
			sb.Append(contReg9001);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("9900");
			sb.Append(Pipe);
			// Twelve 9900 lines precede this one, so contReg9900 is 12 and the value is 15: those
			// 12, this line, and the 9990 and 9999 lines that follow.
			sb.Append(contReg9900+3);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("9990");
			sb.Append(Pipe);
			// 9990 and 9999 are written exactly once, so their counts are fixed at 1.
			sb.Append(1);
			contBloco9++; contReg9900++;

			sb.Append(Environment.NewLine);
			sb.Append("9900");
			sb.Append(Pipe);
			sb.Append("9999");
			sb.Append(Pipe);
			sb.Append(1);
			contBloco9++; contReg9900++;

			return sb.ToString();
		}

		protected string  Registro_9990()
		{						
			// With 9001 and fifteen 9900 lines already counted, this makes 17; printing it plus
			// one gives 18, which also counts the 9999 line.
			contBloco9++;
			StringBuilder sb = new StringBuilder();
			
			sb.Append("9990");
			sb.Append(Pipe);
			sb.Append(contBloco9 + 1);

			return sb.ToString();
		}

		protected string  Registro_9999()
		{						
			StringBuilder sb = new StringBuilder();
			
			sb.Append("9999");
			sb.Append(Pipe);
			// Sums the lines of every block; the extra one is the 9999 line itself, which no
			// counter includes.
			sb.Append(contBloco0+contBloco9+contBlocoI+contBlocoJ + 1);

			return sb.ToString();
		}

		private Hashtable ObterSaldoConta(DataSet ds, string estrutura)
		{
			decimal saldoAnterior = 0;
			decimal saldoAtual = 0;
			decimal debitos = 0;
			decimal creditos = 0;
			Hashtable hash = new Hashtable();

			// Filters rows by Estrutura, treating null as empty and doubling single quotes so the
			// value stays a valid DataTable.Select string literal.
			DataRow[] rows = ds.Tables[0].Select("Estrutura ='" + (estrutura ?? "").Replace("'", "''") + "'");
			// Several rows for the same Estrutura are summed; no rows leaves every figure at zero.
			foreach (DataRow r in rows)
			{
				saldoAnterior += Convert.ToDecimal(r["SaldoAnterior"]);
				saldoAtual += Convert.ToDecimal(r["SaldoAtual"]);
				debitos += Convert.ToDecimal(r["Debitos"]);
				creditos += Convert.ToDecimal(r["Creditos"]);
			}
			hash.Add("SaldoAnterior", saldoAnterior);
			hash.Add("SaldoAtual", saldoAtual);
			hash.Add("Debitos", debitos);
			hash.Add("Creditos", creditos);

			return hash;
		}
		private Hashtable ObterSomaCreditoDebito(DateTime dInicial, DateTime dFinal)
		{						
			ControleRazao crl = new ControleRazao(this.brabevexPb);

			// Sums the Debito and Credito columns of every ledger row returned into a table keyed
			// "Debito" and "Credito".
			DataSet dsS = crl.ObterDadosRazao(dtInicial,dtFinal,true,null,"","","C");
			decimal debito=0,credito=0;
			foreach (DataRow r in dsS.Tables[0].Rows )
			{
				debito  += Convert.ToDecimal(r["Debito"]);
				credito += Convert.ToDecimal(r["Credito"]);	
			}
			Hashtable hash = new Hashtable();
			hash.Add("Debito",debito);
			hash.Add("Credito",credito);
			
			return hash;
		}
		private DataSet ObterSaldoPeriodo(DateTime parDtInicial, DateTime parDtFinal, string filtroPlanoContas, int niveisPlano)
		{
			ControleBalancete crlBal = new ControleBalancete(brabevexPb);
			
			// The balancete query for one date range, limited to the given chart key and number of
			// levels; I150 reads its SaldoAnterior, SaldoAtual, Debitos and Creditos columns.
			return crlBal.ObterDadosBalancete(parDtInicial, parDtFinal, null, 0, "", "", "C", filtroPlanoContas, niveisPlano);
		}
		private string ObterEstruturaContaContabil(ItemLancamento item)
		{
			// Prefers the credit account and falls back to the debit account when no credit
			// account is set.
			if(item.ContaCredito !=null)
			{
				return item.ContaCredito.Estrutura;
			}
			else
			{
				return item.ContaDebito.Estrutura;
			}
		}
		private string ObterIndicadorTipoLancamento(Lancamento lanc)
		{
			// Reloads the entry by AutoId before reading its batch.
			Lancamento lancTmp = new Lancamento(brabevexPb);
			lancTmp.Load(lanc.AutoId);
			// Returns "E" when the batch identifier contains "EE" anywhere, otherwise "N".
			if (lancTmp.LoteLancamento.Identificador.IndexOf("EE") >= 0)
			{
				return "E";
			}
			else
			{
				return "N";
			}
		}
		private decimal ObterSomaLancamentos(Lancamento lanc)
		{
			ItensLancamentos iln = new ItensLancamentos(this.brabevexPb);
			iln.FilterByLancamentoDono(lanc);
			// Sums Valor only over items of the entry that have a debit account.
			iln.FilterByContaDebito("!=",null);
			iln.SelectValor("Valor");
			iln.LoadSet();
			decimal somas = 0;
			foreach (ItemLancamento il in iln)
			{
				somas += il.Valor;
			}

			return somas;
		}
		private string ObterCodigoNaturezaContaGrupo(Conta conta)
		{
            // Maps the account group's type code: "01" → "1", "02" → "3" for the company's
            // configured equity account and "2" otherwise, "04" → "4" for expense groups or "5"
            // for revenue groups, anything else → "9".
            switch(conta.GrupoConta.TipoAtivoPassivo)
            {
                case "01":
                    return cnAtivo;
                case "02":
                    // A missing equity account aborts I050 with the registered error message
                    // instead of guessing the nature.
                    Conta contaPatrimonioLiquido = EmpresaContabilAtual.ContaPatrimonioLiquido;
                    if (contaPatrimonioLiquido == null)
                    {
                        Thread.Exception.Raise("OfficeManager", 2, "Não foi possível identificar a conta de patrimônio líquido. Verifique o cadastro da Empresa Contábil no módulo de Contabilidade. Preencha o campo Conta de Patrimônio Líquido.");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                    // Matched by AutoId, so only the one configured account is coded as equity;
                    // other "02" accounts are liabilities.
                    if (conta.AutoId == EmpresaContabilAtual.ContaPatrimonioLiquido.AutoId)
                        return cnPatrimonioLiquido;
                    else
                        return cnPassivo;
                case "04":
                    // An expense flag wins when both flags are set; a result group with neither
                    // stops generation with an exception.
                    if (conta.GrupoConta.ComposicaoDespesas) return cnDespesasCusto;
                    if (conta.GrupoConta.ComposicaoReceitas) return cnReceita;
                    throw new InvalidOperationException("Encontrado um grupo de resultado que não compõe despesa nem receita.");
                default:
                    return cnOutras;
            }
        }
		
        private int ObterNivelContaAnalitica(Conta c)
        {
			// The level is the number of dot-separated parts of Estrutura: "1.2.03" gives 3.
			return c.Estrutura.Split('.').Length;
		}
		
        			
		private void GravarArquivo(string Arquivo, StringBuilder sb)
		{
			// Deleting first makes the append-mode writer below start from an empty file.
			if (File.Exists(Arquivo))
			{
				File.Delete(Arquivo);
			}

			// ASCIIEncoding writes any non-ASCII character as '?'.
			using (StreamWriter sw = new StreamWriter(Arquivo, true, new ASCIIEncoding()))
			{
				sw.Write(sb);
			}
		}

		private string GerarResumo()
		{
			
			StringBuilder sb = new StringBuilder();
			StringWriter sw = new StringWriter(sb);

			sw.WriteLine("Arquivo gerado em: " + System.DateTime.Now);
			sw.WriteLine("Selsalia Sistemas de Gestao LTDA.");
			sw.WriteLine("------------------------------------------");
			sw.WriteLine("");

			// For each account with credits that also has debits, prints its figures and then
			// drops it from the other tables, so the second loop lists only accounts left in the
			// debit table.
			foreach(DictionaryEntry de in hasCreditos)
			{
				if(hasDebitos.ContainsKey(de.Key))
				{
					sw.WriteLine("Conta: " + de.Key.ToString());
					sw.WriteLine("  Saldo Anterior: " + Convert.ToDecimal(hasSaldoAnterior[de.Key]).ToString("N"));
					sw.WriteLine("  Debitos:        " + Convert.ToDecimal(hasDebitos[de.Key]).ToString("N"));
					sw.WriteLine("  Creditos:       " + Convert.ToDecimal(de.Value).ToString("N"));
					sw.WriteLine("  Saldo Atual:    " + Convert.ToDecimal(hasSaldoAtual[de.Key]).ToString("N"));
					
					sw.WriteLine("-----------------------------");
					// Only the other tables are changed; hasCreditos, which is being enumerated,
					// is not modified, so the loop stays valid.
					hasSaldoAnterior.Remove(de.Key);
					hasSaldoAtual.Remove(de.Key);
					hasDebitos.Remove(de.Key);
				}
			}

			sw.WriteLine("");
			sw.WriteLine("");
			sw.WriteLine("");
			// Lists whatever keys remain in the debit table after the matched accounts were
			// removed.
			foreach(DictionaryEntry de in hasDebitos)
			{
				sw.WriteLine("Conta - " + de.Key + " - Outros lancamentos de Debitos: " + de.Value);
			}

			return sb.ToString();
		}

        public bool GerarArquivoED()
        {
            StringBuilder sb = new StringBuilder();
			StringWriter sw = new StringWriter(sb);

			// The order here is both the file layout and the counter dependency: each closing
			// record must follow the records it counts.
			sw.WriteLine(Registro_0000());
			sw.WriteLine(Registro_0001());
			sw.WriteLine(Registro_0050());
			sw.WriteLine(Registro_0100());
			sw.WriteLine(Registro_0990());
			sw.WriteLine(Registro_I001());
			sw.WriteLine(Registro_I005());
			sw.WriteLine(Registro_I050());
			sw.WriteLine(Registro_I150());
			sw.WriteLine(Registro_I200());
			sw.WriteLine(Registro_I990());
			sw.WriteLine(Registro_9001());
			sw.WriteLine(Registro_9900());
			sw.WriteLine(Registro_9990());
			sw.WriteLine(Registro_9999());

			// The file text and the summary are bundled under fixed keys and serialized into a
			// single session value.
			BrabevexHashTable ht = new BrabevexHashTable();
			ht.Add("MANAD_RELATORIO", sb.ToString());
			ht.Add("MANAD_RELATORIO_RESUMO", this.GerarResumo());

			// Removes any earlier result under "ECD_MANAD" first, so the Add below does not
			// collide with an existing key.
			if (Thread.Session.CustomValue.ContainsKey("ECD_MANAD"))
				Thread.Session.CustomValue.Remove("ECD_MANAD");

			Thread.Session.CustomValue.Add("ECD_MANAD", UtilidadesGn.Serializar(ht));

			// Failures surface as exceptions thrown by the record methods; a normal return is
			// always true.
			return true;
		}
    }
}
