/*
 * Loads the ticket weighings that match a caller's filters and sorts, and writes each one as a row
 * in one table of a shared object-tree DataSet. FillObjectTree builds a Tickets collection, lets
 * FilterObjects narrow and order it, then walks it with IsAfterLast, CurrentObject and MoveNext.
 * Each ticket whose key is not yet in the table has its fields copied through SetRowField, gets a
 * computed billing mode and supplier invoice data, and is added. In Navigate and Report views,
 * three other data-flow providers then fill linked child rows into the same DataSet, keyed by the
 * ticket's PK.
 */
namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
    using PelsaZa.OfficeManager.Entidade;
    using PelsaZa.SGE.ControleSv;
    using PelsaZa.SGE.Entidade;
    using PelsaZa.SGE.Siderurgia.Entidade;
    using System;
    using System.Data;
    using Brabevex;
    using Brabevex.Context;
    using Brabevex.Flow;
    using Brabevex.Reflection;
    using Brabevex.Server;
    using Brabevex.Server.Forms;
    using Brabevex.Server.Persistence;

    /// <summary>
    /// Class FrmTicketSv
    /// </summary>
    public partial class FrmTicketSv : BrabevexDataEntrySv
    {
        /// <summary>
        /// Método que faz a selecção dos objectos e preenche a tabela.
        /// </summary>
        /// <param name="objTree"><see cref="T:System.Data.DataSet">DataSet</see> com a árvore dos objectos</param>
        /// <param name="filters"><see cref="T:System.Data.DataSet">DataSet</see> com os filtros de pesquisa</param>
        /// <param name="sorts">Vector com campos de ordenação</param>
        /// <param name="editMode">Indica se as tabelas estão em modo de edição</param>
        /// <param name="topLimit">Top para o SQL</param>
        /// <param name="useLike">Usa o operador 'LIKE' nos joins</param>
        /// <param name="bookmark">Bookmark onde se deve posicionar para selecção dos primeiros objectos</param>
        /// <param name="types"><see cref="T:Brabevex.Collections.BrabevexHashTable">BrabevexHashTable</see> com as informações sobre tipos para todos os objectos da árvores</param>
        /// <param name="customPar">Este parâmetro é passado pelo BrabevexReports com o valor da propriedade CustomPar</param>
        public void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike, short bookmark, Brabevex.Collections.BrabevexHashTable types, ref object customPar)
        {
            // Declared outside the try so the outer finally can dispose the collection whenever it
            // was created, including when FilterObjects or the row loop throws.
            PelsaZa.SGE.Siderurgia.Entidade.Tickets pesagens = null;
            // Any exception from here on reaches the catch below, which may report it and then
            // rethrows; the finally runs in every case.
            try
            {
                // Pegar todas as pesagens de tickets
                pesagens = new Tickets(this.brabevexPb);

                // Aplica os filtros e sorts
                this.FilterObjects(filters, sorts, editMode, topLimit, useLike, bookmark, pesagens, ref customPar);

                // Se encontrou objectos, preenche a tabela
                if (pesagens.HasObjects)
                {
                    // Rows are written into the table named by brabevexTableName. The type tables
                    // below are found by the prefix "Type_" plus the full type name. A DataSet
                    // without that table yields null here.
                    DataTable dsTable = objTree.Tables[this.brabevexTableName];
                    // Each pass assigns a fresh row from NewRow, so no field values carry over
                    // from one ticket to the next through this variable.
                    DataRow row;
                    // Holds the key returned by BrabevexGetObjectPK; it is used both for the type
                    // install and as the value of the three child link filters.
                    object pkAux;
                    // Set at the top of each loop pass from the collection's cursor and read by
                    // every SetRowField call for that pass.
                    PelsaZa.SGE.Siderurgia.Entidade.Ticket currentPesagem = null;
                    // Type information for the ticket itself, used only when brabevexAddObjCols is
                    // set.
                    DataTable dtObjType = objTree.Tables["Type_" + this.brabevexTableName];
                    // Each lookup uses the full type name, so for Veiculo the table searched is
                    // "Type_PelsaZa.SGE.Entidade.Veiculo"; a table the caller did not add comes
                    // back null, and that null is what SetRowField later receives.
                    DataTable tableTypeVeiculo = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.Veiculo).ToString()];
                    DataTable tableTypeMotorista = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.Motorista).ToString()];
                    // The Credor type table serves several roles below: supplier, transporter and
                    // Cotista all pass this same table.
                    DataTable tableTypePatioFornecedor = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.Credor).ToString()];
                    // Responsavel is shared by every person field below: both balance operators,
                    // Metreiro, Caixoteiro, Faturista, the alarm releaser and the cancelling user.
                    DataTable tableTypeResponsavel = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.Responsavel).ToString()];
                    DataTable tableTypeEmpresa = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.Empresa).ToString()];
                    // LoteProducao backs both LoteOrigem and LoteDestino.
                    DataTable tableTypeLoteProducao = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.LoteProducao).ToString()];
                    DataTable tableTypeClasseCarvao = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.ClasseCarvao).ToString()];
                    // GuiaAmbiental backs both Guia and SegundaGuia.
                    DataTable tableTypeGuiaAmbiental = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Siderurgia.Entidade.GuiaAmbiental).ToString()];
                    DataTable tableTypeFazenda = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Siderurgia.Entidade.Fazenda).ToString()];
                    // ContratoCarvao backs both Contrato and Contrato2.
                    DataTable tableTypeContratoCarvao = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Siderurgia.Entidade.ContratoCarvao).ToString()];
                    // NotaFiscalEntrada backs NFEGerada, NFEGerada2 and the three complementary
                    // invoices by price, by volume and avulsa.
                    DataTable tableTypeNFEGerada = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.NotaFiscalEntrada).ToString()];
                    DataTable tableTypeReferenciaPreco = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Siderurgia.Entidade.ReferenciaPreco).ToString()];
                    // BoletimPagamento backs both BoletimFornecedor and BoletimTransportador.
                    DataTable tableTypeBolPagFornecedor = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Siderurgia.Entidade.BoletimPagamento).ToString()];
                    DataTable tableTypeEndereco = objTree.Tables["Type_" + typeof(PelsaZa.OfficeManager.Entidade.Endereco).ToString()];
                    DataTable tableTypeMunicipio = objTree.Tables["Type_" + typeof(PelsaZa.OfficeManager.Entidade.Municipio).ToString()];
                    // NotaFiscalSaida backs only the two return invoices, by price and by volume.
                    DataTable tableTypeNFSaida = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.NotaFiscalSaida).ToString()];
                    // Documento backs both the ICMS reimbursement and the other reimbursements
                    // fields.
                    DataTable tableTypeDocumento = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Entidade.Documento).ToString()];
                    // The type here comes from the BaseFlorestal namespace, so its lookup name is
                    // built from that namespace, not from Siderurgia.Entidade.
                    DataTable tableTypeRomaneioFazenda = objTree.Tables["Type_" + typeof(PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.RomaneioSilvicultura).ToString()];

                    // The three child providers are opened once per call and reused for every
                    // ticket row. They exist only when tickets were found, and the inner finally
                    // disposes them.
                    IBrabevexDataFlowSv Pesagens = this.GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmPesagemSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmPesagemSv", "", "frm:1760", ""), "Pesagens", this.ActivationInfo);
                    // Alarm provider, used below with the ValeAlarmado link.
                    IBrabevexDataFlowSv Alarmes = this.GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmAlarmeSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmAlarmeSv", "", "frm:1762", ""), "Alarmes", this.ActivationInfo);
                    // Additional-cost provider, used below with the TicketCusto link.
                    IBrabevexDataFlowSv CustosAdicionais = this.GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmComposicaoCustoCarvaoSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmComposicaoCustoCarvaoSv", "", "frm:1881", ""), "CustosAdicionais", this.ActivationInfo);
                    // From here to the filter set, each local is an alias of one type table above.
                    // Several row fields therefore share one table, as the grouping comments above
                    // list.
                    DataTable dtVeiculo = tableTypeVeiculo;
                    DataTable dtMotorista = tableTypeMotorista;
                    DataTable dtPatioFornecedor = tableTypePatioFornecedor;
                    DataTable dtTransportador = tableTypePatioFornecedor;
                    DataTable dtResposavelAlerta = tableTypeResponsavel;
                    DataTable dtLiberadoAlarme = tableTypeResponsavel;
                    DataTable dtResposavelCancelamento = tableTypeResponsavel;                       
                    DataTable dtUsuarioCancelamento = tableTypeResponsavel;
                    DataTable dtEmpresa = tableTypeEmpresa;
                    DataTable dtBalanceiroEntrada = tableTypeResponsavel;
                    DataTable dtLoteOrigem = tableTypeLoteProducao;
                    DataTable dtLoteDestino = tableTypeLoteProducao;
                    DataTable dtClasseRecebida = tableTypeClasseCarvao;
                    DataTable dtGuiaAmbiental = tableTypeGuiaAmbiental;
                    DataTable dtFazenda = tableTypeFazenda;
                    DataTable dtContrato = tableTypeContratoCarvao;
                    DataTable dtNFGerada = tableTypeNFEGerada;
                    DataTable dtNFComplementarPreco = tableTypeNFEGerada;
                    DataTable dtReferenciaPreco = tableTypeReferenciaPreco;
                    DataTable dtBoletimPagamentoFornecedor = tableTypeBolPagFornecedor;
                    DataTable dtBoletimPagamentoTransportador = tableTypeBolPagFornecedor;
                    DataTable dtFaturista = tableTypeResponsavel;
                    DataTable dtCotista = tableTypePatioFornecedor;
                    DataTable dtBalanceiroSaida = tableTypeResponsavel;
                    DataTable dtEnderecoOrigem = tableTypeEndereco;
                    DataTable dtSegundaCentro = tableTypeGuiaAmbiental;
                    DataTable dtMunicipio = tableTypeMunicipio;
                    DataTable dtNFGerada2 = tableTypeNFEGerada;
                    DataTable dtNFComplementarVolume = tableTypeNFEGerada;
                    DataTable dtNFSDevolucaoPreco = tableTypeNFSaida;
                    DataTable dtNFSDevolucaoVolume = tableTypeNFSaida;
                    DataTable dtDocumentoReembolsoICMS = tableTypeDocumento;
                    DataTable dtDocumentoOutrosReembolsos = tableTypeDocumento;
                    DataTable dtNFComplementarAvulsa = tableTypeNFEGerada;
                    DataTable dtContrato3 = tableTypeContratoCarvao;
                    DataTable tableTypeRomaneioFazenda1 = tableTypeRomaneioFazenda;
                    // These three hold the same provider objects under other names; the finally
                    // disposes them through the original variables.
                    IBrabevexDataFlowSv pesagens2 = Pesagens;
                    IBrabevexDataFlowSv custoAdicionais = CustosAdicionais;
                    IBrabevexDataFlowSv alarmes = Alarmes;
                    // One filter DataSet from BrabevexFilter.MountSet serves every child query for
                    // every ticket. It is disposed in the inner finally.
                    DataSet set = BrabevexFilter.MountSet(true);

                    // This inner try ensures the providers and the filter set are disposed even
                    // when a row fails, before the exception reaches the outer handler.
                    try
                    {
                        // Fazer um loop para colocar todas as pesagens na tabela
                        while (!pesagens.IsAfterLast)
                        {
                            // The duplicate check that follows uses DataRowCollection.Find, which
                            // needs dsTable to have a primary key and throws
                            // MissingPrimaryKeyException otherwise. A ticket already present, for
                            // example from an earlier fill into the same objTree, is skipped: no
                            // type install, no row and no child loading.
                            currentPesagem = pesagens.CurrentObject;

                            // Ignora pesagens que já estão na tabela
                            if (dsTable.Rows.Find(currentPesagem.PKey) == null)
                            {
                                // The key comes from BrabevexGetObjectPK, not from the PKey used
                                // by the Find above; it feeds InstallTypeObject and the child link
                                // filters.
                                pkAux = this.BrabevexGetObjectPK(currentPesagem);

                                // Instala a informacao do tipo do DS de pesagem
                                if (this.brabevexAddObjCols)
                                    this.InstallTypeObject(dtObjType, currentPesagem, pkAux, false, true, customPar);

                                // Adiciona a pesagem na nova linha da tabela
                                row = dsTable.NewRow();

                                // Plain values use the overload without a type table; the same 0
                                // is passed in that position on every call in this method.
                                this.SetRowField(row, "Numero", currentPesagem, currentPesagem.Numero, 0);
                                this.SetRowField(row, "Situacao", currentPesagem, currentPesagem.Situacao, 0);
                                // Fields that refer to another entity pass the matching type table
                                // as the last argument, and it is passed through as null when
                                // objTree has no such Type_ table.
                                this.SetRowField(row, "PlacaVeiculo", currentPesagem, currentPesagem.PlacaVeiculo, 0, dtVeiculo);
                                this.SetRowField(row, "MotoristaVeiculo", currentPesagem, currentPesagem.MotoristaVeiculo, 0, dtMotorista);
                                this.SetRowField(row, "FornecedorCarvao", currentPesagem, currentPesagem.FornecedorCarvao, 0, dtPatioFornecedor);
                                this.SetRowField(row, "TransportadorCarvao", currentPesagem, currentPesagem.TransportadorCarvao, 0, dtTransportador);
                                this.SetRowField(row, "DataEntrada", currentPesagem, currentPesagem.DataEntrada, 0); 
                                this.SetRowField(row, "PesoBruto", currentPesagem, currentPesagem.PesoBruto, 0);
                                this.SetRowField(row, "Metragem", currentPesagem, currentPesagem.Metragem, 0);
                                this.SetRowField(row, "Umidade", currentPesagem, currentPesagem.Umidade, 0);
                                this.SetRowField(row, "Cinza", currentPesagem, currentPesagem.Cinza, 0);
                                this.SetRowField(row, "Volateis", currentPesagem, currentPesagem.Volateis, 0);
                                this.SetRowField(row, "CarbonoFixo", currentPesagem, currentPesagem.CarbonoFixo, 0);
                                // LoteDestino uses the same LoteProducao table as LoteOrigem
                                // further down.
                                this.SetRowField(row, "LoteDestino", currentPesagem, currentPesagem.LoteDestino, 0, dtLoteDestino);
                                this.SetRowField(row, "Tara", currentPesagem, currentPesagem.Tara, 0);
                                this.SetRowField(row, "PesoLiquido", currentPesagem, currentPesagem.PesoLiquido, 0);
                                this.SetRowField(row, "DensidadeUmida", currentPesagem, currentPesagem.DensidadeUmida, 0);
                                this.SetRowField(row, "DensidadeSeca", currentPesagem, currentPesagem.DensidadeSeca, 0);
                                this.SetRowField(row, "IndiceQualidade", currentPesagem, currentPesagem.IndiceQualidade, 0);
                                // Received coal class, written with the ClasseCarvao type table.
                                this.SetRowField(row, "ClasseCarvaoRecebido", currentPesagem, currentPesagem.ClasseCarvaoRecebido, 0, dtClasseRecebida);
                                // Origin address, written with the Endereco type table.
                                this.SetRowField(row, "EnderecoOrigem", currentPesagem, currentPesagem.EnderecoOrigem, 0, dtEnderecoOrigem);
                                this.SetRowField(row, "Contrato", currentPesagem, currentPesagem.Contrato, 0, dtContrato);
                                this.SetRowField(row, "Guia", currentPesagem, currentPesagem.Guia, 0, dtGuiaAmbiental);
                                this.SetRowField(row, "ProcessoDesmate", currentPesagem, currentPesagem.ProcessoDesmate, 0);
                                // NFEGerada and NFEComplementarPreco both go with the
                                // NotaFiscalEntrada table.
                                this.SetRowField(row, "NFEGerada", currentPesagem, currentPesagem.NFEGerada, 0, dtNFGerada);
                                this.SetRowField(row, "NFEComplementarPreco", currentPesagem, currentPesagem.NFEComplementarPreco, 0, dtNFComplementarPreco);
                                this.SetRowField(row, "Alarmado", currentPesagem, currentPesagem.Alarmado, 0);
                                this.SetRowField(row, "AutoId", currentPesagem, currentPesagem.AutoId, 0);
                                this.SetRowField(row, "HoraEntrada", currentPesagem, currentPesagem.HoraEntrada, 0);
                                this.SetRowField(row, "PesoBruto1", currentPesagem, currentPesagem.PesoBruto1, 0);
                                this.SetRowField(row, "PesoBruto2", currentPesagem, currentPesagem.PesoBruto2, 0);
                                // The entry balance operator uses the Responsavel table, as does
                                // BalanceiroSaida below.
                                this.SetRowField(row, "BalanceiroEntrada", currentPesagem, currentPesagem.BalanceiroEntrada, 0, dtBalanceiroEntrada);
                                this.SetRowField(row, "ObservacaoEntrada", currentPesagem, currentPesagem.ObservacaoEntrada, 0);
                                this.SetRowField(row, "PesoEntradaAutomatico", currentPesagem, currentPesagem.PesoEntradaAutomatico, 0);
                                this.SetRowField(row, "DataEntradaDescarga", currentPesagem, currentPesagem.DataEntradaDescarga, 0);
                                this.SetRowField(row, "HoraEntradaDescarga", currentPesagem, currentPesagem.HoraEntradaDescarga, 0);
                                this.SetRowField(row, "AlturaMedida", currentPesagem, currentPesagem.AlturaMedida, 0);
                                this.SetRowField(row, "LarguraMedida", currentPesagem, currentPesagem.LarguraMedida, 0);
                                this.SetRowField(row, "ComprimentoMedido", currentPesagem, currentPesagem.ComprimentoMedido, 0);
                                this.SetRowField(row, "DiferencaAltura", currentPesagem, currentPesagem.DiferencaAltura, 0);
                                this.SetRowField(row, "AlturaMaisMenos", currentPesagem, currentPesagem.AlturaMaisMenos, 0);
                                this.SetRowField(row, "DescontoTico", currentPesagem, currentPesagem.DescontoTico, 0);
                                this.SetRowField(row, "DescontoTicoPercentual", currentPesagem, currentPesagem.DescontoTicoPercentual, 0);
                                this.SetRowField(row, "DescontoTerra", currentPesagem, currentPesagem.DescontoTerra, 0);
                                this.SetRowField(row, "DescontoTerraPercentual", currentPesagem, currentPesagem.DescontoTerraPercentual, 0);
                                this.SetRowField(row, "DescontoTerraPeso", currentPesagem, currentPesagem.DescontoTerraPeso, 0);
                                this.SetRowField(row, "DataSaidaDescarga", currentPesagem, currentPesagem.DataSaidaDescarga, 0);
                                this.SetRowField(row, "HoraSaidaDescarga", currentPesagem, currentPesagem.HoraSaidaDescarga, 0);
                                // The alias names differ, but Metreiro and Caixoteiro both point
                                // to the Responsavel type table.
                                this.SetRowField(row, "Metreiro", currentPesagem, currentPesagem.Metreiro, 0, dtResposavelAlerta);
                                this.SetRowField(row, "Caixoteiro", currentPesagem, currentPesagem.Caixoteiro, 0, dtLiberadoAlarme);
                                this.SetRowField(row, "LoteOrigem", currentPesagem, currentPesagem.LoteOrigem, 0, dtLoteOrigem);
                                this.SetRowField(row, "ObervacaoDescarga", currentPesagem, currentPesagem.ObervacaoDescarga, 0);
                                this.SetRowField(row, "PesagemDescargaAutomatica", currentPesagem, currentPesagem.PesagemDescargaAutomatica, 0);
                                this.SetRowField(row, "DataSaida", currentPesagem, currentPesagem.DataSaida, 0);
                                this.SetRowField(row, "HoraSaida", currentPesagem, currentPesagem.HoraSaida, 0);
                                this.SetRowField(row, "Tara1", currentPesagem, currentPesagem.Tara1, 0);
                                this.SetRowField(row, "Tara2", currentPesagem, currentPesagem.Tara2, 0);
                                this.SetRowField(row, "BalanceiroSaida", currentPesagem, currentPesagem.BalanceiroSaida, 0, dtBalanceiroSaida);
                                this.SetRowField(row, "ObservacaoSaida", currentPesagem, currentPesagem.ObservacaoSaida, 0);
                                this.SetRowField(row, "PesoSaidaAutomatico", currentPesagem, currentPesagem.PesoSaidaAutomatico, 0);
                                this.SetRowField(row, "DataFechamento", currentPesagem, currentPesagem.DataFechamento, 0);
                                this.SetRowField(row, "ProprioTerceiros", currentPesagem, currentPesagem.ProprioTerceiros, 0);
                                this.SetRowField(row, "TipoPlantio", currentPesagem, currentPesagem.TipoPlantio, 0);
                                this.SetRowField(row, "InscricaoProdutorRural", currentPesagem, currentPesagem.InscricaoProdutorRural, 0);
                                // Contrato2 and SegundaGuia reuse the ContratoCarvao and
                                // GuiaAmbiental tables of Contrato and Guia.
                                this.SetRowField(row, "Contrato2", currentPesagem, currentPesagem.Contrato2, 0, dtContrato3);
                                this.SetRowField(row, "SegundaGuia", currentPesagem, currentPesagem.SegundaGuia, 0, dtSegundaCentro);
                                this.SetRowField(row, "SeloIEF", currentPesagem, currentPesagem.SeloIEF, 0);
                                this.SetRowField(row, "NumeroAPEF", currentPesagem, currentPesagem.NumeroAPEF, 0);
                                this.SetRowField(row, "DataVencimentoAPEF", currentPesagem, currentPesagem.DataVencimentoAPEF, 0);
                                // RomaneioFazenda is the only field written with the BaseFlorestal
                                // type table.
                                this.SetRowField(row, "RomaneioFazenda", currentPesagem, currentPesagem.RomaneioFazenda, 0, tableTypeRomaneioFazenda1);
                                // MunicipioDesmate uses the Municipio table, and FazendaOrigem the
                                // Fazenda table.
                                this.SetRowField(row, "MunicipioDesmate", currentPesagem, currentPesagem.MunicipioDesmate, 0, dtMunicipio);
                                this.SetRowField(row, "FazendaOrigem", currentPesagem, currentPesagem.FazendaOrigem, 0, dtFazenda);
                                this.SetRowField(row, "BaixaGranulometria", currentPesagem, currentPesagem.BaixaGranulometria, 0);
                                this.SetRowField(row, "CarvaoComprido", currentPesagem, currentPesagem.CarvaoComprido, 0);
                                this.SetRowField(row, "NFEGerada2", currentPesagem, currentPesagem.NFEGerada2, 0, dtNFGerada2);
                                this.SetRowField(row, "NFEComplementarVolume", currentPesagem, currentPesagem.NFEComplementarVolume, 0, dtNFComplementarVolume);
                                // Both return-invoice fields use the NotaFiscalSaida table, not
                                // the entry-invoice one.
                                this.SetRowField(row, "NFSDevolucaoPreco", currentPesagem, currentPesagem.NFSDevolucaoPreco, 0, dtNFSDevolucaoPreco);
                                this.SetRowField(row, "NFSDevolucaoVolume", currentPesagem, currentPesagem.NFSDevolucaoVolume, 0, dtNFSDevolucaoVolume);
                                this.SetRowField(row, "NFEComplementarAvulsa", currentPesagem, currentPesagem.NFEComplementarAvulsa, 0, dtNFComplementarAvulsa);
                                this.SetRowField(row, "ReferenciaPreco", currentPesagem, currentPesagem.ReferenciaPreco, 0, dtReferenciaPreco);
                                this.SetRowField(row, "VolumeNota", currentPesagem, currentPesagem.VolumeNota, 0);
                                this.SetRowField(row, "PrecoUnitarioNota", currentPesagem, currentPesagem.PrecoUnitarioNota, 0);
                                this.SetRowField(row, "ValorTotalNota", currentPesagem, currentPesagem.ValorTotalNota, 0);
                                this.SetRowField(row, "CustoCarvao", currentPesagem, currentPesagem.CustoCarvao, 0);
                                this.SetRowField(row, "ToleranciaUmidadePgto", currentPesagem, currentPesagem.ToleranciaUmidadePgto, 0);
                                this.SetRowField(row, "Faturista", currentPesagem, currentPesagem.Faturista, 0, dtFaturista);
                                this.SetRowField(row, "PesoPagamento", currentPesagem, currentPesagem.PesoPagamento, 0);
                                this.SetRowField(row, "PrecoUnitarioPeso", currentPesagem, currentPesagem.PrecoUnitarioPeso, 0);
                                // The three columns with the _OBSOLETO suffix are copied like any
                                // other field.
                                this.SetRowField(row, "VolumeComplementar_OBSOLETO", currentPesagem, currentPesagem.VolumeComplementar_OBSOLETO, 0);
                                this.SetRowField(row, "PrecoUnitarioComplem_OBSOLETO", currentPesagem, currentPesagem.PrecoUnitarioComplem_OBSOLETO, 0);
                                this.SetRowField(row, "ValorTotalComplement_OBSOLETO", currentPesagem, currentPesagem.ValorTotalComplement_OBSOLETO, 0);
                                this.SetRowField(row, "ObservacaoFaturamento", currentPesagem, currentPesagem.ObservacaoFaturamento, 0);
                                this.SetRowField(row, "TotalLiquidoNF", currentPesagem, currentPesagem.TotalLiquidoNF, 0);
                                this.SetRowField(row, "ComissaoMotorista", currentPesagem, currentPesagem.ComissaoMotorista, 0);
                                // Cotista passes the Credor table shared with supplier and
                                // transporter.
                                this.SetRowField(row, "Cotista", currentPesagem, currentPesagem.Cotista, 0, dtCotista);
                                this.SetRowField(row, "DocumentoReembolsoICMS", currentPesagem, currentPesagem.DocumentoReembolsoICMS, 0, dtDocumentoReembolsoICMS);
                                this.SetRowField(row, "DocumentoOutrosReembolsos", currentPesagem, currentPesagem.DocumentoOutrosReembolsos, 0, dtDocumentoOutrosReembolsos);
                                // LiberadorAlarme passes the Responsavel table.
                                this.SetRowField(row, "LiberadorAlarme", currentPesagem, currentPesagem.LiberadorAlarme, 0, dtResposavelCancelamento);
                                this.SetRowField(row, "ObservacaoAlarme", currentPesagem, currentPesagem.ObservacaoAlarme, 0);
                                this.SetRowField(row, "HistoricoTabDensidadeUmidade", currentPesagem, currentPesagem.HistoricoTabDensidadeUmidade, 0);
                                this.SetRowField(row, "RoteiroTransporte", currentPesagem, currentPesagem.RoteiroTransporte, 0);
                                this.SetRowField(row, "DistanciaConsumidoraEstimada", currentPesagem, currentPesagem.DistanciaConsumidoraEstimada, 0);
                                this.SetRowField(row, "DistanciaConsumidoraAuferida", currentPesagem, currentPesagem.DistanciaConsumidoraAuferida, 0);
                                this.SetRowField(row, "ObservacaoRota", currentPesagem, currentPesagem.ObservacaoRota, 0);
                                // The cancelling user uses the Responsavel table, and
                                // EmpresaTicket below uses the Empresa table.
                                this.SetRowField(row, "UsuarioCancelamento", currentPesagem, currentPesagem.UsuarioCancelamento, 0, dtUsuarioCancelamento);
                                this.SetRowField(row, "MotivoCancelamento", currentPesagem, currentPesagem.MotivoCancelamento, 0);
                                this.SetRowField(row, "EmpresaTicket", currentPesagem, currentPesagem.EmpresaTicket, 0, dtEmpresa);
                                // Both payment bulletins pass the one BoletimPagamento table.
                                this.SetRowField(row, "BoletimFornecedor", currentPesagem, currentPesagem.BoletimFornecedor, 0, dtBoletimPagamentoFornecedor);
                                this.SetRowField(row, "BoletimTransportador", currentPesagem, currentPesagem.BoletimTransportador, 0, dtBoletimPagamentoTransportador);
                                // FillBrabevexColumns runs after the explicit field copies and
                                // before the last few, so any column it writes can be overwritten
                                // by the calls that follow it.
                                this.FillBrabevexColumns(row, currentPesagem);
                                // This runs after FillBrabevexColumns, so its value for
                                // DescontoTerraPercentual is the one left in the row. That holds
                                // even if FillBrabevexColumns or the earlier call wrote that column.
                                this.SetRowField(row, "DescontoTerraPercentual", currentPesagem, currentPesagem.DescontoTerraPercentual, 0);
                                // DensidadeSemUmidade is written only here, after
                                // FillBrabevexColumns.
                                this.SetRowField(row, "DensidadeSemUmidade", currentPesagem, currentPesagem.DensidadeSemUmidade, 0);

                                // The company configuration is fetched inside the loop, once for
                                // each new row, through a new ControleConfiguracaoCarvao on the
                                // same brabevexPb; its CarvaoPeso entry decides the billing mode
                                // below.
                                ConfiguracaoCarvao conf = new ControleConfiguracaoCarvao(this.brabevexPb).ObterConfiguracaoEmpresaCorrente();

                                //So mostra Pagamento em TONELADA se carvaoFaturamento fro igual a TONELADA
                                if (currentPesagem.CarvaoFaturamento != null && currentPesagem.CarvaoFaturamento.AutoId == conf.CarvaoPeso.AutoId)
                                {
                                    // ModoFaturamento is computed, not copied, so the
                                    // three-argument overload writes a literal. Example: a ticket
                                    // whose CarvaoFaturamento.AutoId equals conf.CarvaoPeso.AutoId
                                    // (say both 3) gets Tonelada; a null CarvaoFaturamento or any
                                    // other id, say 5, gets Metro Cúbico.
                                    this.SetRowField(row, "ModoFaturamento", "Tonelada");
                                }
                                else
                                {
                                    //Todos os outros modos que não atendem a regra acima, é automaticamente metro cubico.
                                    this.SetRowField(row, "ModoFaturamento", "Metro Cúbico");
                                }

                                // Supplier invoice data is filled from objTree, the row and the
                                // ticket before the row is added, so whatever it writes to the row
                                // is in place when Rows.Add runs.
                                this.PreencherArvoreNFFornecedor(objTree, row, currentPesagem);

                                // Rows.Add runs after every field is set and before the child
                                // fills. If objTree relates child tables to this one, the parent
                                // row already exists when linked rows arrive.
                                dsTable.Rows.Add(row);

                                // Linked rows are loaded only in Navigate and Report views; every
                                // other view gets the ticket rows alone.
                                if (brabevexActivationInfo.View == BrabevexFormView.Navigate || brabevexActivationInfo.View == BrabevexFormView.Report)
                                {
                                    // Seta as pesagens como filho da tabela de pesagens
                                    object customParAux = customPar;

                                    // Carrega as pesagens que faz link com esta pesagem
                                    this.ClearLinkFilters(set);
                                    // The link filter matches the child field ValePesagem against
                                    // this ticket's key, so the weighing provider adds rows tied
                                    // to this ticket.
                                    this.AddChildLinkFilter(set, "", "ValePesagem", "=", pkAux, "", "", "");
                                    string[] sortsAux = null;
                                    // Child fills pass no sorts, editMode false, topLimit -1,
                                    // useLike false and bookmark 0, and share objTree and types.
                                    // customParAux starts as the reference in customPar; what a
                                    // child sets through ref stays in customParAux, carries to the
                                    // next child call and is not written back to customPar.
                                    pesagens2.FillObjectTree(objTree, set, sortsAux, false, -1, false, 0, types, ref customParAux);

                                    // Carrega os custos adicionais que faz link com esta pesagem
                                    this.ClearLinkFilters(set);
                                    // The shared filter set is cleared again so that only the
                                    // TicketCusto link to this ticket applies for the cost
                                    // provider.
                                    this.AddChildLinkFilter(set, "", "TicketCusto", "=", pkAux, "", "", "");
                                    sortsAux = null;
                                    // Additional-cost rows are written into the same objTree as
                                    // the ticket rows.
                                    custoAdicionais.FillObjectTree(objTree, set, sortsAux, false, -1, false, 0, types, ref customParAux);

                                    // Carrega os alarmes que faz link com esta pesagem
                                    this.ClearLinkFilters(set);
                                    // Alarm rows are matched on their ValeAlarmado field against
                                    // the same ticket key.
                                    this.AddChildLinkFilter(set, "", "ValeAlarmado", "=", pkAux, "", "", "");
                                    string [] sortsAux2 = null;
                                    // The alarm fill gets the customParAux left by the two calls
                                    // before it.
                                    alarmes.FillObjectTree(objTree, set, sortsAux2, false, -1, false, 0, types, ref customParAux);
                                }
                            }

                            // MoveNext sits outside the duplicate check, so skipped tickets still
                            // advance the cursor; the loop ends when IsAfterLast becomes true.
                            pesagens.MoveNext();
                        }
                    }
                    catch
                    {
                        // Rethrows the exception as it is, so the finally below still disposes the
                        // providers and the outer catch sees the original exception.
                        throw;
                    }
                    finally
                    {
                        // Only the local references are cleared here; the DataTables themselves
                        // stay in objTree for the caller.
                        dsTable = null;
                        row = null;
                        dtObjType = null;
                        tableTypeEmpresa = null;
                        tableTypePatioFornecedor = null;
                        tableTypeDocumento = null;
                        tableTypeMunicipio = null;
                        tableTypeEndereco = null;
                        tableTypeResponsavel = null;
                        tableTypeNFEGerada = null;
                        tableTypeNFSaida = null;
                        tableTypeGuiaAmbiental = null;
                        tableTypeVeiculo = null;
                        tableTypeMotorista = null;
                        tableTypeClasseCarvao = null;
                        tableTypeContratoCarvao = null;
                        tableTypeReferenciaPreco = null;
                        tableTypeFazenda = null;
                        tableTypeBolPagFornecedor = null;
                        tableTypeLoteProducao = null;
                        tableTypeRomaneioFazenda = null;
                        ((IDisposable)Pesagens).Dispose(); Pesagens = null;
                        ((IDisposable)Alarmes).Dispose(); Alarmes = null;
                        ((IDisposable)CustosAdicionais).Dispose(); CustosAdicionais = null;
                        // The filter set is disposed after the three providers it was passed to.
                        set.Dispose(); set = null;                        
                    }
                }
            }
            catch (Exception exc)
            {
                // Raise, with the table name and the message, runs only while
                // Thread.Exception.Number is zero or negative; otherwise the recorded exception is
                // left as it is. Either way the original exception is rethrown to the caller.
                if (this.Thread.Exception.Number <= 0)
                    this.Thread.Exception.Raise("BrabevexSv", 44, this.brabevexTableName + ", : " + exc.Message, exc);
                throw;
            }
            finally
            {
                // pesagens is null here only if the Tickets constructor threw; otherwise the
                // collection is disposed whether filling succeeded or failed.
                if (pesagens != null)
                {
                    pesagens.Dispose();
                    pesagens = null;
                }
            }
        }
    }
}
