/*
 * Turns a search request into calls on an outgoing-invoice collection. Each row of the request's
 * BrabevexField table is matched by its upper-cased field name, resolved through the
 * GetControlSourceName mapping in the sibling partial of this class, and passed with a fixed
 * property type to BrabevexFilterBy on the collection the caller supplied. That collection is the
 * only state the method changes: it is cleared, then receives filters and sorts, then is loaded,
 * so the caller reads the resulting page from the same object it passed in. When the request
 * brings no sorts, the first usable filter field decides the order. Paging loads enough rows to
 * cover the skipped ones and then moves past them with the base BrabevexForwardBookmark helper.
 */
namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	
	
	/// <summary>
	/// Representa a classe de base servidora: FrmNotaFiscalSaida
	/// </summary>
	public partial class FrmNotaFiscalSaidaSv : Brabevex.Server.Forms.BrabevexDataEntrySv, Brabevex.Server.IBrabevexSideSv, Brabevex.Server.Forms.IBrabevexDataFlowSv, Brabevex.Server.Forms.IBrabevexFormSv, System.IDisposable
	{
		
		/// <summary>
		/// Rebuilds objs from scratch for one search request. It is cleared, then gets one filter
		/// per row of the BrabevexField table, then an optional default sort, then the session
		/// filters, then the explicit sorts, and finally loads. The filters DataSet must contain a
		/// BrabevexField table with Field, LOp, COp and PK columns, and a missing table fails on the
		/// first access. With no rows, no field filter and no default sort are added, but session
		/// filters, explicit sorts and the load still run. The load asks for bookmark + topLimit
		/// rows: with bookmark 40 and topLimit 20 it requests 60 rows and then passes 40 to
		/// BrabevexForwardBookmark. The sum is computed as an int and narrowed by Convert.ToInt16,
		/// which throws OverflowException above 32767, for example with bookmark 30000 and topLimit
		/// 3000.
		/// </summary>
		private void FilterObjects(System.Data.DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike, short bookmark, PelsaZa.SGE.Entidade.NotasFiscaisSaida objs, ref object customPar)
		{
			// A snapshot of the row count taken before the loop; the loop visits exactly this many
			// rows.
			int countRows;
			// Passed through to BrabevexFilterBy unchanged for every matched field. Convert.ToString
			// turns a DBNull cell into an empty string rather than throwing.
			string logicalOp;
			// Like logicalOp, it is overwritten from the current row before the switch runs, so a
			// row never inherits the previous row's operator, even when its field matches no case.
			// A DBNull COp cell becomes an empty string through Convert.ToString, and that empty
			// text is what BrabevexFilterBy receives.
			string comparisonOp;
			// Kept as the raw cell object with no conversion. Only the field's thisType travels
			// with it to describe its type.
			object pkValue;
			// Holds the current BrabevexField row for reading the Field, LOp, COp and PK columns; it
			// is cleared at the end of the method.
			System.Data.DataRow thisFilter;
			// Reused as the index of both the filter loop and the explicit sort loop, which run
			// one after the other and never overlap.
			int i;
			// Starts empty so the default-sort check after the switch reads a defined value even
			// when the first row's field matches no case. It is not reset between rows, so a row
			// whose field matches no case leaves the previous row's name in place.
			string filterName = "";
			// Starts as a non-blob type; together with filterName it decides whether a row may
			// supply the default sort. Like filterName, it carries over from the previous row when
			// no case matches.
			Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
			// Empty means no default sort has been chosen yet. The first row whose resolved name
			// is not empty and whose type is not BrabevexTextBlob sets it, and later rows never
			// change it. A row that resolves to an empty name leaves it empty, so a later row can
			// still supply it. It is used only when sorts is null or empty, so any explicit sort
			// replaces it entirely.
			string sortField = "";
			// Read once, before objs is cleared or filtered, and not read again until all field
			// filters and the default sort are in place.
			bool applySessionFilter = base.CanApplySessionFilters;
			
			// Obtém o total de filtros a serem avaliados
			countRows = filters.Tables["BrabevexField"].Rows.Count;
			
			// Limpa o resultado anterior
			objs.Clear();
			
			// Se existir algum filtro...
			if (countRows > 0)
			{
				// Caminha pelos filtros
				for (i = 0; i < countRows; i++)
				{
					// Obtém a linha na posição correspondente
					thisFilter = filters.Tables["BrabevexField"].Rows[i];
					
					// Obtém os operadores definidos no filtro recebido
					logicalOp = System.Convert.ToString(thisFilter["LOp"]);
					// Passed through unchanged; this method never inspects or validates the
					// operator text.
					comparisonOp = System.Convert.ToString(thisFilter["COp"]);
					
					// Obtém a pk a ser utilizada
					pkValue = thisFilter["PK"];
					
					// Determina o filtro conforme os dados enviados
					switch (System.Convert.ToString(thisFilter["Field"]).ToUpper())
					{
						
						// Field names are matched after ToUpper, so the incoming name may arrive
						// in any case, but every case label must be written in upper case or it
						// will never match. A name with no matching case adds no filter. A field
						// repeated in several rows adds one filter per row; nothing here merges or
						// removes duplicates.
						case "AUTOID":
							// The resolved name is what gets filtered and possibly sorted on. An
							// empty result adds no filter for this row. Because sortField then
							// takes this empty name, the default sort stays open for a later row.
							filterName = GetControlSourceName("AutoId");
							// The type travels with the value to BrabevexFilterBy and is also read
							// after the switch. Only BrabevexTextBlob keeps a field from becoming the
							// default sort, so changing a field to or from that type changes which
							// row can sort the result.
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexInteger;
							// Every case uses the same guard: no call is made when the field
							// resolves to an empty name.
							if (filterName.Length > 0)
							{
								// Every case makes this same call and varies only filterName and
								// thisType. The constant arguments are identical in all cases, so
								// adding a field needs only a new upper-case label, its name and
								// its type.
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							// A C# switch section may not fall through into the next label, so
							// each section ends in break. Leaving one out here stops the file from
							// compiling; it does not run the NUMERO section as well.
							break;
						
						// AutoId is the only field in this switch typed BrabevexInteger. Numero
						// and every other integer-typed field below use BrabevexBigInt, so the two
						// kinds reach BrabevexFilterBy with different type codes.
						case "NUMERO":
							// With the GetControlSourceName shown in this class, filterName always
							// equals the literal passed in. Either a case there returns the same
							// spelling, or the default path returns the input unchanged, so for
							// these literals the result is never empty and the guard below lets
							// the call through.
							filterName = GetControlSourceName("Numero");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// The Field text is upper-cased before matching, so "empresanota",
						// "EmpresaNota" and "EMPRESANOTA" all land here. Nothing trims the value
						// first, so " EmpresaNota" with a leading space matches no case. A DBNull
						// Field becomes an empty string, which also matches no case and adds no
						// filter.
						case "EMPRESANOTA":
							filterName = GetControlSourceName("EmpresaNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Serie is filtered as BrabevexBigInt, while SerieCTRB further down is
						// passed as BrabevexString. The two series fields therefore reach
						// BrabevexFilterBy with different type codes even though both read the
						// same PK column.
						case "SERIE":
							filterName = GetControlSourceName("Serie");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Worked example: rows TipoOperacaoNota then DataEmissao, with sorts null.
						// Both filters are added in row order. After the first row sortField
						// becomes "TipoOperacaoNota", and the second row leaves it alone because
						// it is no longer empty. The result is sorted by TipoOperacaoNota only.
						case "TIPOOPERACAONOTA":
							filterName = GetControlSourceName("TipoOperacaoNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Each row adds its filter with the logicalOp read from that same row. The
						// order of rows in the BrabevexField table is therefore the order in which
						// conditions reach objs. How consecutive conditions combine is decided
						// inside BrabevexFilterBy, not in this method.
						case "MODELODOCUMENTO":
							filterName = GetControlSourceName("ModeloDocumento");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// C# rejects two case labels with the same string in one switch, so each
						// upper-cased field name can appear here only once. A second filter on the
						// same field comes from a second row, not from a second case.
						case "FINALIDADEEMISSAO":
							filterName = GetControlSourceName("FinalidadeEmissao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// DataEmissao, DataSaida, DataFaturamento, DataExecucaoServico,
						// DataProgramadaEntrega, DataFinalProgramadaEntrega,
						// DataPrevistaEntregaTransporte and EmpreiteiroData are the fields typed
						// BrabevexDateTime in this switch. pkValue reaches BrabevexFilterBy as the
						// raw cell object, so this method does no date parsing.
						case "DATAEMISSAO":
							filterName = GetControlSourceName("DataEmissao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexDateTime;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// A request that filters on both DataSaida and HoraSaida needs two rows.
						// Each adds its own filter, DataSaida with BrabevexDateTime and HoraSaida
						// with BrabevexString, and the first of the two rows decides the default
						// sort.
						case "DATASAIDA":
							filterName = GetControlSourceName("DataSaida");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexDateTime;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// HoraSaida is passed as BrabevexString, while the date fields in this switch
						// use BrabevexDateTime. The PK value for this field therefore goes to
						// BrabevexFilterBy with a string type.
						case "HORASAIDA":
							filterName = GetControlSourceName("HoraSaida");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DATAFATURAMENTO":
							filterName = GetControlSourceName("DataFaturamento");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexDateTime;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// If this row's PK cell is DBNull, pkValue is DBNull.Value and is passed
						// on as it is. The method does not skip rows with an empty value, so what
						// such a filter matches is left to BrabevexFilterBy.
						case "NOTAMAE":
							filterName = GetControlSourceName("NotaMae");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPRESADESTINO":
							filterName = GetControlSourceName("EmpresaDestino");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "ALMOXARIFADODESTINO":
							filterName = GetControlSourceName("AlmoxarifadoDestino");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "NOTAFISCALENTRADANOTA":
							filterName = GetControlSourceName("NotaFiscalEntradaNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// FORNECEDORNFE and FORNECEDOR are separate labels bound to separate
						// property names. The switch compares the whole upper-cased string, so a
						// Field of "Fornecedor" never reaches this section, and "FornecedorNFE"
						// never reaches the FORNECEDOR one.
						case "FORNECEDORNFE":
							filterName = GetControlSourceName("FornecedorNFE");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "CLIENTENOTA":
							filterName = GetControlSourceName("ClienteNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "FORNECEDOR":
							filterName = GetControlSourceName("Fornecedor");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// NATUREZA, NATUREZACARGA and NATUREZAEXPORTACAO are three labels.
						// Natureza is passed as BrabevexBigInt, while NaturezaCarga and
						// NaturezaExportacao use BrabevexString.
						case "NATUREZA":
							filterName = GetControlSourceName("Natureza");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "AGENTECOMERCIALNOTA":
							filterName = GetControlSourceName("AgenteComercialNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// CfopNota is BrabevexBigInt, while DescricaoCFOP just below is
						// BrabevexString. Neither is BrabevexTextBlob, so whichever of them comes
						// first among the request rows sets the default sort.
						case "CFOPNOTA":
							filterName = GetControlSourceName("CfopNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DESCRICAOCFOP":
							filterName = GetControlSourceName("DescricaoCFOP");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// CondicaoPagamentoNota and MeioPagamentoNota are passed as
						// BrabevexBigInt, while FormaPagamento further down is passed as
						// BrabevexString. A request that mixes them sends one type code per row.
						case "CONDICAOPAGAMENTONOTA":
							filterName = GetControlSourceName("CondicaoPagamentoNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "MEIOPAGAMENTONOTA":
							filterName = GetControlSourceName("MeioPagamentoNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Every field in this switch whose name begins with Valor, from
						// ValorTotalNota down to ValorTotalServicos, is passed as BrabevexBigInt.
						// Changing one of them to another type only changes what travels with
						// pkValue. It does not affect the default sort, because only
						// BrabevexTextBlob is excluded from it.
						case "VALORTOTALNOTA":
							filterName = GetControlSourceName("ValorTotalNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALICMS":
							filterName = GetControlSourceName("ValorTotalICMS");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALIPI":
							filterName = GetControlSourceName("ValorTotalIPI");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALISS":
							filterName = GetControlSourceName("ValorTotalISS");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "COMISSAOAGENTECOMERCIAL":
							filterName = GetControlSourceName("ComissaoAgenteComercial");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALPIS":
							filterName = GetControlSourceName("ValorTotalPIS");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALCOFINS":
							filterName = GetControlSourceName("ValorTotalCOFINS");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "COMISSAOCOORDENADOR":
							filterName = GetControlSourceName("ComissaoCoordenador");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// SituacaoFiscal is BrabevexString, while Cancelada just below is
						// BrabevexBigInt. A request filtering on both sends two rows that carry
						// different type codes.
						case "SITUACAOFISCAL":
							filterName = GetControlSourceName("SituacaoFiscal");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Worked example: rows Cancelada then Numero, with sorts holding
						// "DataEmissao". Both filters are added and sortField becomes "Cancelada",
						// but the default sort is skipped because sorts is not empty. After any
						// session filters, objs is sorted by DataEmissao alone.
						case "CANCELADA":
							filterName = GetControlSourceName("Cancelada");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "TRANSPORTADORNOTA":
							filterName = GetControlSourceName("TransportadorNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "TRANSPORTADORNOME":
							filterName = GetControlSourceName("TransportadorNome");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Placa and UFPlacaTransportador are passed as BrabevexString, while
						// MunicipioPlaca below uses BrabevexBigInt. Each arrives in its own row
						// with its own type code.
						case "PLACA":
							filterName = GetControlSourceName("Placa");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "UFPLACATRANSPORTADOR":
							filterName = GetControlSourceName("UFPlacaTransportador");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "MUNICIPIOPLACA":
							filterName = GetControlSourceName("MunicipioPlaca");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "MOTORISTATRANSPORTE":
							filterName = GetControlSourceName("MotoristaTransporte");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "TIPOEQUIPAMENTOTRANSPORTE":
							filterName = GetControlSourceName("TipoEquipamentoTransporte");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// ResponsavelFrete is passed as BrabevexString, while the freight amounts
						// that follow, ValorFrete, BaseCalculoICMSFrete, AliquotaICMSFrete and
						// ValorICMSFrete, use BrabevexBigInt.
						case "RESPONSAVELFRETE":
							filterName = GetControlSourceName("ResponsavelFrete");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORFRETE":
							filterName = GetControlSourceName("ValorFrete");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "BASECALCULOICMSFRETE":
							filterName = GetControlSourceName("BaseCalculoICMSFrete");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "ALIQUOTAICMSFRETE":
							filterName = GetControlSourceName("AliquotaICMSFrete");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORICMSFRETE":
							filterName = GetControlSourceName("ValorICMSFrete");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "MARCA":
							filterName = GetControlSourceName("Marca");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// PesoBruto and PesoLiquido use BrabevexBigInt, while QuantidadeVolumes,
						// NumeroVolumes and Especie just below are passed as BrabevexString.
						case "PESOBRUTO":
							filterName = GetControlSourceName("PesoBruto");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "PESOLIQUIDO":
							filterName = GetControlSourceName("PesoLiquido");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "QUANTIDADEVOLUMES":
							filterName = GetControlSourceName("QuantidadeVolumes");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "NUMEROVOLUMES":
							filterName = GetControlSourceName("NumeroVolumes");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "ESPECIE":
							filterName = GetControlSourceName("Especie");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "ENDERECOENTREGA":
							filterName = GetControlSourceName("EnderecoEntrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// FRETEVALORST and VALORFRETE are different labels, so word order in the
						// incoming Field matters. The four Frete...ST fields here all use
						// BrabevexBigInt.
						case "FRETEVALORST":
							filterName = GetControlSourceName("FreteValorST");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "FRETEBASECALCULOICMSST":
							filterName = GetControlSourceName("FreteBaseCalculoICMSST");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "FRETEALIQUOTAICMSST":
							filterName = GetControlSourceName("FreteAliquotaICMSST");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "FRETEVALORICMSST":
							filterName = GetControlSourceName("FreteValorICMSST");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "ORDEMCOMPRACLIENTE":
							filterName = GetControlSourceName("OrdemCompraCliente");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALDESCONTOCOMERCIAL":
							filterName = GetControlSourceName("ValorTotalDescontoComercial");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALICMSDESONERACAO":
							filterName = GetControlSourceName("ValorTotalICMSDesoneracao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Despesas, ValorSeguro and ValorEmbalagem are independent filters. A
						// request must send one row per field, because this method never splits a
						// single row into several conditions.
						case "DESPESAS":
							filterName = GetControlSourceName("Despesas");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORSEGURO":
							filterName = GetControlSourceName("ValorSeguro");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALOREMBALAGEM":
							filterName = GetControlSourceName("ValorEmbalagem");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "BASECALCULOSUBSTITUICAO":
							filterName = GetControlSourceName("BaseCalculoSubstituicao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORICMSSUBSTITUICAO":
							filterName = GetControlSourceName("ValorICMSSubstituicao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// AreaNegocioNota is passed as BrabevexBigInt. Like every case in this
						// switch, it adds one filter per matching row and then falls to the shared
						// default-sort check after the switch.
						case "AREANEGOCIONOTA":
							filterName = GetControlSourceName("AreaNegocioNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALFCPDESTINO":
							filterName = GetControlSourceName("ValorTotalFcpDestino");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALICMSDESTINO":
							filterName = GetControlSourceName("ValorTotalIcmsDestino");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALICMSREMETENTE":
							filterName = GetControlSourceName("ValorTotalIcmsRemetente");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "MUNICIPIOPRESTACAOSERVICO":
							filterName = GetControlSourceName("MunicipioPrestacaoServico");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DATAEXECUCAOSERVICO":
							filterName = GetControlSourceName("DataExecucaoServico");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexDateTime;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// ObservacaoGeralNota is typed BrabevexBigInt, unlike Observacoes,
						// ObservacaoNotasFilhas and ObservacaoCTe, which use BrabevexTextBlob. As
						// the first usable row it can set the default sort, which those three
						// cannot.
						case "OBSERVACAOGERALNOTA":
							filterName = GetControlSourceName("ObservacaoGeralNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// One of the three BrabevexTextBlob fields, together with
						// ObservacaoNotasFilhas and ObservacaoCTe. It is filtered like the others
						// but is never chosen as the default sort.
						case "OBSERVACOES":
							// Worked example: rows Observacoes then DataEmissao, with sorts null.
							// After the first row thisType is BrabevexTextBlob, so sortField stays
							// empty. The second row sets sortField to "DataEmissao", and objs is
							// sorted by DataEmissao.
							filterName = GetControlSourceName("Observacoes");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexTextBlob;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// BrabevexTextBlob, so a row on this field never supplies the default sort,
						// even when it is the first row; the next non-blob row supplies it
						// instead.
						case "OBSERVACAONOTASFILHAS":
							// Worked example: rows ObservacaoNotasFilhas then a field with no
							// case. The second row adds nothing and leaves filterName and thisType
							// as the first row set them, still BrabevexTextBlob, so sortField
							// stays empty and no default sort is applied.
							filterName = GetControlSourceName("ObservacaoNotasFilhas");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexTextBlob;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Remetente, Destinatario, Redespacho, ExpedidorCarga and RecebedorCarga
						// are all passed as BrabevexBigInt. Any of them can supply the default
						// sort when it comes first among the rows.
						case "REMETENTE":
							filterName = GetControlSourceName("Remetente");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DESTINATARIO":
							filterName = GetControlSourceName("Destinatario");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "REDESPACHO":
							filterName = GetControlSourceName("Redespacho");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EXPEDIDORCARGA":
							filterName = GetControlSourceName("ExpedidorCarga");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "RECEBEDORCARGA":
							filterName = GetControlSourceName("RecebedorCarga");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// NaturezaCarga and TipoServicoTransporteNota are passed as
						// BrabevexString. The string type is what BrabevexFilterBy receives
						// alongside the raw pkValue for these rows.
						case "NATUREZACARGA":
							filterName = GetControlSourceName("NaturezaCarga");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "TIPOSERVICOTRANSPORTENOTA":
							filterName = GetControlSourceName("TipoServicoTransporteNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// FormaPagamento is BrabevexString here, which differs from the
						// BrabevexBigInt used for CondicaoPagamentoNota and MeioPagamentoNota
						// above.
						case "FORMAPAGAMENTO":
							filterName = GetControlSourceName("FormaPagamento");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Coleta, Entrega and LocalEntrega are passed as BrabevexBigInt. ENTREGA
						// is matched only as the whole name, so a Field of "LocalEntrega" reaches
						// the LOCALENTREGA section, not this one.
						case "COLETA":
							filterName = GetControlSourceName("Coleta");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "ENTREGA":
							filterName = GetControlSourceName("Entrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "LOCALENTREGA":
							filterName = GetControlSourceName("LocalEntrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "REDESPACHOFRETEPAGO":
							filterName = GetControlSourceName("RedespachoFretePago");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// The label and the literal use the same spelling as the
						// COSIGNATARIOFRETEPAGO case in GetControlSourceName. An incoming Field
						// with any other spelling matches no case here and adds no filter.
						case "COSIGNATARIOFRETEPAGO":
							filterName = GetControlSourceName("CosignatarioFretePago");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// The label and the name passed to GetControlSourceName both use this
						// exact spelling, so the incoming Field value must match it character for
						// character, apart from case.
						case "CARACTERISTICAADICIONALTRANSPO":
							filterName = GetControlSourceName("CaracteristicaAdicionalTranspo");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "CARACTERISTICAADICIONALSERVICO":
							filterName = GetControlSourceName("CaracteristicaAdicionalServico");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// TipoDataProgramadaEntrega, TipoHoraProgramadaEntrega,
						// HoraProgramadaEntrega and HoraFinalProgramadaEntrega are passed as
						// BrabevexString. DataProgramadaEntrega and DataFinalProgramadaEntrega use
						// BrabevexDateTime.
						case "TIPODATAPROGRAMADAENTREGA":
							filterName = GetControlSourceName("TipoDataProgramadaEntrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DATAPROGRAMADAENTREGA":
							filterName = GetControlSourceName("DataProgramadaEntrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexDateTime;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DATAFINALPROGRAMADAENTREGA":
							filterName = GetControlSourceName("DataFinalProgramadaEntrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexDateTime;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "TIPOHORAPROGRAMADAENTREGA":
							filterName = GetControlSourceName("TipoHoraProgramadaEntrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "HORAPROGRAMADAENTREGA":
							filterName = GetControlSourceName("HoraProgramadaEntrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "HORAFINALPROGRAMADAENTREGA":
							filterName = GetControlSourceName("HoraFinalProgramadaEntrega");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// MunicipioOrigemCalculoFrete and MunicipioDestinoCalculoFrete use
						// BrabevexBigInt, the same type as MunicipioPlaca and
						// MunicipioPrestacaoServico above.
						case "MUNICIPIOORIGEMCALCULOFRETE":
							filterName = GetControlSourceName("MunicipioOrigemCalculoFrete");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "MUNICIPIODESTINOCALCULOFRETE":
							filterName = GetControlSourceName("MunicipioDestinoCalculoFrete");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// BrabevexTextBlob like Observacoes, so it filters but never becomes the
						// default sort.
						case "OBSERVACAOCTE":
							filterName = GetControlSourceName("ObservacaoCTe");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexTextBlob;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "CODIGOORIGEMTRANSPORTE":
							filterName = GetControlSourceName("CodigoOrigemTransporte");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "PRODUTOPREDOMINANTETRANSPORTE":
							filterName = GetControlSourceName("ProdutoPredominanteTransporte");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "OUTRASCARACTERISTICASCARGA":
							filterName = GetControlSourceName("OutrasCaracteristicasCarga");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// RNTRC and CTRB are all upper case in both the label and the literal.
						// GetControlSourceName returns them unchanged, so filterName is "RNTRC" or
						// "CTRB" exactly.
						case "RNTRC":
							filterName = GetControlSourceName("RNTRC");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DATAPREVISTAENTREGATRANSPORTE":
							filterName = GetControlSourceName("DataPrevistaEntregaTransporte");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexDateTime;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "CTRB":
							filterName = GetControlSourceName("CTRB");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// SerieCTRB is BrabevexString, while the Serie field near the top of the
						// switch is BrabevexBigInt. SERIECTRB and CTRB are separate labels, so
						// each needs its own row.
						case "SERIECTRB":
							filterName = GetControlSourceName("SerieCTRB");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "LOTACAO":
							filterName = GetControlSourceName("Lotacao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "RETIRADA":
							filterName = GetControlSourceName("Retirada");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DETALHESRETIRADA":
							filterName = GetControlSourceName("DetalhesRetirada");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORDESPACHO":
							filterName = GetControlSourceName("ValorDespacho");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALOROUTROS":
							filterName = GetControlSourceName("ValorOutros");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORPEDAGIO":
							filterName = GetControlSourceName("ValorPedagio");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORSECCAT":
							filterName = GetControlSourceName("ValorSECCAT");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// EmbarqueUF is passed as BrabevexBigInt, while EmbarqueLocal just below
						// uses BrabevexString.
						case "EMBARQUEUF":
							filterName = GetControlSourceName("EmbarqueUF");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMBARQUELOCAL":
							filterName = GetControlSourceName("EmbarqueLocal");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "LOTEEXPORTACAONOTA":
							filterName = GetControlSourceName("LoteExportacaoNota");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "REGISTROEXPORTACAO":
							filterName = GetControlSourceName("RegistroExportacao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "DECLARACAOEXPORTACAO":
							filterName = GetControlSourceName("DeclaracaoExportacao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// As with CARACTERISTICAADICIONALTRANSPO, this label and its literal share
						// the exact spelling of the matching case in GetControlSourceName. A Field
						// spelled any other way, apart from case, adds no filter.
						case "ATOCONCESSIORIODRAWBACK":
							filterName = GetControlSourceName("AtoConcessiorioDrawback");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "NATUREZAEXPORTACAO":
							filterName = GetControlSourceName("NaturezaExportacao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "CHAVEACESSONFEEXPORTINDIRETA":
							filterName = GetControlSourceName("ChaveAcessoNFeExportIndireta");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// EMPREITEIRO matches only when the whole upper-cased Field is that word.
						// Each Empreiteiro... field below has its own label, and string case
						// matching is exact, so a longer name never lands in this section.
						case "EMPREITEIRO":
							filterName = GetControlSourceName("Empreiteiro");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPREITEIROVOLUMEDESCARREGADO":
							filterName = GetControlSourceName("EmpreiteiroVolumeDescarregado");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPREITEIROVALORUNITARIOVOLUME":
							filterName = GetControlSourceName("EmpreiteiroValorUnitarioVolume");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPREITEIROPESODESCARREGADO":
							filterName = GetControlSourceName("EmpreiteiroPesoDescarregado");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPREITEIROVALORUNITARIOPESO":
							filterName = GetControlSourceName("EmpreiteiroValorUnitarioPeso");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPREITEIROVALORTOTAL":
							filterName = GetControlSourceName("EmpreiteiroValorTotal");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPREITEIROVALORCTRC":
							filterName = GetControlSourceName("EmpreiteiroValorCTRC");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// EmpreiteiroData is the only field in the Empreiteiro group typed
						// BrabevexDateTime. The rest of the group uses BrabevexBigInt.
						case "EMPREITEIRODATA":
							filterName = GetControlSourceName("EmpreiteiroData");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexDateTime;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPREITEIROCONTAAPURACAO":
							filterName = GetControlSourceName("EmpreiteiroContaApuracao");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "EMPREITEIROCENTRORESULTADO":
							filterName = GetControlSourceName("EmpreiteiroCentroResultado");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALPRODUTOS":
							filterName = GetControlSourceName("ValorTotalProdutos");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "VALORTOTALSERVICOS":
							filterName = GetControlSourceName("ValorTotalServicos");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// CHAVEACESSONFE and CHAVEACESSONFEEXPORTINDIRETA are separate labels, and
						// both pass BrabevexString. A Field that names one never matches the
						// other.
						case "CHAVEACESSONFE":
							filterName = GetControlSourceName("ChaveAcessoNFe");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "MOTIVOCANCELAMENTO":
							filterName = GetControlSourceName("MotivoCancelamento");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexString;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// ResponsavelCancelamento is BrabevexBigInt, while MotivoCancelamento just
						// above is BrabevexString.
						case "RESPONSAVELCANCELAMENTO":
							filterName = GetControlSourceName("ResponsavelCancelamento");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// BaseCalculoCOFINS, BaseCalculoPIS and BaseCalculoICMS all use
						// BrabevexBigInt, like BaseCalculoSubstituicao and BaseCalculoICMSFrete
						// earlier in the switch.
						case "BASECALCULOCOFINS":
							filterName = GetControlSourceName("BaseCalculoCOFINS");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						case "BASECALCULOPIS":
							filterName = GetControlSourceName("BaseCalculoPIS");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							break;
						
						// Last case of the switch. A new field can be added anywhere in the
						// switch, because section order does not affect matching and every section
						// reaches the same default-sort check after it.
						case "BASECALCULOICMS":
							filterName = GetControlSourceName("BaseCalculoICMS");
							thisType = Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexBigInt;
							if (filterName.Length > 0)
							{
								objs.BrabevexFilterBy(0, logicalOp, 0, filterName, thisType, comparisonOp, pkValue, 0);
							}
							// There is no default section, so a Field with no matching label
							// raises no error. Control still leaves the switch and reaches the
							// default-sort check, with filterName and thisType still holding the
							// last matched row's values.
							break;
					}
					
					// Caso ainda não tenha ordenação...
					if (((sortField.Length == 0) 
								&& (thisType != Brabevex.Primitive.BRABEVEX_PROPERTY_ETYPE.BrabevexTextBlob)))
					{
						// Faz uma ordenação no próprio campo que está sendo utilizado como filtro
						sortField = filterName;
					}
				}
				
				// Se não existe uma ordenação definida...
				if (((sorts == null) 
							|| (sorts.Length == 0)))
				{
					// Se existir algum campo a sofrer ordenação
					if (sortField.Length > 0)
					{
						// Ordena internamente
						objs.BrabevexSortBy(sortField);
					}
				}
			}

			// Caso necessite aplicar os filtros embutidos em sessão...
			if (applySessionFilter)
			{
				// Session filters are added after every field filter and after the default sort,
				// but before the explicit sorts. They run even when the request carried no filter
				// rows, because this block sits outside the row check. The flag was read at the
				// start of the method.
				base.ApplySessionFilters(objs, "", true);
			}

			// Varre as ordenações recebidas
			if (((sorts != null) 
						&& (sorts.Length > 0)))
			{
				// Caminha nas ordenações
				for (i = 0; (i 
							<= (sorts.Length - 1)); i++)
				{
					// Ordena pelo seguimento encapsulado na linha
					objs.BrabevexSortBy(sorts[i]);
				}
			}
			
			// Determina o carregamento dos dados
			objs.LoadSet(editMode, System.Convert.ToInt16(((topLimit == 0) ? 0 : (bookmark + topLimit))));
			
			// Adiana os dados
			BrabevexForwardBookmark(objs, bookmark);
			
			// Limpa os dados
			thisFilter = null;
		}
	}
}
