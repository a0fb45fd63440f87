/*
 * Builds and runs the search for payable documents. PesqueisarDocumentos creates Documentos,
 * Credores, TiposDocumentos and Compromissos query objects on the shared broker, passes them
 * through the Filtrar helpers, loads the documents, and hands them to
 * ControleDocumento.FormatarDocumentos to get a DataSet. Helpers add conditions only when their
 * argument passes the matching ValorValido overload, so zero ids, zero values, empty strings, null
 * or DBNull, and DateTime.MinValue add no filter. Lists of ids become an IN prefix from
 * GerarOperadorIN, with the last id passed separately as the comparison value.
 */
using System.Data;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using System;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Server.EventHandlers;


namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
    public class PesquisadorDocumentos : BrabevexControlSv
    {
        /// <summary>
        /// Created once per searcher; FiltrarDocumentoPorEmpresa reads its EmpresaCorrente.Codigo
        /// on each search.
        /// </summary>
        ControleEmpresa ctrlEmpresa;

        public PesquisadorDocumentos(BrabevexPersistenceBroker brabevexPbk): base(brabevexPbk)
        {
            this.ctrlEmpresa = new ControleEmpresa(brabevexPbk);
        }

        #region Métodos

        #region Documentos

        /// <summary>
        /// Cancelled documents are always excluded, and ids of 0 skip their filters. Database
        /// chooses which date the DataInicio/DataFinal range applies to. FiltroCompromissos, when
        /// given, must be a DataSet of AutoIds. Every condition is added before documento.LoadSet
        /// runs the query.
        /// </summary>
        public DataSet PesqueisarDocumentos(int IdCredor, int IdTipoDocumento, string NumeroDocumento, string Database, DateTime DataInicio, DateTime DataFinal, decimal Valor, string TratamentoPrevisoes, string TratamentoAdiantamento, object FiltroCompromissos, int idNatureza, int idCentroResultado)
        {
            ControleDocumento ctrlDocumento = new ControleDocumento(this.brabevexPb);
            Credores credores = new Credores(this.brabevexPb);
            TiposDocumentos tipos = new TiposDocumentos(this.brabevexPb);
            Compromissos compromissos = new Compromissos(this.brabevexPb);
            Documentos documento = new Documentos(this.brabevexPb);
            documento.FilterByCancelado("<>", true);

            if (idNatureza != 0)
            {
                Natureza natureza = new Natureza(this.brabevexPb);
                // Only the AutoId is set on the Natureza; it is not loaded before being used as a
                // filter.
                natureza.AutoId = idNatureza;
                documento.FilterByNaturezaDocumento(natureza);
            }

            if (idCentroResultado != 0)
            {
                CentroResultado centroResultado = new CentroResultado(this.brabevexPb);
                // The centre is loaded to read its Estrutura; the value passed to
                // FilterByEstrutura is that Estrutura followed by %.
                centroResultado.Load(idCentroResultado);
                CentrosResultados centros = new CentrosResultados(this.brabevexPb);
                centros.FilterByEstrutura(centroResultado.Estrutura + "%");
                this.FiltrarDocumentosCentroResultado(documento, centros);
            }
                        
            documento.FilterByTipoDocDocumento(tipos);

            this.SelecionarAtributosDocumento(documento);

            this.FiltrarTipoDocumentoPorAutoId(tipos, IdTipoDocumento);
            this.FiltrarCredorPorAutoId(credores, IdCredor);

            this.FiltrarDocumentosPorCredor(documento, credores);
            this.FiltrarDocumentoPorEmpresa(documento);
            this.FiltrarDocumentosPorTipoDocumento(documento, tipos);
            this.FiltrarDocumentosPorData(documento, Database, DataInicio, DataFinal);
            this.FiltrarDocumentosPorNumeroDocumento(documento, NumeroDocumento);
            this.FiltrarDocumentoPorValor(documento, Valor);
            // The previsão and adiantamento choices are added to the tipos query, not to documento
            // directly.
            this.FiltrarDocumentosPorTratarPrevisoes(tipos, TratamentoPrevisoes);
            this.FiltrarDocumentosPorTratamentoAdiantamento(tipos, TratamentoAdiantamento);
            // Commitments are narrowed by id first, then documento is restricted through the
            // commitments query.
            this.FiltrarCompromissosPorAutoIds(compromissos, FiltroCompromissos);
            this.FiltrarDocumentoCompromissos(documento, compromissos);
            documento.LoadSet();

            return ctrlDocumento.FormatarDocumentos(documento);
        }

        /// <summary>
        /// Overload taking a raw id object: null or DBNull become 0 and skip the id filter, leaving
        /// a credor query joined to Pessoas sorted by Nome. A non-numeric value makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public void FiltrarDocumentosPorCredor(Documentos documentos, object idCredor)
        {
            Pessoas pessoaCredor = new Pessoas(brabevexPb);
            Credores credor = new Credores(brabevexPb);
            credor.FilterByPessoaCredor(pessoaCredor);
            pessoaCredor.SortByNome();
            int idLocalCredor = idCredor is DBNull ? 0 : (idCredor == null ? 0 : Convert.ToInt32(idCredor));
            if ( ValorValido( idLocalCredor ) )
            {
                credor.FilterByAutoId( idLocalCredor );			
            }
            documentos.FilterByCredorDocumento(credor);            
        }

        public void FiltrarTipoPorAdiantamento(TiposDocumentos tipos, bool adiantamento)
        {
            tipos.FilterByAdiantamentoTipoDocumento(adiantamento);
        }

        public void FiltrarDocumentosPorTipo(Documentos documentos, object idTipo)
        {
            TiposDocumentos tipos = new TiposDocumentos(brabevexPb);
            // Always excludes previsão document types; the id follows the same null/DBNull-to-0
            // rule as the credor overload.
            tipos.FilterByPrevisao(false);
            int idTipoDocumento = idTipo is DBNull ? 0 : (idTipo == null ? 0 : Convert.ToInt32(idTipo));
            if ( ValorValido( idTipoDocumento ) )
            {
                tipos.FilterByAutoId( idTipoDocumento );			
            }
            documentos.FilterByTipoDocDocumento(tipos);
        }

        public void FiltrarDocumentoPorEmpresa(Documentos documentos)
        {
            documentos.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente.Codigo);		
        }

        public void FiltrarDocumentoCompromissos(Documentos documentos, Compromissos compromissos)
        {
            // SelectDocumentoCompromisso must come first so the commitments query yields document
            // references. The next call matches those against Documento.AutoId.
            compromissos.SelectDocumentoCompromisso();			
			documentos.BrabevexFilterBy((short)0, "", (short)0, Documento.AutoId_Name, true, compromissos, (short)0);
        }

        public void FiltrarDocumentosPorTipoDocumento(Documentos documentos, TiposDocumentos tiposdocumentos)
        {
            documentos.FilterByTipoDocDocumento(tiposdocumentos);
        }

        public void FiltrarDocumentosPorCredor(Documentos documentos, Credores credores)
        {
            documentos.FilterByCredorDocumento(credores);
        }

        public void FiltrarCredorPorAutoId(Credores credores, int parIdCredor)
        {
            // Ids of 0 or below leave credores unfiltered.
            if ( ValorValido( parIdCredor ) )
            {
                credores.FilterByAutoId(parIdCredor);			
            }
        }

        public void FiltrarTipoDocumentoPorAutoId(TiposDocumentos tiposdocumentos, int parIdTipoDocumento)
        {
            if ( ValorValido( parIdTipoDocumento ) )
            {
                tiposdocumentos.FilterByAutoId(parIdTipoDocumento);			
            }
        }

        public void FiltrarDocumentosPorNumeroDocumento(Documentos documentos, string NumeroDoc)
        {
            // Only an empty string skips the filter; the number is passed unchanged to
            // FilterByNumeroDocumento.
            if ( ValorValido( NumeroDoc ) )
            {
                documentos.FilterByNumeroDocumento(NumeroDoc);			
            }      
        }

        public void FiltrarDocumentosPorData(Documentos documentos, string parDataBase, DateTime dataInicial, DateTime dataFinal)
        {
            // parDataBase picks the date column: R for DataRecebimentoDocto, E for DataEmissao, C
            // for BrabevexRgDt. Any other non-empty code adds nothing, and an empty string skips
            // the whole method.
            if ( ValorValido( parDataBase ) )
            {
                string logicalConnector = "";
                short nestLevel = 0;
                // A bound counts only when its date is after DateTime.MinValue, so a default
                // DateTime leaves that side open.
                if (ValorValido(dataInicial))
                {
                    // With both bounds, the lower bound gets nest level 1 and the upper bound is
                    // joined with AND, carrying level 1 as its last argument. With one bound the
                    // connector stays empty and the level 0, so only dataFinal gives a single <=
                    // condition.
                    if (ValorValido(dataFinal))
                    {
                        logicalConnector = "AND";
                        nestLevel = 1;
                    }
                    if (parDataBase.Equals("R"))
                    {
                        documentos.FilterByDataRecebimentoDocto((short)0, "", nestLevel, ">=", dataInicial);
                    }
                    else
                        if (parDataBase.Equals("E"))
                    {
                        documentos.FilterByDataEmissao((short)0, "", nestLevel, ">=", dataInicial);
                    }
                    else
                        if (parDataBase.Equals("C"))
                    {
                        documentos.FilterByBrabevexRgDt((short)0, "", nestLevel, ">=", dataInicial);
                    }
                }
                if (ValorValido(dataFinal))
                {
                    if (parDataBase.Equals("R"))
                    {
                        documentos.FilterByDataRecebimentoDocto((short)0, logicalConnector, (short)0, "<=", dataFinal, nestLevel);
                    }
                    else
                        if (parDataBase.Equals("E"))
                    {
                        documentos.FilterByDataEmissao((short)0, logicalConnector, (short)0, "<=", dataFinal, nestLevel);
                    }
                    else
                        if (parDataBase.Equals("C"))
                    {
                        documentos.FilterByBrabevexRgDt((short)0, logicalConnector, (short)0, "<=", dataFinal, nestLevel);
                    }
                }
            }
        }

        public void FiltrarDocumentosPorTratarPrevisoes(TiposDocumentos tiposdocumentos, string TratamentoPrevisoes)
        {
            // CP keeps only previsão types and SP excludes them; any other value, including null,
            // adds no filter.
            switch (TratamentoPrevisoes)
            {
                case "CP":
                    tiposdocumentos.FilterByPrevisao(true);
                    break;
                case "SP":
                    tiposdocumentos.FilterByPrevisao(false);
                    break;
            }
        }

        public void FiltrarDocumentosPorTratamentoAdiantamento(TiposDocumentos tiposDocumentos, string TratamentoAdiantamento)
        {
            // CA keeps only adiantamento types and SA excludes them; an empty string is skipped
            // before the switch, and other codes fall through.
            if (ValorValido(TratamentoAdiantamento))
            {
                switch (TratamentoAdiantamento)
                {
                    case "CA":
                        tiposDocumentos.FilterByAdiantamentoTipoDocumento(true);
                        break;
                    case "SA":
                        tiposDocumentos.FilterByAdiantamentoTipoDocumento(false);
                        break;
                }
            }
        }	

		public void FiltrarCompromissosPorAutoIds(Compromissos compromissos, object IdsCompromissos)
		{
			// IdsCompromissos must be a DataSet whose first table has an AutoId column, otherwise
			// the cast throws InvalidCastException. An empty table adds no filter.
			if(ValorValido(IdsCompromissos))
			{
				DataSet DsIds = (DataSet)IdsCompromissos;
				if(DsIds.Tables[0].Rows.Count > 0)
				{
					// The last row's id becomes the comparison value and the earlier rows form the
					// IN prefix. For example, rows 5, 8, 12 give "IN (5 , 8 , " with 12 passed
					// separately at nest level 1.
					int AutoIdMaior = Convert.ToInt32(DsIds.Tables[0].Rows[DsIds.Tables[0].Rows.Count - 1]["AutoId"].ToString());
					string operadorIN = GerarOperadorIN(DsIds.Tables[0].Rows,"AutoId");
					compromissos.FilterByAutoId((short)0, "", (short)0, operadorIN, AutoIdMaior, (short)1);
				}			
			}
		}

        public void FiltrarDocumentoPorValor(Documentos documentos, decimal valor)
        {
            // Zero or negative values skip the filter; any positive value is passed to
            // FilterByValorDocumento.
            if (ValorValido(valor))
            {
                documentos.FilterByValorDocumento(valor);
            }
        }

		public void FiltrarDocumentosPorIds(Documentos documentos ,object idsDocumentos)
		{
			// Same pattern as FiltrarCompromissosPorAutoIds, applied to document AutoIds.
			if(ValorValido(idsDocumentos))
			{
				DataSet dsIds = (DataSet)idsDocumentos;
				if(dsIds.Tables[0].Rows.Count > 0)
				{
					int AutoIdMaior = Convert.ToInt32(dsIds.Tables[0].Rows[dsIds.Tables[0].Rows.Count - 1]["AutoId"].ToString());
					string operadorIN = GerarOperadorIN(dsIds.Tables[0].Rows,"AutoId");
					documentos.FilterByAutoId((short)0, "", (short)0, operadorIN, AutoIdMaior, (short)1);
				}
			}
		}
	
		public void SelecionarAtributosDocumento(Documentos documentos)
		{
			// Limits the loaded document columns to these eleven.
			documentos.SelectAutoId();
			documentos.SelectAutorizantecompromisso();
			documentos.SelectCondicaoPgtoDocumento();
			documentos.SelectCredorDocumento();
			documentos.SelectDataEmissao();
			documentos.SelectDataRecebimentoDocto();
			documentos.SelectDesconto();
			documentos.SelectNumeroDocumento();			
			documentos.SelectObsComplementar();
			documentos.SelectTipoDocDocumento();
			documentos.SelectValorDocumento();
		}

		public string GerarOperadorIN (DataRowCollection listaIds, string nomeCampo)
		{
			string FiltroIN = "IN (";
			// Walks every row except the last, appending each nomeCampo value that parses as long,
			// followed by " , ". Values that do not parse are dropped. The text is left open
			// because callers pass the last row's value as the final operand, so a single row
			// gives just "IN (".
			for(int i = 0 ; i < listaIds.Count-1; i++ )
			{
				long id;
				if (long.TryParse(listaIds[i][nomeCampo].ToString(), out id))
				{
					FiltroIN =  FiltroIN + id.ToString() + " , ";
				}
			}
			return FiltroIN;
		}
		#endregion
		#region ControleValidaoPesquisa
		private bool ValorValido(int valor)
		{
			// Ids count only when positive.
			return ((valor > 0));		
		}

		private bool ValorValido (decimal valor)
		{
			return ( valor > 0 );		
		}

		private bool ValorValido(string valor)
		{
			// Only the empty string is rejected; null passes this check.
			return ( valor != "");
		}

		private bool ValorValido(object valor)
		{
			// Chosen for DataSet and other object arguments; it rejects only null and DBNull.
			return ((valor != null) && (valor != System.DBNull.Value));
		}

		private bool ValorValido(DateTime valor)
		{
			// The upper comparison always holds, so this reduces to a date later than
			// DateTime.MinValue.
			return ((valor.Date.CompareTo(DateTime.MinValue) > 0) && (valor.Date.CompareTo(DateTime.MaxValue) <= 0));
		}

        private void FiltrarDocumentosCentroResultado(Documentos documentos, CentrosResultados centrosResultados)
        {
            // Loads the pre-launch apuração records of the given centres during filter setup,
            // because their DocumentoApuracao ids are needed as literal IN text. With no records
            // the prefix is just "IN (" and 0 is passed as the value.
            PreLancsCPApuracao preLancs = new PreLancsCPApuracao(brabevexPb);
            preLancs.FilterByCentroApuracao(centrosResultados);
            preLancs.LoadSet();
            string nomeIN = this.GerarOperadorIN(preLancs.BrabevexObjectsTable.Rows, PreLancCPApuracao.DocumentoApuracao_Name);
            if (preLancs.BrabevexObjectsTable.Rows.Count > 0)
            {
                int autoIdMaior = Convert.ToInt32(preLancs.BrabevexObjectsTable.Rows[preLancs.BrabevexObjectsTable.Rows.Count - 1][PreLancCPApuracao.DocumentoApuracao_Name].ToString());
                documentos.FilterByAutoId((short)0, "", (short)0, nomeIN, autoIdMaior, (short)1);
            }
            else
            {
                documentos.FilterByAutoId((short)0, "", (short)0, nomeIN, 0, (short)1);
            }
        }

		#endregion
		#endregion
    }
}
