/*
 * Loads the objects chosen by the filters into the notas collection and writes one row per object
 * into the objTree table named by brabevexTableName, skipping any key already present.
 * Reference-valued fields are written with the matching "Type_" lookup table from the same
 * DataSet. After each row is added, and only when the activation view is 0 or 1, sixteen child
 * data-flow providers are called in a fixed order to fill their own tables in objTree. Each child
 * call is restricted by a single link filter on the new row's key. All providers and the filter
 * set are created once per call, reused for every row, and disposed in finally blocks, along with
 * the collection.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server;
using Brabevex.Server.Forms;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv {
public partial class FrmNotaFiscalSaidaSv : BrabevexDataEntrySv, IBrabevexSideSv, IBrabevexDataFlowSv, IBrabevexFormSv, IDisposable {
  /// <summary>
  /// objTree is both where the lookup tables are read from and where every row is written,
  /// including the children's rows. filters, sorts, editMode, topLimit, useLike, bookmark and
  /// customPar go only to FilterObjects. types goes only to the child providers. Because customPar
  /// is passed by ref, FilterObjects may replace it before the loop, and the loop then uses the
  /// replaced value.
  /// </summary>
  public void FillObjectTree( DataSet objTree, DataSet filters, string[] sorts,
                       bool editMode, short topLimit, bool useLike,
                       short bookmark, BrabevexHashTable types, 
                       ref Object customPar )
    {
      // Starts as null so the outer finally can tell whether the constructor below ran; if the
      // constructor throws, there is nothing to dispose.
      SGE.Entidade.NotasFiscaisSaida notas = null;
      try {
        // The collection is bound to brabevexPb and stays empty until FilterObjects loads it.
        notas = new SGE.Entidade.NotasFiscaisSaida(brabevexPb);
                  // All selection, ordering, limiting and LIKE matching for the top-level objects
                  // happen here; the loop below only walks what this call left in notas.
                  FilterObjects( filters, sorts, editMode, topLimit, useLike, 
                                 bookmark, notas, ref customPar );
        // With no objects, no tables are looked up, no providers are created and the inner finally
        // never runs; the outer finally still disposes notas.
        if( notas.HasObjects ) {
          // Rows.Find below needs a primary key defined on this table; ADO.NET's DataTable.Find
          // throws MissingPrimaryKeyException when there is none.
          DataTable tabelaNotas = objTree.Tables[brabevexTableName];
          DataRow linha;
          Object chave;
          SGE.Entidade.NotaFiscalSaida nota = null;
          // Every lookup table is read by the "Type_" prefix plus a name; the DataTableCollection
          // string indexer returns null, not an exception, when objTree has no table with that
          // name.
          DataTable tipoTable = objTree.Tables["Type_" + brabevexTableName];
          // empresaTable serves two fields, EmpresaNota and EmpresaDestino.
          DataTable empresaTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Empresa"];
          DataTable tipoOperacaoNFTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoOperacaoNF"];
          DataTable clienteTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Cliente"];
          DataTable cfopTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.CFOp"];
          // credorTable serves four fields: FornecedorNFE, Fornecedor, TransportadorNota and
          // Empreiteiro.
          DataTable credorTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Credor"];
          DataTable condicaoPagamentoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.CondicaoPagamento"];
          DataTable tipoDocumentoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoDocumento"];
          DataTable enderecoEntregaTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.EnderecoEntrega"];
          // naturezaTable serves both Natureza and AreaNegocioNota.
          DataTable naturezaTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Natureza"];
          DataTable almoxarifadoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Almoxarifado"];
          DataTable notaFiscalEntradaTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.NotaFiscalEntrada"];
          DataTable agenteComercialTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.AgenteComercial"];
          // This is the "Type_" table for the same entity as the rows being filled; it is used for
          // the NotaMae field, which points to another object of the same kind.
          DataTable notaFiscalSaidaTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.NotaFiscalSaida"];
          DataTable observacaoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Observacao"];
          // pessoaTable serves six fields: Remetente, Destinatario, Redespacho, ExpedidorCarga,
          // RecebedorCarga and LocalEntrega.
          DataTable pessoaTable = objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Pessoa"];
          // municipioTable serves six fields: MunicipioPlaca, MunicipioPrestacaoServico, Coleta,
          // Entrega, MunicipioOrigemCalculoFrete and MunicipioDestinoCalculoFrete.
          DataTable municipioTable = objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Municipio"];
          DataTable estadoTable = objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Estado"];
          DataTable loteExportacaoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.LoteExportacao"];
          DataTable contaApuracaoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.ContaDeApuracao"];
          DataTable centroResultadoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.CentroResultado"];
          DataTable modeloDocumentoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.ModeloDocumentoFiscal"];
          DataTable motoristaTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Motorista"];
          DataTable tipoVeiculoTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoVeiculo"];
          DataTable materialTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Material"];
          DataTable responsavelTable = objTree.Tables["Type_PelsaZa.SGE.Entidade.Responsavel"];
          // This table comes from a different namespace than the others. It receives the Romaneio
          // value, which is fetched per row through a separate control object rather than read
          // from nota.
          DataTable romaneioTable = objTree.Tables["Type_PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.RomaneioSilvicultura"];
          // Each child provider is built once here, before the loop, and reused for every row.
          // Each is created from a provider info that names its class and namespace, plus a name
          // string and the current ActivationInfo. All of them are disposed in the inner finally
          // block.
          IBrabevexDataFlowSv produtosProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmItemNFSProdutoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmItemNFSProdutoSv", "", "frm:1606", ""), 
                                 "Produtos", ActivationInfo );
          IBrabevexDataFlowSv servicosProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmItemNFSServicoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmItemNFSServicoSv", "", "frm:1609", ""), 
                                 "Servicos", ActivationInfo );
          IBrabevexDataFlowSv apuracaoProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmPreLancNFSApuracaoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmPreLancNFSApuracaoSv", "", "frm:2435", ""), 
                                 "Apuracao", ActivationInfo );
          IBrabevexDataFlowSv ticketsProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmNotaFSTicketPASv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmNotaFSTicketPASv", "", "frm:2825", ""), 
                                 "ListaTickets", ActivationInfo );
          IBrabevexDataFlowSv impostosProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmImpostoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmImpostoNFSSv", "", "frm:2912", ""), 
                                 "Impostos", ActivationInfo );
          // This is the only provider whose class lives outside the
          // PelsaZa.SGE.NotasFiscais.FronteiraSv namespace.
          IBrabevexDataFlowSv preLancamentosProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSxSv", "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv", 
                                   "FrmPreLancamentoContabilNFSxSv", "", "frm:3100", ""), 
                                 "PreLancamentosContabeis", ActivationInfo );
          IBrabevexDataFlowSv creditosDebitosProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmCreditoDebitoComplementarNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmCreditoDebitoComplementarNFSSv", "", "frm:3262", ""), 
                                 "CreditosDebitosComplementares", ActivationInfo );
          IBrabevexDataFlowSv nfsReferenciadasProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferenciaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmNotaFiscalSaidaReferenciaSv", "", "frm:3264", ""), 
                                 "NFSReferenciadas", ActivationInfo );
          IBrabevexDataFlowSv pontosPassagemProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmPontoPassagemTransporteSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmPontoPassagemTransporteSv", "", "frm:4056", ""), 
                                 "PontosPassagem", ActivationInfo );
          IBrabevexDataFlowSv documentosOriginariosProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmDocumentoOriginarioCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmDocumentoOriginarioCTeSv", "", "frm:4060", ""), 
                                 "DocumentosOriginarios", ActivationInfo );
          IBrabevexDataFlowSv veiculosProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmVeiculoCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmVeiculoCTeSv", "", "frm:4062", ""), 
                                 "Veiculos", ActivationInfo );
          IBrabevexDataFlowSv segurosCargaProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmSeguroCargaCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmSeguroCargaCTeSv", "", "frm:4064", ""), 
                                 "SegurosCarga", ActivationInfo );
          IBrabevexDataFlowSv nfeReferenciadasProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciadaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmNFSReferenciadoraNFEReferenciadaSv", "", "frm:4147", ""), 
                                 "NFEReferenciadas", ActivationInfo );
          IBrabevexDataFlowSv processosDrawbackProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmProcessoReferenciadoDrawbackNFSSv", "", "frm:5480", ""), 
                                 "ProcessosReferenciadosDrawback", ActivationInfo );
          IBrabevexDataFlowSv processosProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmProcessoReferenciadoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmProcessoReferenciadoNFSSv", "", "frm:5576", ""), 
                                 "ProcessosReferenciados", ActivationInfo );
          IBrabevexDataFlowSv documentosArrecadacaoProvider = 
          GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmDocumentoArrecadacaoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", 
                                   "FrmDocumentoArrecadacaoNFSSv", "", "frm:5586", ""), 
                                 "DocumentosArrecadacaoReferenciados", ActivationInfo );
          // One filter set is shared by all child calls; it is cleared and refilled before each
          // call so that no condition carries over from one child to the next.
          DataSet linkFilters = BrabevexFilter.MountSet(true);
          // Every child sort array stays null for the whole call, so no sort order is passed to
          // any child.
          string[] produtosSorts = null, servicosSorts = null, ticketsSorts = null,
                   impostosSorts = null, pontosPassagemSorts = null, veiculosSorts = null, documentosOriginariosSorts = null,
                   segurosCargaSorts = null, creditosDebitosSorts = null, nfsReferenciadasSorts = null, nfeReferenciadasSorts = null,
                   processosSorts = null, documentosArrecadacaoSorts = null, preLancamentosSorts = null, apuracaoSorts = null,
                   processosDrawbackSorts = null;
          // This inner try exists so that the finally block below always disposes the providers
          // and the filter set, whether the loop ends normally or throws.
          try {
              // This is a cursor walk: CurrentObject is read at the top, and MoveNext is called at
              // the bottom of every pass, including passes whose row is skipped. Without that call
              // the loop would never reach IsAfterLast.
              while( !notas.IsAfterLast ) {
                nota = notas.CurrentObject;
                // This is the duplicate guard. If objTree already has a row with this key, for
                // example because an earlier fill into the same DataSet added it, the row, its
                // type row and all its children are skipped.
                if( tabelaNotas.Rows.Find( nota.PKey ) == null ) {
                    // chave feeds the type-row install and every child link filter; the Find check
                    // above uses nota.PKey instead.
                    chave = BrabevexGetObjectPK( nota );
                    // Type rows for the invoice itself are installed only when brabevexAddObjCols is
                    // set. The row below is added either way.
                    if( brabevexAddObjCols ) {
                        InstallTypeObject( tipoTable, nota, chave,false, true, customPar);
                    }
                    // NewRow gives a detached row with the table's schema. Fields are set on it
                    // first, and it only joins the table at Rows.Add, after all of them are
                    // written.
                    linha = tabelaNotas.NewRow();
                    // Each call passes the column name, the owning object, the value and 0. Calls
                    // for reference-valued fields add the "Type_" table that matches the
                    // referenced entity as a final argument.
                    SetRowField(linha,"AutoId",nota, nota.AutoId,0);
                    SetRowField(linha,"Numero",nota, nota.Numero,0);
                    SetRowField(linha,"EmpresaNota",nota, nota.EmpresaNota,0,empresaTable);
                    SetRowField(linha,"ValorTotalNota",nota, nota.ValorTotalNota,0);
                    SetRowField(linha,"Serie",nota, nota.Serie,0);
                    SetRowField(linha,"TipoOperacaoNota",nota, nota.TipoOperacaoNota,0,tipoOperacaoNFTable);
                    SetRowField(linha,"ModeloDocumento",nota, nota.ModeloDocumento,0,modeloDocumentoTable);
                    SetRowField(linha,"FinalidadeEmissao",nota, nota.FinalidadeEmissao,0);
                    SetRowField(linha,"DataEmissao",nota, nota.DataEmissao,0);
                    SetRowField(linha,"DataSaida",nota, nota.DataSaida,0);
                    SetRowField(linha,"HoraSaida",nota, nota.HoraSaida,0);
                    SetRowField(linha,"DataFaturamento",nota, nota.DataFaturamento,0);
                    // NotaMae is looked up in the table for this same entity, so one row can refer
                    // to another object of its own kind.
                    SetRowField(linha,"NotaMae",nota, nota.NotaMae,0,notaFiscalSaidaTable);
                    SetRowField(linha,"EmpresaDestino",nota, nota.EmpresaDestino,0,empresaTable);
                    SetRowField(linha,"AlmoxarifadoDestino",nota, nota.AlmoxarifadoDestino,0,almoxarifadoTable);
                    SetRowField(linha,"NotaFiscalEntradaNota",nota, nota.NotaFiscalEntradaNota,0,notaFiscalEntradaTable);
                    SetRowField(linha,"FornecedorNFE",nota, nota.FornecedorNFE,0,credorTable);
                    SetRowField(linha,"ClienteNota",nota, nota.ClienteNota,0,clienteTable);
                    SetRowField(linha,"Fornecedor",nota, nota.Fornecedor,0,credorTable);
                    SetRowField(linha,"Natureza",nota, nota.Natureza,0,naturezaTable);
                    SetRowField(linha,"AgenteComercialNota",nota, nota.AgenteComercialNota,0,agenteComercialTable);
                    SetRowField(linha,"CfopNota",nota, nota.CfopNota,0,cfopTable);
                    SetRowField(linha,"DescricaoCFOP",nota, nota.DescricaoCFOP,0);
                    SetRowField(linha,"CondicaoPagamentoNota",nota, nota.CondicaoPagamentoNota,0,condicaoPagamentoTable);
                    SetRowField(linha,"MeioPagamentoNota",nota, nota.MeioPagamentoNota,0,tipoDocumentoTable);
                    SetRowField(linha,"ValorTotalICMS",nota, nota.ValorTotalICMS,0);
                    SetRowField(linha,"ValorTotalIPI",nota, nota.ValorTotalIPI,0);
                    SetRowField(linha,"ValorTotalISS",nota, nota.ValorTotalISS,0);
                    SetRowField(linha,"ComissaoAgenteComercial",nota, nota.ComissaoAgenteComercial,0);
                    SetRowField(linha,"ValorTotalPIS",nota, nota.ValorTotalPIS,0);
                    SetRowField(linha,"ValorTotalCOFINS",nota, nota.ValorTotalCOFINS,0);
                    SetRowField(linha,"ComissaoCoordenador",nota, nota.ComissaoCoordenador,0);
                    SetRowField(linha,"SituacaoFiscal",nota, nota.SituacaoFiscal,0);
                    SetRowField(linha,"Cancelada",nota, nota.Cancelada,0);
                    SetRowField(linha,"TransportadorNota",nota, nota.TransportadorNota,0,credorTable);
                    SetRowField(linha,"TransportadorNome",nota, nota.TransportadorNome,0);
                    SetRowField(linha,"Placa",nota, nota.Placa,0);
                    SetRowField(linha,"UFPlacaTransportador",nota, nota.UFPlacaTransportador,0);
                    SetRowField(linha,"MunicipioPlaca",nota, nota.MunicipioPlaca,0,municipioTable);
                    SetRowField(linha,"MotoristaTransporte",nota, nota.MotoristaTransporte,0,motoristaTable);
                    SetRowField(linha,"TipoEquipamentoTransporte",nota, nota.TipoEquipamentoTransporte,0,tipoVeiculoTable);
                    SetRowField(linha,"ResponsavelFrete",nota, nota.ResponsavelFrete,0);
                    SetRowField(linha,"ValorFrete",nota, nota.ValorFrete,0);
                    SetRowField(linha,"BaseCalculoICMSFrete",nota, nota.BaseCalculoICMSFrete,0);
                    SetRowField(linha,"AliquotaICMSFrete",nota, nota.AliquotaICMSFrete,0);
                    SetRowField(linha,"ValorICMSFrete",nota, nota.ValorICMSFrete,0);
                    SetRowField(linha,"Marca",nota, nota.Marca,0);
                    SetRowField(linha,"PesoBruto",nota, nota.PesoBruto,0);
                    SetRowField(linha,"PesoLiquido",nota, nota.PesoLiquido,0);
                    SetRowField(linha,"QuantidadeVolumes",nota, nota.QuantidadeVolumes,0);
                    SetRowField(linha,"NumeroVolumes",nota, nota.NumeroVolumes,0);
                    SetRowField(linha,"Especie",nota, nota.Especie,0);
                    SetRowField(linha,"EnderecoEntrega",nota, nota.EnderecoEntrega,0,enderecoEntregaTable);
                    SetRowField(linha,"FreteValorST",nota, nota.FreteValorST,0);
                    SetRowField(linha,"FreteBaseCalculoICMSST",nota, nota.FreteBaseCalculoICMSST,0);
                    SetRowField(linha,"FreteAliquotaICMSST",nota, nota.FreteAliquotaICMSST,0);
                    SetRowField(linha,"FreteValorICMSST",nota, nota.FreteValorICMSST,0);
                    SetRowField(linha,"OrdemCompraCliente",nota, nota.OrdemCompraCliente,0);
                    SetRowField(linha,"ValorTotalDescontoComercial",nota, nota.ValorTotalDescontoComercial,0);
                    SetRowField(linha,"ValorTotalICMSDesoneracao",nota, nota.ValorTotalICMSDesoneracao,0);
                    SetRowField(linha,"Despesas",nota, nota.Despesas,0);
                    SetRowField(linha,"ValorSeguro",nota, nota.ValorSeguro,0);
                    SetRowField(linha,"ValorEmbalagem",nota, nota.ValorEmbalagem,0);
                    SetRowField(linha,"BaseCalculoSubstituicao",nota, nota.BaseCalculoSubstituicao,0);
                    SetRowField(linha,"ValorICMSSubstituicao",nota, nota.ValorICMSSubstituicao,0);
                    // AreaNegocioNota is written with naturezaTable, the same lookup table used
                    // for Natureza.
                    SetRowField(linha,"AreaNegocioNota",nota, nota.AreaNegocioNota,0,naturezaTable);
                    SetRowField(linha,"ValorTotalFcpDestino",nota, nota.ValorTotalFcpDestino,0);
                    SetRowField(linha,"ValorTotalIcmsDestino",nota, nota.ValorTotalIcmsDestino,0);
                    SetRowField(linha,"ValorTotalIcmsRemetente",nota, nota.ValorTotalIcmsRemetente,0);
                    SetRowField(linha,"MunicipioPrestacaoServico",nota, nota.MunicipioPrestacaoServico,0,municipioTable);
                    SetRowField(linha,"DataExecucaoServico",nota, nota.DataExecucaoServico,0);
                    SetRowField(linha,"ObservacaoGeralNota",nota, nota.ObservacaoGeralNota,0,observacaoTable);
                    SetRowField(linha,"Observacoes",nota, nota.Observacoes,0);
                    SetRowField(linha,"ObservacaoNotasFilhas",nota, nota.ObservacaoNotasFilhas,0);
                    // These six party fields all use pessoaTable, so their type rows share one
                    // table regardless of the role each field plays.
                    SetRowField(linha,"Remetente",nota, nota.Remetente,0,pessoaTable);
                    SetRowField(linha,"Destinatario",nota, nota.Destinatario,0,pessoaTable);
                    SetRowField(linha,"Redespacho",nota, nota.Redespacho,0,pessoaTable);
                    SetRowField(linha,"ExpedidorCarga",nota, nota.ExpedidorCarga,0,pessoaTable);
                    SetRowField(linha,"RecebedorCarga",nota, nota.RecebedorCarga,0,pessoaTable);
                    SetRowField(linha,"NaturezaCarga",nota, nota.NaturezaCarga,0);
                    SetRowField(linha,"TipoServicoTransporteNota",nota, nota.TipoServicoTransporteNota,0);
                    SetRowField(linha,"FormaPagamento",nota, nota.FormaPagamento,0);
                    // Coleta and Entrega use municipioTable, just as MunicipioPlaca and the frete
                    // origin and destination fields do.
                    SetRowField(linha,"Coleta",nota, nota.Coleta,0,municipioTable);
                    SetRowField(linha,"Entrega",nota, nota.Entrega,0,municipioTable);
                    SetRowField(linha,"LocalEntrega",nota, nota.LocalEntrega,0,pessoaTable);
                    SetRowField(linha,"RedespachoFretePago",nota, nota.RedespachoFretePago,0);
                    SetRowField(linha,"CosignatarioFretePago",nota, nota.CosignatarioFretePago,0);
                    SetRowField(linha,"CaracteristicaAdicionalTranspo",nota, nota.CaracteristicaAdicionalTranspo,0);
                    SetRowField(linha,"CaracteristicaAdicionalServico",nota, nota.CaracteristicaAdicionalServico,0);
                    SetRowField(linha,"TipoDataProgramadaEntrega",nota, nota.TipoDataProgramadaEntrega,0);
                    SetRowField(linha,"DataProgramadaEntrega",nota, nota.DataProgramadaEntrega,0);
                    SetRowField(linha,"DataFinalProgramadaEntrega",nota, nota.DataFinalProgramadaEntrega,0);
                    SetRowField(linha,"TipoHoraProgramadaEntrega",nota, nota.TipoHoraProgramadaEntrega,0);
                    SetRowField(linha,"HoraProgramadaEntrega",nota, nota.HoraProgramadaEntrega,0);
                    SetRowField(linha,"HoraFinalProgramadaEntrega",nota, nota.HoraFinalProgramadaEntrega,0);
                    SetRowField(linha,"MunicipioOrigemCalculoFrete",nota, nota.MunicipioOrigemCalculoFrete,0,municipioTable);
                    SetRowField(linha,"MunicipioDestinoCalculoFrete",nota, nota.MunicipioDestinoCalculoFrete,0,municipioTable);
                    SetRowField(linha,"ObservacaoCTe",nota, nota.ObservacaoCTe,0);
                    SetRowField(linha,"CodigoOrigemTransporte",nota, nota.CodigoOrigemTransporte,0);
                    SetRowField(linha,"ProdutoPredominanteTransporte",nota, nota.ProdutoPredominanteTransporte,0,materialTable);
                    SetRowField(linha,"OutrasCaracteristicasCarga",nota, nota.OutrasCaracteristicasCarga,0);
                    SetRowField(linha,"RNTRC",nota, nota.RNTRC,0);
                    SetRowField(linha,"DataPrevistaEntregaTransporte",nota, nota.DataPrevistaEntregaTransporte,0);
                    SetRowField(linha,"CTRB",nota, nota.CTRB,0);
                    SetRowField(linha,"SerieCTRB",nota, nota.SerieCTRB,0);
                    SetRowField(linha,"Lotacao",nota, nota.Lotacao,0);
                    SetRowField(linha,"Retirada",nota, nota.Retirada,0);
                    SetRowField(linha,"DetalhesRetirada",nota, nota.DetalhesRetirada,0);
                    SetRowField(linha,"ValorDespacho",nota, nota.ValorDespacho,0);
                    SetRowField(linha,"ValorOutros",nota, nota.ValorOutros,0);
                    SetRowField(linha,"ValorPedagio",nota, nota.ValorPedagio,0);
                    SetRowField(linha,"ValorSECCAT",nota, nota.ValorSECCAT,0);
                    SetRowField(linha,"EmbarqueUF",nota, nota.EmbarqueUF,0,estadoTable);
                    SetRowField(linha,"EmbarqueLocal",nota, nota.EmbarqueLocal,0);
                    SetRowField(linha,"LoteExportacaoNota",nota, nota.LoteExportacaoNota,0,loteExportacaoTable);
                    SetRowField(linha,"RegistroExportacao",nota, nota.RegistroExportacao,0);
                    SetRowField(linha,"DeclaracaoExportacao",nota, nota.DeclaracaoExportacao,0);
                    SetRowField(linha,"AtoConcessiorioDrawback",nota, nota.AtoConcessiorioDrawback,0);
                    SetRowField(linha,"NaturezaExportacao",nota, nota.NaturezaExportacao,0);
                    SetRowField(linha,"ChaveAcessoNFeExportIndireta",nota, nota.ChaveAcessoNFeExportIndireta,0);
                    // Empreiteiro shares credorTable with FornecedorNFE, Fornecedor and
                    // TransportadorNota.
                    SetRowField(linha,"Empreiteiro",nota, nota.Empreiteiro,0,credorTable);
                    SetRowField(linha,"EmpreiteiroVolumeDescarregado",nota, nota.EmpreiteiroVolumeDescarregado,0);
                    SetRowField(linha,"EmpreiteiroValorUnitarioVolume",nota, nota.EmpreiteiroValorUnitarioVolume,0);
                    SetRowField(linha,"EmpreiteiroPesoDescarregado",nota, nota.EmpreiteiroPesoDescarregado,0);
                    SetRowField(linha,"EmpreiteiroValorUnitarioPeso",nota, nota.EmpreiteiroValorUnitarioPeso,0);
                    SetRowField(linha,"EmpreiteiroValorTotal",nota, nota.EmpreiteiroValorTotal,0);
                    SetRowField(linha,"EmpreiteiroValorCTRC",nota, nota.EmpreiteiroValorCTRC,0);
                    SetRowField(linha,"EmpreiteiroData",nota, nota.EmpreiteiroData,0);
                    SetRowField(linha,"EmpreiteiroContaApuracao",nota, nota.EmpreiteiroContaApuracao,0,contaApuracaoTable);
                    SetRowField(linha,"EmpreiteiroCentroResultado",nota, nota.EmpreiteiroCentroResultado,0,centroResultadoTable);
                    SetRowField(linha,"ValorTotalProdutos",nota, nota.ValorTotalProdutos,0);
                    SetRowField(linha,"ValorTotalServicos",nota, nota.ValorTotalServicos,0);
                    SetRowField(linha,"ChaveAcessoNFe",nota, nota.ChaveAcessoNFe,0);
                    SetRowField(linha,"MotivoCancelamento",nota, nota.MotivoCancelamento,0);
                    SetRowField(linha,"ResponsavelCancelamento",nota, nota.ResponsavelCancelamento,0,responsavelTable);
                    SetRowField(linha,"BaseCalculoCOFINS",nota, nota.BaseCalculoCOFINS,0);
                    SetRowField(linha,"BaseCalculoPIS",nota, nota.BaseCalculoPIS,0);
                    SetRowField(linha,"BaseCalculoICMS",nota, nota.BaseCalculoICMS,0);
                    // This runs after every explicit field is set, and before the romaneio lookup
                    // and Rows.Add, so the row is complete when it is added.
                    FillBrabevexColumns(linha,nota);
                    // A new control object is created and queried for each added row, keyed by
                    // nota.AutoId. Rows skipped by the duplicate guard never reach this query.
                    var romaneioSilviculturaControleSv = new SGE.Siderurgia.BaseFlorestal.ControleSv.ControleRomaneioSilvicultura(brabevexPb);
                    object romaneioSilvicultura = romaneioSilviculturaControleSv.ObterRomaneio(nota.AutoId);
                    // ADO.NET marks a missing column value with DBNull.Value rather than null, so
                    // a missing romaneio is swapped for DBNull before it is written.
                    if (romaneioSilvicultura == null)
                        romaneioSilvicultura = DBNull.Value;
                    SetRowField(linha,"Romaneio", nota, romaneioSilvicultura, 0, romaneioTable);
                    
                    // The row is added before any child provider runs, so it is already in
                    // tabelaNotas when the children write their own rows into objTree.
                    tabelaNotas.Rows.Add(linha);
                    // Children are filled only when the view is 0 or 1. For any other view value,
                    // only this row and its optional type row are added.
                    if ( (brabevexActivationInfo.View == 1) ||
                         (brabevexActivationInfo.View == 0) ) {
                      // Each row starts its children from the current customPar. Changes made by
                      // one child pass on to the next child of the same row, but they are never
                      // written back to customPar and do not reach the next row.
                      Object childCustomPar = customPar;
                      // This clear-then-add pattern gives each child exactly one condition: its
                      // link field equals chave.
                      ClearLinkFilters( linkFilters );
                      // Both Produtos and Servicos are linked on NFSItem. Later children use NFS,
                      // NFSOrigem, CTe, NotaFiscalSaida, NotaFiscalComplementar,
                      // NFSReferenciadora, NotaFiscal or DocumentoApuracao as their link field.
                      AddChildLinkFilter( linkFilters, "", "NFSItem", "=", chave, "", "", "");
                      // Every child call uses editMode false, topLimit -1, useLike false and
                      // bookmark 0, together with the same objTree and types. As a result, all
                      // child rows pile up in the one DataSet the caller passed in.
                      produtosProvider.FillObjectTree( objTree, linkFilters, produtosSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NFSItem", "=", chave, "", "", "");
                      servicosProvider.FillObjectTree( objTree, linkFilters, servicosSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NFS", "=", chave, "", "", "");
                      ticketsProvider.FillObjectTree( objTree, linkFilters, ticketsSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NFSOrigem", "=", chave, "", "", "");
                      impostosProvider.FillObjectTree( objTree, linkFilters, impostosSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      // Four providers in a row, PontosPassagem, Veiculos, DocumentosOriginarios
                      // and SegurosCarga, filter on the same CTe field with the same key.
                      AddChildLinkFilter( linkFilters, "", "CTe", "=", chave, "", "", "");
                      pontosPassagemProvider.FillObjectTree( objTree, linkFilters, pontosPassagemSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "CTe", "=", chave, "", "", "");
                      veiculosProvider.FillObjectTree( objTree, linkFilters, veiculosSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "CTe", "=", chave, "", "", "");
                      documentosOriginariosProvider.FillObjectTree( objTree, linkFilters, documentosOriginariosSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "CTe", "=", chave, "", "", "");
                      segurosCargaProvider.FillObjectTree( objTree, linkFilters, segurosCargaSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NotaFiscalSaida", "=", chave, "", "", "");
                      // CreditosDebitosComplementares links on NotaFiscalSaida, while
                      // NFSReferenciadas links on NotaFiscalComplementar and NFEReferenciadas on
                      // NFSReferenciadora.
                      creditosDebitosProvider.FillObjectTree( objTree, linkFilters, creditosDebitosSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NotaFiscalComplementar", "=", chave, "", "", "");
                      nfsReferenciadasProvider.FillObjectTree( objTree, linkFilters, nfsReferenciadasSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NFSReferenciadora", "=", chave, "", "", "");
                      nfeReferenciadasProvider.FillObjectTree( objTree, linkFilters, nfeReferenciadasSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NotaFiscal", "=", chave, "", "", "");
                      // Processos, DocumentosArrecadacao and, further down, ProcessosDrawback all
                      // filter on NotaFiscal.
                      processosProvider.FillObjectTree( objTree, linkFilters, processosSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NotaFiscal", "=", chave, "", "", "");
                      documentosArrecadacaoProvider.FillObjectTree( objTree, linkFilters, documentosArrecadacaoSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NFSOrigem", "=", chave, "", "", "");
                      // PreLancamentosContabeis shares the NFSOrigem link field with Impostos.
                      preLancamentosProvider.FillObjectTree( objTree, linkFilters, preLancamentosSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "DocumentoApuracao", "=", chave, "", "", "");
                      // Apuracao is the only child linked through DocumentoApuracao.
                      apuracaoProvider.FillObjectTree( objTree, linkFilters, apuracaoSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                      ClearLinkFilters( linkFilters );
                      AddChildLinkFilter( linkFilters, "", "NotaFiscal", "=", chave, "", "", "");
                      processosDrawbackProvider.FillObjectTree( objTree, linkFilters, processosDrawbackSorts,false, -1, false, 0,
                                         types,ref childCustomPar);
                    }
                }
                // Advancing the cursor here, outside the duplicate check, is what moves the loop
                // forward for both added and skipped objects.
                notas.MoveNext();
              }
          }
          catch {
            throw;
          } finally {
           // The finally block runs on success and on failure alike. It drops the table references
           // and then disposes every provider and the filter set, so none outlives this call.
           tabelaNotas = null;
           linha = null;
           tipoTable = null;
           empresaTable = null;
           naturezaTable = null;
           centroResultadoTable = null;
           tipoDocumentoTable = null;
           condicaoPagamentoTable = null;
           credorTable = null;
           materialTable = null;
           clienteTable = null;
           agenteComercialTable = null;
           almoxarifadoTable = null;
           pessoaTable = null;
           estadoTable = null;
           municipioTable = null;
           observacaoTable = null;
           cfopTable = null;
           tipoOperacaoNFTable = null;
           responsavelTable = null;
           notaFiscalEntradaTable = null;
           notaFiscalSaidaTable = null;
           motoristaTable = null;
           modeloDocumentoTable = null;
           contaApuracaoTable = null;
           enderecoEntregaTable = null;
           loteExportacaoTable = null;
           tipoVeiculoTable = null;
           romaneioTable = null;
           ((IDisposable)produtosProvider).Dispose();
           produtosProvider = null;
           ((IDisposable)servicosProvider).Dispose();
           servicosProvider = null;
           ((IDisposable)apuracaoProvider).Dispose();
           apuracaoProvider = null;
           ((IDisposable)ticketsProvider).Dispose();
           ticketsProvider = null;
           ((IDisposable)impostosProvider).Dispose();
           impostosProvider = null;
           ((IDisposable)preLancamentosProvider).Dispose();
           preLancamentosProvider = null;
           ((IDisposable)creditosDebitosProvider).Dispose();
           creditosDebitosProvider = null;
           ((IDisposable)nfsReferenciadasProvider).Dispose();
           nfsReferenciadasProvider = null;
           ((IDisposable)pontosPassagemProvider).Dispose();
           pontosPassagemProvider = null;
           ((IDisposable)documentosOriginariosProvider).Dispose();
           documentosOriginariosProvider = null;
           ((IDisposable)veiculosProvider).Dispose();
           veiculosProvider = null;
           ((IDisposable)segurosCargaProvider).Dispose();
           segurosCargaProvider = null;
           ((IDisposable)nfeReferenciadasProvider).Dispose();
           nfeReferenciadasProvider = null;
           ((IDisposable)processosDrawbackProvider).Dispose();
           processosDrawbackProvider = null;
           ((IDisposable)processosProvider).Dispose();
           processosProvider = null;
           ((IDisposable)documentosArrecadacaoProvider).Dispose();
           documentosArrecadacaoProvider = null;
           // The shared filter set was built once before the loop and is released here, after the
           // last child call has used it.
           linkFilters.Dispose();
           linkFilters = null;
          }
        }
      } catch( Exception ex ) {
        // Raise is called only while Thread.Exception.Number is zero or negative. A positive
        // number already set further along the same call chain is left as it is, and the exception
        // is simply rethrown. The message is brabevexTableName followed by ", : " and ex.Message.
        if( Thread.Exception.Number <= 0 ) {
              Thread.Exception.Raise( "BrabevexSv", 44, brabevexTableName + ", : " 
                                  + ex.Message, ex);
        }
        // A bare throw rethrows the original exception with its stack trace intact, whether or not
        // Raise was called above.
        throw;
      } finally {
        // notas is null only when its constructor threw; on every other path, including failures
        // in FilterObjects or the loop, the collection is disposed here.
        if ( notas != null )
        {
          notas.Dispose();
          notas = null;
        }
      }
    }
  }
}
