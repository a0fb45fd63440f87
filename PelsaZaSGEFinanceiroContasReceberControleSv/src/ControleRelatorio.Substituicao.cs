using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using System.Threading;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	public partial class ControleRelatorio : BrabevexControlSv
	{
		#region Funções Auxiliares

		private DataTable GerarTabelaSubstituido()
		{
			DataTable rs = new DataTable("Result");

			rs.Columns.Add("IdPAI", Type.GetType("System.Int32"));
			rs.Columns.Add("TipoDocumento", Type.GetType("System.String"));
			rs.Columns.Add("NumeroDocumento", Type.GetType("System.String"));
			rs.Columns.Add("Cliente", Type.GetType("System.String"));
			rs.Columns.Add("DataEmissao", Type.GetType("System.DateTime"));
			rs.Columns.Add("ValoraReceber", Type.GetType("System.Decimal"));
			rs.Columns.Add("DataVencimento", Type.GetType("System.DateTime"));
			rs.Columns.Add("ValorSubstituido", Type.GetType("System.Decimal"));
			rs.Columns.Add("DataQuitacao", Type.GetType("System.DateTime"));
			rs.Columns.Add("TipoRecebimento", Type.GetType("System.String"));
			rs.Columns.Add("AgenteRecebedor", Type.GetType("System.String"));

			return rs;
		}

		private DataTable GerarTabelaRenegociacao()
		{
			DataTable rs = new DataTable("Lancamentos");

			rs.Columns.Add("IdPAI", Type.GetType("System.Int32"));
			rs.Columns.Add("TipoLancamento", Type.GetType("System.String"));
			rs.Columns.Add("CouD", Type.GetType("System.String"));
			rs.Columns.Add("Valor", Type.GetType("System.Decimal"));

			return rs;
		}

		private DataTable GerarTabelaSubstituidoFilho()
		{
			DataTable rs = new DataTable("Filho");

			rs.Columns.Add("IdPAI", Type.GetType("System.Int32"));
			rs.Columns.Add("IdFilho", Type.GetType("System.Int32"));
			rs.Columns.Add("TipoDocumento", Type.GetType("System.String"));
			rs.Columns.Add("NumeroDocumento", Type.GetType("System.String"));
			rs.Columns.Add("Cliente", Type.GetType("System.String"));
			rs.Columns.Add("DataEmissao", Type.GetType("System.DateTime"));
			rs.Columns.Add("ValoraReceber", Type.GetType("System.Decimal"));
			rs.Columns.Add("DataVencimento", Type.GetType("System.DateTime"));
			rs.Columns.Add("ValorUtilizado", Type.GetType("System.Decimal"));
			rs.Columns.Add("DataQuitacao", Type.GetType("System.DateTime"));
			rs.Columns.Add("TipoRecebimento", Type.GetType("System.String"));
			rs.Columns.Add("AgenteRecebedor", Type.GetType("System.String"));
			
			return rs;
		}

		#endregion Funções Auxiliares

		public DataSet GerarSaldoClientes(int idCliente, string Base, DateTime data, string rel, string Consolidacao)
		{
			DocumentosRecebidos recebidos = new DocumentosRecebidos(brabevexPb);
			TiposDocumentos eds = new TiposDocumentos(brabevexPb);
			eds.FilterByPrevisao(false);
			// tipo documento de adiantamento nao aparece no relatorio porque devera ser sempre calculado o total da baixa de acordo com o valor negociado
			eds.FilterByAdiantamentoTipoDocumento(false);
			eds.LoadSet();
			DocumentosReceber recebe = new DocumentosReceber(brabevexPb);
			StatusDocumentosReceber segurNegociacao = new StatusDocumentosReceber(brabevexPb);
			Cliente cli = new Cliente(brabevexPb);
			Empresa emp = new Empresa(brabevexPb);
			Empresas empFilter = new Empresas(brabevexPb);
			Renegociacoes renegociacoes = new Renegociacoes(brabevexPb);
			BrabevexHashTable nome = new BrabevexHashTable(100);
			DataTable rs = new DataTable("Result");
			rs.Columns.Add("idCliente", Type.GetType("System.Int32"));
			rs.Columns.Add("CodigoCliente", Type.GetType("System.String"));
			rs.Columns.Add("Cliente", Type.GetType("System.String"));
			rs.Columns.Add("Saldo", Type.GetType("System.Decimal"));
			rs.Columns.Add("Empresa", Type.GetType("System.String"));
			rs.Columns.Add("DtEmissao", Type.GetType("System.DateTime"));
			rs.Columns.Add("DtRecebimento", Type.GetType("System.DateTime"));
			rs.Columns.Add("Natureza", typeof(string));
			// The analytic layout ("A") adds per-document columns; any other value fills
			// CodigoCliente instead, and the analytic columns do not exist in that table.
			if(rel == "A")
			{
				rs.Columns.Add("Documento", Type.GetType("System.String"));
				rs.Columns.Add("ValorDocumento", Type.GetType("System.Decimal"));
				rs.Columns.Add("ValorRecebido", Type.GetType("System.Decimal"));
				rs.Columns.Add("PrincipalRecebido", Type.GetType("System.Decimal"));
				rs.Columns.Add("ValorEstornado", Type.GetType("System.Decimal"));
			}

			DataSet ds = new DataSet();

			ControleEmpresa controleEmpresas = new ControleEmpresa(this.brabevexPb);
			empFilter = controleEmpresas.ObterFiltroEmpresaComTratamentoConsolidacao(Consolidacao);
			empFilter.SelectCodigo();
			recebidos.FilterByEmpresaDocumento(true, empFilter);

			// Documents whose status has code "C" are excluded from the balance.
			segurNegociacao.Codigo = "C";
			segurNegociacao.Load();
			recebidos.FilterByStatusDocumento("<>", segurNegociacao);

			if (idCliente != 0)
			{
				cli.Load(idCliente);
				recebidos.FilterByClienteDocumento(cli);
			}
			// Base picks which date is compared with the cut-off: "E" emission, "V" due date, "P"
			// settlement. Any other value applies no date filter, and all documents up to today's
			// state are listed.
			if (Base == "E")
			{
				recebidos.FilterByDataEmissao("<=", data);
			}
			if (Base == "V")
			{
				recebidos.FilterByDataVencimentoDocumento("<=", data);
			}
			if (Base == "P")
			{
				recebidos.FilterByDataQuitacao("<=", data);
			}
			recebidos.LoadSet();

			// The document type filter is added after the first load, and the set is loaded again,
			// so only the second result, which excludes forecast and advance types, is iterated.
			recebidos.FilterByTipoDocumentoDocumento(eds);
			recebidos.LoadSet();
			foreach(DocumentosReceber d in recebidos)
			{
				EstornosRecebimentos estornos = new EstornosRecebimentos(brabevexPb);
				Recebimentos recebimento = new Recebimentos(brabevexPb);
				DocumentosBaixas baixa = new DocumentosBaixas(brabevexPb);
				decimal valor = d.TotalaReceber;
				baixa.FilterByDataRecebimento("<=", data);
				recebimento.FilterByDocumentoReceberRecebimento(d);
				recebimento.BrabevexFilterBy(0, "", 0, PelsaZa.SGE.Entidade.Recebimento.DocumentoBaixaRecebimento_Name, "=", BRABEVEX_JOIN_TYPE.INNER, baixa, PelsaZa.SGE.Entidade.DocumentoBaixa.AutoId_Name, 0);
				recebimento.BrabevexSelect(Recebimento.ValorPrincRecebidoRecebimento_Name, BRABEVEX_AGGREGATE_TYPE.SUMARIZE, false, "Principal");
				recebimento.LoadSet();
				// The sum is taken from the single aggregate row; the conversion expects it to
				// exist even when the document has no receipts up to the date.
				decimal padreb = Convert.ToDecimal(recebimento.CurrentObject.GetSProperty("Principal"));
				// The receipt and settlement filters are cleared and rebuilt without the aggregate
				// select, so the reversal query below filters on the receipt set rather than on
				// the principal sum.
				recebimento.Clear();
				baixa.Clear();
				baixa.FilterByDataRecebimento("<=", data);
				recebimento.FilterByDocumentoReceberRecebimento(d);
				estornos.FilterByRecebimentoEstorno(recebimento);
				estornos.FilterByDataEstorno("<=", data);
				estornos.BrabevexSelect(EstornoRecebimento.ValorEstorno_Name, BRABEVEX_AGGREGATE_TYPE.SUMARIZE, false, "Estorno");
				estornos.LoadSet();
				decimal vlrEst = Convert.ToDecimal(estornos.CurrentObject.GetSProperty("Estorno"));
				// Outstanding balance as of the cut-off date: total minus principal received plus
				// reversals. Example: total 1000, principal received 600, reversed 100 gives 500.
				// Documents with a zero balance are left out, while negative balances are kept.
				valor = valor - padreb + vlrEst;
				if (valor != 0)
				{
					DataRow r = rs.NewRow();
					r["idCliente"]		= d.ClienteDocumento.AutoId;
					r["Saldo"]			= valor;
					r["Empresa"]		= d.EmpresaDocumento;
					r["DtEmissao"]		= d.DataEmissao;
					r["DtRecebimento"]	= d.DataQuitacao;
					r["Natureza"]		= d.NaturezaDocumentosReceber.Descricao;
					if(rel == "A")
					{
						r["Cliente"]		= d.ClienteDocumento.PessoaCliente.Nome;
						r["Documento"]		= d.TipoDocumentoDocumento.Codigo+" "+d.NumeroDocumento;
						r["ValorDocumento"]	= d.TotalaReceber;
						r["ValorRecebido"]	= padreb;
						r["ValorEstornado"]	= vlrEst;
						r["PrincipalRecebido"]	= padreb;
					}
					else
					{
						// CodigoCliente is only filled in the synthetic layout, because the
						// analytic table leaves it empty.
						r["CodigoCliente"]	= d.ClienteDocumento.CodigoCliente.ToString();
						r["Cliente"]		= d.ClienteDocumento.PessoaCliente.Nome;
					}
					rs.Rows.Add( r );
				}
			}
			ds.Tables.Add( rs );

			return ds;
		}

		public DataSet GerarListagemSubstituicaoDetalhada(int idDocumento, int idDocumentoFilho, DateTime dataInicial, DateTime dataFinal)
		{
			DocumentosRecebidos docRecebidos = new DocumentosRecebidos(brabevexPb);
			TiposDocumentos tipos = new TiposDocumentos(brabevexPb);
			LancamentosComplRenegociacoes lanc = new LancamentosComplRenegociacoes(brabevexPb);
			SubstituicoesDocumentosReceber substituicoes = new SubstituicoesDocumentosReceber(brabevexPb);
			UtilitariosContasReceber u = new UtilitariosContasReceber(brabevexPb);
			DataTable rs = GerarTabelaSubstituido();
			DataTable rs2 = GerarTabelaSubstituidoFilho();
			DataTable rs3 = GerarTabelaRenegociacao();

			// Both the substitution settings and the document filter use the company stored in the
			// session, so this report ignores consolidation.
			u.FiltroEmpresa = Thread.Session.CustomValue["EmpresaCorrente"].ToString();
			u.Load();

			tipos.FilterByPermiteSubstituicao(true);
			docRecebidos.FilterByTipoDocumentoDocumento(tipos);

			if(idDocumento != 0)
			{
				docRecebidos.FilterByAutoId(idDocumento);
			}

			// Restricts the parents to the documents that replaced the given child, through the
			// parent ids of its substitution records.
			if(idDocumentoFilho != 0)
			{
				DocumentosReceber d = new DocumentosReceber(brabevexPb);
				d.Load(idDocumentoFilho);
				SubstituicoesDocumentosReceber s = new SubstituicoesDocumentosReceber(brabevexPb);
				s.SelectDocumentoPAI();
				s.FilterByDocumentoSubstituido(d);
				s.LoadSet();
				docRecebidos.FilterByAutoId(true, s);
			}

			// DateTime.MinValue means the bound was not supplied.
			if (dataInicial != DateTime.MinValue)
			{
				docRecebidos.FilterByDataQuitacao(">=", dataInicial);
			}
			if (dataFinal != DateTime.MinValue)
			{
				docRecebidos.FilterByDataQuitacao("<=", dataFinal);
			}

			docRecebidos.FilterByEmpresaDocumento(Thread.Session.CustomValue["EmpresaCorrente"].ToString());

			docRecebidos.LoadSet();

			// An empty result is reported as an error instead of returning empty tables.
			if(!docRecebidos.HasObjects)
			{
				Thread.Exception.Raise("c-ContasReceberSv", 5, "Não existe nenhum documento a ser mostrado no relatório. Por favor entre com uma nova pesquisa.");
				throw new Exception(Thread.Exception.FullDescription);
			}

			foreach(DocumentosReceber d in docRecebidos)
			{
				DataRow r = rs.NewRow();
				r["IdPAI"]				= d.AutoId;
				r["TipoDocumento"]		= d.TipoDocumentoDocumento.Codigo;
				r["NumeroDocumento"]	= d.NumeroDocumento;
				r["Cliente"]			= d.ClienteDocumento.PessoaCliente.Nome;
				r["DataEmissao"]		= d.DataEmissao;
				r["ValoraReceber"]		= d.TotalaReceber;
				r["DataVencimento"]		= d.DataVencimentoDocumento;
				r["ValorSubstituido"]	= d.SaldoSubstituido;
				r["DataQuitacao"]		= d.DataQuitacao;
				// The parent table uses PsFormat() while the child table below uses Codigo for the
				// same fields.
				r["TipoRecebimento"]	= d.FiltroTipoRecebimento.PsFormat();
				r["AgenteRecebedor"]	= d.FiltroAgenteRecebedor.PsFormat();

				//Tabela Filho
				substituicoes.Clear();
				substituicoes.FilterByDocumentoPAI(d);
				substituicoes.LoadSet();
				foreach(SubstituicaoDocumentosReceber s in substituicoes)
				{
					DataRow r2 = rs2.NewRow();
					r2["IdPAI"] = s.DocumentoPAI.AutoId;
					r2["IdFilho"] = s.DocumentoSubstituido.AutoId;
					r2["TipoDocumento"] = s.DocumentoSubstituido.TipoDocumentoDocumento.Codigo;
					r2["NumeroDocumento"] = s.DocumentoSubstituido.NumeroDocumento;
					r2["Cliente"] = s.DocumentoSubstituido.ClienteDocumento.PessoaCliente.Nome;
					r2["DataEmissao"] = s.DocumentoSubstituido.DataEmissao;
					r2["ValoraReceber"] = s.DocumentoSubstituido.TotalaReceber;
					r2["DataVencimento"] = s.DocumentoSubstituido.DataVencimentoDocumento;
					r2["ValorUtilizado"] = s.DocumentoSubstituido.ValorUtilizadoSubstituicao;
					r2["DataQuitacao"] = s.DocumentoSubstituido.DataQuitacao;
					r2["TipoRecebimento"] = s.DocumentoSubstituido.FiltroTipoRecebimento.Codigo;
					r2["AgenteRecebedor"] = s.DocumentoSubstituido.FiltroAgenteRecebedor.Codigo;

					rs2.Rows.Add(r2);
				}

				//Tabela Renegociação	
				if (!d.FiltroTipoRecebimento.Equals(DBNull.Value))
				{
					lanc.Clear();
					lanc.FilterByRenegociacaoLancamento(d.FiltroRenegociacao);
					lanc.LoadSet();

					foreach (LancamentoComplRenegociacao l in lanc)
					{

						// Entries of the substitution type set in the utilities are skipped; they
						// are already represented by the child table.
						if (l.TipoCDRenegociacao.AutoID != u.TipoDSubstituicao.AutoID)
						{
							DataRow r3 = rs3.NewRow();
							// IdPAI links each entry back to its parent row in Result, as the
							// child table does, so the report can group all three tables by parent
							// document.
							r3["IdPAI"] = l.RenegociacaoLancamento.DocumentoReceberRenegociacao.AutoId;
							r3["TipoLancamento"] = l.TipoCDRenegociacao.Descricao;
							r3["CouD"] = l.TipoCDRenegociacao.CreditoDebito;
							r3["Valor"] = l.ValorNegociado;

							rs3.Rows.Add(r3);
						}
					}
				}
				
				rs.Rows.Add( r );
			}

			DataSet ds = new DataSet("ListSubst");
			ds.Tables.Add(rs);
			ds.Tables.Add(rs2);
			ds.Tables.Add(rs3);

			return ds;

		}
		public DataSet RelatorioDocumentosRecebidos(int idCliente, int idAgente, int idNatureza, DateTime dtinicial, DateTime dtfinal, string consolidacao, int idCentroR, int idAgentecom)
		{			
			DataSet ds = new DataSet();

			DataTable rs = new DataTable( "Result" );

            // A composite primary key is required for Rows.Find below.
            DataColumn[] pkColumns = new DataColumn[3];
            pkColumns[0] = rs.Columns.Add("AutoId", typeof(int));
            pkColumns[1] = rs.Columns.Add("IdDocBaixa", typeof(int));
            pkColumns[2] = rs.Columns.Add("DTRecebimento", typeof(DateTime));
            rs.PrimaryKey = pkColumns;

			rs.Columns.Add( "Agente", typeof(string) );
			rs.Columns.Add( "Cliente", typeof(string) );
			rs.Columns.Add( "Natureza", typeof(string) );
			rs.Columns.Add( "TipoDoc", typeof(string) );
			rs.Columns.Add( "NroDocto", typeof(string) );
			rs.Columns.Add( "DTEmissao", typeof(DateTime) );
			rs.Columns.Add( "ValorDocumento", typeof(decimal) );
			rs.Columns.Add( "ValorBaixado", typeof(decimal) );
			rs.Columns.Add( "Creditos", typeof(decimal) );
			rs.Columns.Add( "Debitos", typeof(decimal) );
			rs.Columns.Add( "CentroResultado", typeof(string) );
			rs.Columns.Add( "Empresa", typeof(string) );
		
			Cliente cliente			= new Cliente(brabevexPb);
			AgenteComercial comercial	= new AgenteComercial(brabevexPb);
			AgenteRecebedor agenterec	= new AgenteRecebedor(brabevexPb);			
			Natureza natureza		= new Natureza(brabevexPb);
			CentroResultado centroresult = new CentroResultado(brabevexPb);

			if(idCentroR != 0)
			{
				centroresult.AutoId = idCentroR;
				centroresult.Load();
			}
			
			ControleEmpresa ctrlEmp	= new ControleEmpresa(brabevexPb);
			DocumentosRecebidos docrec	= new DocumentosRecebidos(brabevexPb);
			DocumentosBaixas baixahead = new DocumentosBaixas(brabevexPb);
			Recebimentos recebimento = new Recebimentos(brabevexPb);
			
			// Documents are joined to the companies chosen by the consolidation option, matched by
			// company code.
			Empresas emp = ctrlEmp.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);
			docrec.BrabevexFilterBy(0, "", 0, DocumentosReceber.EmpresaDocumento_Name, "=", BRABEVEX_JOIN_TYPE.INNER, emp, Empresa.Codigo_Name, 0);

			if(idCliente != 0)
			{
				cliente.AutoId = idCliente;
				cliente.Load();
				docrec.FilterByClienteDocumento(cliente);
			}
			if(idAgente != 0)
			{
				agenterec.AutoId = idAgente;
				agenterec.Load();
				// The receiving agent filters the settlement records, not the documents, because
				// the agent belongs to the settlement.
				baixahead.FilterByAgenteRecebedorBaixa(agenterec);
			}
			if(idAgentecom != 0)
			{
				comercial.AutoId = idAgentecom;
				comercial.Load();
				docrec.FilterByAgenteComercialDocumento(comercial);
			}
			if(idNatureza != 0)
			{
				natureza.AutoId = idNatureza;
				natureza.Load();
				docrec.FilterByNaturezaDocumentosReceber(natureza);
			}

			if(idCentroR != 0)
			{
				PreLancsCRApuracao preApur = new PreLancsCRApuracao(brabevexPb);
				preApur.SelectDocumentoApuracao();
				preApur.FilterByCentroApuracao(centroresult);
				preApur.LoadSet();
				
				// With a result centre chosen, only documents that have a pre-entry for that
				// centre are kept.
				docrec.FilterByAutoId(true, preApur);
			}

			
			// Both bounds are inclusive. If DataRecebimento holds a time part, dtfinal at midnight
			// excludes receipts later on that day.
			baixahead.FilterByDataRecebimento(">=", dtinicial);
			baixahead.FilterByDataRecebimento("<=", dtfinal);
			baixahead.SortByDataRecebimento();
			baixahead.LoadSet();

			recebimento.FilterByDocumentoBaixaRecebimento(baixahead);
			recebimento.FilterByDocumentoReceberRecebimento(docrec);
			recebimento.LoadSet();

			decimal vlrCredito = 0,	vlrDebito = 0	;
			foreach (Recebimento item in recebimento)
			{
				// The key is document, settlement and receipt date, so several receipts of one
				// document under the same settlement merge into one row; a second settlement of
				// the same document gets its own row.
				DataRow tmprow = rs.Rows.Find(new object[] { item.DocumentoReceberRecebimento.AutoId,item.DocumentoBaixaRecebimento.AutoId,item.DocumentoBaixaRecebimento.DataRecebimento });
				// Read before the new row is added, so it is empty only for the first row of a
				// document; later rows leave ValorDocumento as DBNull so the document value is not
				// summed twice in report totals.
				DataRow[] plus = rs.Select("AutoId=" + item.DocumentoReceberRecebimento.AutoId);
				LancamentosComplementares compl = new LancamentosComplementares(brabevexPb);
				compl.FilterByRecebimentoLancamento(item);
				compl.LoadSet();
				// Credits and debits are per receipt; they are reset here and either start a new
				// row or are added to an existing one below.
				vlrDebito = vlrCredito = 0;
				foreach(LancamentoComplementar i in compl)
				{
					// Only an exact "C" counts as credit; any other value, including a blank one,
					// is added to debits.
					if(i.TipoCDLancamento.CreditoDebito.Equals("C"))
					{
						vlrCredito += i.ValorLancamento;
					}
					else
					{
						vlrDebito += i.ValorLancamento;
					}				
				}
				PreLancsCRApuracao preApura = new PreLancsCRApuracao(brabevexPb);
				preApura.FilterByDocumentoApuracao(item.DocumentoReceberRecebimento);
				preApura.LoadSet();

				if (tmprow == null)
				{
					tmprow = rs.NewRow();
					tmprow["AutoId"] =				item.DocumentoReceberRecebimento.AutoId;
					tmprow["IdDocBaixa"] =			item.DocumentoBaixaRecebimento.AutoId;
					tmprow["DTRecebimento"] =		item.DocumentoBaixaRecebimento.DataRecebimento;
					tmprow["Agente"] =				item.DocumentoBaixaRecebimento.AgenteRecebedorBaixa.Descricao;
					tmprow["Cliente"] =				item.DocumentoReceberRecebimento.ClienteDocumento.PessoaCliente.Nome;
					tmprow["Natureza"] =			item.DocumentoReceberRecebimento.NaturezaDocumentosReceber.Apelido;
					tmprow["TipoDoc"] =				item.DocumentoReceberRecebimento.TipoDocumentoDocumento.Codigo;
					tmprow["NroDocto"] =			item.DocumentoReceberRecebimento.NumeroDocumento;
					tmprow["DTEmissao"] =			item.DocumentoReceberRecebimento.DataEmissao;
					if(plus.Length <= 0)
					{
						tmprow["ValorDocumento"] =	item.DocumentoReceberRecebimento.TotalaReceber;
					}
					tmprow["ValorBaixado"] =		item.ValorRecebidoRecebimento;
					tmprow["Creditos"] =			vlrCredito;
					tmprow["Debitos"] =				vlrDebito;
					// Only the first result centre returned for the document is shown; when a row
					// is merged, the latest receipt's lookup overwrites the value.
					if(preApura.HasObjects)
					{
						tmprow["CentroResultado"] =	preApura.CurrentObject.CentroApuracao.Descricao;
					}
					else
					{
						tmprow["CentroResultado"] =	"";
					}
					tmprow["Empresa"] =				ctrlEmp.ObterEmpresa(item.DocumentoReceberRecebimento.EmpresaDocumento).Pessoa.Nome;

					rs.Rows.Add( tmprow );
				}
				else
				{
					tmprow.BeginEdit();
					tmprow["ValorBaixado"] =	Convert.ToDecimal(tmprow["ValorBaixado"]) + item.ValorRecebidoRecebimento;
					tmprow["Creditos"] =		Convert.ToDecimal(tmprow["Creditos"]) + vlrCredito;
					tmprow["Debitos"] =			Convert.ToDecimal(tmprow["Debitos"]) + vlrDebito;
					if(preApura.HasObjects)
					{
						tmprow["CentroResultado"] =	preApura.CurrentObject.CentroApuracao.Descricao;
					}
					else
					{
						tmprow["CentroResultado"] =	"";
					}
					tmprow.EndEdit();
				}
			}
		
			ds.Tables.Add( rs );
			
			return ds;
		}
	}
}
